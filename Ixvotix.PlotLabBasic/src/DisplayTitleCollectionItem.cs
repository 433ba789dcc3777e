/*
 * Collection item that owns exactly one BasicDisplayTitle child, named "Title". Every constructor
 * creates that child, copying from the other item's title when one is given. Cleanup and disposal
 * reach the title before the base class. VCLUpdate throws away the current title wrapper and
 * creates a new default one bound by name, after the base update has run.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.Description("Additional display title collection item.")]
	[System.ComponentModel.ToolboxItem( false )]
	public class DisplayTitleCollectionItem : Vcl.VclCollectionItem
	{

		#region Class init
		#pragma warning disable 1591
		public static void ____ForceInit____()
		{
		}
		static  DisplayTitleCollectionItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayTitleCollectionItem", "Ixvotix.PlotLab.DisplayTitleCollectionItem");
		}
		#pragma warning restore 1591
		#endregion

		#region VCL: Properties Definition

		BasicDisplayTitle __m_VCL_Title;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "The title area of the control." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		virtual public Ixvotix.PlotLab.BasicDisplayTitle Title
		{
			get
			{
				return __m_VCL_Title;
			}
			set
			{
				// Settings are taken from value into a new title owned by this item, then the old
				// title and value are disposed, so value must not be used afterwards.
				System.IDisposable oldvalue = __m_VCL_Title;
				Remove_VCL_Child( __m_VCL_Title );
				__m_VCL_Title = new BasicDisplayTitle( this, "Title", value );
				Vcl.VclProperty.DisposeElement< System.IDisposable>( ref oldvalue );
				value.Dispose();
			}
		}

		#endregion

		#region VCL: Cleanup
		public override void VCL_DestroyIntStorage()
		{
			// Clears the title's buffered text and font before the base cleanup.
			__m_VCL_Title.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		#endregion

		#region VCL: Constructor
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayTitleCollectionItem other )
		{
			if( other != null )
			{
				// The new title copies other's title through BasicDisplayTitle's copy constructor.
				__m_VCL_Title = new Ixvotix.PlotLab.BasicDisplayTitle( this, "Title", other.Title );
			}
			else
			{
				__m_VCL_Title = new Ixvotix.PlotLab.BasicDisplayTitle( this, "Title" );
			}
		}

		public DisplayTitleCollectionItem() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DisplayTitleCollectionItem( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitleCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitleCollectionItem( Vcl.IVclContainer container, string property_name, DisplayTitleCollectionItem other ) : base( container, property_name, (Vcl.VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}
		public DisplayTitleCollectionItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitleCollectionItem( Vcl.IVclContainer container, System.IntPtr handle, DisplayTitleCollectionItem other ) : base( container, handle, (Vcl.VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}
		public DisplayTitleCollectionItem( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~DisplayTitleCollectionItem()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the title before the base class disposes.
			Vcl.VclProperty.DisposeElement< Ixvotix.PlotLab.BasicDisplayTitle>( ref __m_VCL_Title );
			base.__INT_Disposed( disposing );
		}
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			{
				// The replacement title is built without copying from the old one, so any text
				// buffered in the old wrapper is lost when the old wrapper is disposed.
				System.IDisposable oldvalue = __m_VCL_Title;
				Remove_VCL_Child( __m_VCL_Title );
				__m_VCL_Title = new Ixvotix.PlotLab.BasicDisplayTitle( this, "Title" );
				Vcl.VclProperty.DisposeElement< System.IDisposable>( ref oldvalue );
			}
		}
		#endregion
	}
}
