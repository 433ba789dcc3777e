/*
 * Wraps a native waterfall text-label collection as a typed collection of DisplayTextLabel items.
 * It registers its native class name on first use and builds item wrappers through the
 * CreateInstance overloads the base collection calls. Indexing, adding, inserting and removing are
 * forwarded to the base, with only typed signatures added. It holds no state of its own, so each
 * constructor just hands its arguments to DisplayTextLabels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	[Editor("WaterfallTextLabelsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class WaterfallTextLabels : DisplayTextLabels<DisplayTextLabel>
	{
		static WaterfallTextLabels() { Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallTextLabels", "Ixvotix.PlotLab.WaterfallTextLabels" ); }
		/// <summary>
		/// An empty static method whose call forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____() {}
		/// <summary>
		/// Overloads cover a new item, a wrapper over an existing native item handle, and a copy of
		/// other placed under a container with a property name or handle.
		/// </summary>
		protected override DisplayTextLabel CreateInstance()
		{
			return new DisplayTextLabel();
		}
		protected override DisplayTextLabel CreateInstance( IntPtr CollectionItem )
		{
			return new DisplayTextLabel( CollectionItem );
		}
		protected override DisplayTextLabel CreateInstance( Vcl.IVclContainer container, string property_name, DisplayTextLabel other )
		{
			return new DisplayTextLabel( container, property_name, other );
		}
		protected override DisplayTextLabel CreateInstance( Vcl.IVclContainer container, IntPtr handle, DisplayTextLabel other )
		{
			return new DisplayTextLabel( container, handle, other );
		}
		/// <summary>
		/// new hides the base indexer so reads and writes are typed as DisplayTextLabel.
		/// </summary>
		public new DisplayTextLabel this[int index]
		{
			get { return base.GetItem( index ); }
			set { base.SetItem( index, value ); }
		}
		/// <summary>
		/// Exposes the base IntAdd inside the assembly only, typed as DisplayTextLabel.
		/// </summary>
		internal DisplayTextLabel IntAdd()
		{
			return base.IntAdd();
		}
		public new void Insert( int index, DisplayTextLabel value )
		{
			base.Insert(index, value);
		}
		public override void Add( int count )
		{
			base.Add(count);
		}
		public DisplayTextLabel Add()
		{
			return base.Add();
		}
		public void Add( DisplayTextLabel value )
		{
			base.Add(value);
		}
		public void AddRange( DisplayTextLabel[] value )
		{
			base.AddRange(value);
		}
		public void Remove( DisplayTextLabel value )
		{
			base.Remove(value);
		}
		public new void Remove( int index )
		{
			base.Remove(index);
		}

		public new int IndexOf( DisplayTextLabel value )
		{
			return List.IndexOf( value );
		}
		public WaterfallTextLabels () : base()
		{
		}
		public WaterfallTextLabels ( Vcl.IVclContainer container ) : base( container )
		{
		} 
		public WaterfallTextLabels ( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		} 
		public WaterfallTextLabels ( Vcl.IVclContainer container, string property_name, WaterfallTextLabels other ) : base( container, property_name, other )
		{
		} 
		public WaterfallTextLabels ( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		public WaterfallTextLabels ( Vcl.IVclContainer container, IntPtr handle, WaterfallTextLabels other ) : base( container, handle, other )
		{
		}
		public WaterfallTextLabels ( IntPtr handle ) : base( handle )
		{
		}
	} // WaterfallTextLabels
}
