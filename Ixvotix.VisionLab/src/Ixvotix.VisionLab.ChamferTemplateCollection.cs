/*
 * Typed collection of ChamferTemplateItem objects built on VclCollectionProperty, used as the
 * Templates property of ChamferMatchingContour. The four CreateInstance overrides are the
 * factories the base uses to make items: new, from an item handle, or as copies of another item
 * placed under a container with a property name or a handle. The remaining members re-expose base
 * operations with ChamferTemplateItem in their signatures, and the constructors forward to the
 * matching base constructors.
 */
namespace Ixvotix.VisionLab
{
	[System.ComponentModel.Editor("ChamferTemplateCollectionCollectionEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class ChamferTemplateCollection : Vcl.VclCollectionProperty<ChamferTemplateItem>
	{
		static ChamferTemplateCollection()
		{
			// Registers the collection's native name for this type before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferTemplateCollection", "Ixvotix.VisionLab.ChamferTemplateCollection" );
		}

		new public static void ____ForceInit____()
		{
		}
		protected override ChamferTemplateItem CreateInstance()
		{
			return new ChamferTemplateItem();
		}
		protected override ChamferTemplateItem CreateInstance( System.IntPtr CollectionItem )
		{
			return new ChamferTemplateItem( CollectionItem );
		}
		protected override ChamferTemplateItem CreateInstance( Vcl.IVclContainer container, string property_name, ChamferTemplateItem other )
		{
			return new ChamferTemplateItem( container, property_name, other );
		}
		protected override ChamferTemplateItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, ChamferTemplateItem other )
		{
			return new ChamferTemplateItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer so callers get a ChamferTemplateItem without a cast; reads and
		/// writes go through GetItem and SetItem.
		/// </summary>
		new public ChamferTemplateItem this[ int index ]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Kept internal, so code outside the assembly cannot reach IntAdd through this type.
		/// </summary>
		new internal ChamferTemplateItem IntAdd()
		{
			return base.IntAdd();
		}

		new public void Insert( int index, ChamferTemplateItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		new public ChamferTemplateItem Add()
		{
			return base.Add();
		}

		new public void Add( ChamferTemplateItem value )
		{
			base.Add( value );
		}

		new public void AddRange( ChamferTemplateItem[] value )
		{
			base.AddRange( value );
		}

		new public void Remove( ChamferTemplateItem value )
		{
			base.Remove( value );
		}

		new public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the underlying List directly instead of going through a base IndexOf.
		/// </summary>
		new public int IndexOf( ChamferTemplateItem value )
		{
			return List.IndexOf( value );
		}

		public ChamferTemplateCollection(

		) : base( )
		{
		}

		public ChamferTemplateCollection(
			Vcl.IVclContainer container

		) : base( container )
		{
		}

		public ChamferTemplateCollection(
			Vcl.IVclContainer container, string property_name

		) : base( container, property_name )
		{
		}

		public ChamferTemplateCollection(
			Vcl.IVclContainer container, string property_name,
			ChamferTemplateCollection other

		) : base( container, property_name, other )
		{
		}

		public ChamferTemplateCollection(
			Vcl.IVclContainer container, System.IntPtr handle

		) : base( container, handle )
		{
		}

		public ChamferTemplateCollection(
			Vcl.IVclContainer container, System.IntPtr handle,
			ChamferTemplateCollection other

		) : base( container, handle, other )
		{
		}

		public ChamferTemplateCollection(

			System.IntPtr handle

		) : base( handle )
		{
		}
	}
}
