/*
 * A typed collection of SystemMixerDeviceItem used for a device's alternative devices. It forwards
 * its list operations to Vcl.VclCollectionProperty and supplies the factories that create its
 * items.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Editor("SystemMixerDeviceItemsCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class SystemMixerDeviceItems : Vcl.VclCollectionProperty<SystemMixerDeviceItem>
	{
		static SystemMixerDeviceItems()
		{
			Vcl.TGlobalMap.RegisterVclName("TALSystemMixerDeviceItems", "Ixvotix.AudioLab.SystemMixerDeviceItems");
		}
		
		public new static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Factories for the base collection: a detached item, one wrapping an existing native item
		/// pointer, or one copied from another item under a container by name or by handle.
		/// </summary>
		protected override SystemMixerDeviceItem CreateInstance()
		{
			return new SystemMixerDeviceItem();
		}
		
		protected override SystemMixerDeviceItem CreateInstance(nint CollectionItem)
		{
			return new SystemMixerDeviceItem( CollectionItem );
		}
		
		protected override SystemMixerDeviceItem CreateInstance(Vcl.IVclContainer container, System.String property_name, SystemMixerDeviceItem other)
		{
			return new SystemMixerDeviceItem( container, property_name, other );
		}
		
		protected override SystemMixerDeviceItem CreateInstance(Vcl.IVclContainer container, nint handle, SystemMixerDeviceItem other)
		{
			return new SystemMixerDeviceItem( container, handle, other );
		}
		
		/// <summary>
		/// Delegates to the base collection's GetItem and SetItem.
		/// </summary>
		public SystemMixerDeviceItem this[int index]
		{
			get
			{
				return GetItem(index);
			}
			set
			{
				SetItem(index, value);
			}
		}
		
		/// <summary>
		/// Internal, so only this assembly can add an item through it.
		/// </summary>
		internal SystemMixerDeviceItem IntAdd()
		{
			return base.IntAdd();
		}
		
		public void Insert(int index, SystemMixerDeviceItem value)
		{
			base.Insert(index, value);
		}
		
		/// <summary>
		/// Adds count items through the base collection.
		/// </summary>
		public override void Add( int count)
		{
			base.Add( count);
		}
		
		public SystemMixerDeviceItem Add()
		{
			return base.Add();
		}
		
		public void Add(SystemMixerDeviceItem value)
		{
			base.Add(value);
		}
		
		public void AddRange(SystemMixerDeviceItem[] value)
		{
			base.AddRange(value);
		}
		
		public void Remove(SystemMixerDeviceItem value)
		{
			base.Remove(value);
		}
		
		public void Remove( int index )
		{
			base.Remove( index );
		}
		
		/// <summary>
		/// Hides the base IndexOf and searches List directly.
		/// </summary>
		public new int IndexOf(SystemMixerDeviceItem value)
		{
			return List.IndexOf(value);
		}
		
		/// <summary>
		/// Constructors mirror SystemMixerDevice: detached, or under a container by property name
		/// or handle, optionally built from another collection.
		/// </summary>
		public SystemMixerDeviceItems() : base()
		{
		}
		
		public SystemMixerDeviceItems( Vcl.IVclContainer container) : base( container )
		{
		}
		
		public SystemMixerDeviceItems( Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
		{
		}
		
		public SystemMixerDeviceItems( Vcl.IVclContainer container, System.String property_name, SystemMixerDeviceItems other) : base( container, property_name, other )
		{
		}
		
		public SystemMixerDeviceItems( Vcl.IVclContainer container, nint handle) : base( container, handle )
		{
		}
		
		public SystemMixerDeviceItems( Vcl.IVclContainer container, nint handle, SystemMixerDeviceItems other) : base( container, handle, other )
		{
		}
		
		public SystemMixerDeviceItems( nint handle) : base( handle )
		{
		}
		
	}
	
}
