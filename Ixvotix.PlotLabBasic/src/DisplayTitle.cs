/*
 * Extends the basic title with a collection of additional titles, held as a managed child named
 * "AdditionalTitles". Each constructor first runs the base constructor and then builds the
 * collection, copying from the other title's collection when one is given. Storage cleanup and
 * disposal handle the collection before passing on to the base class, so the inherited Text, Font
 * and Align handling is unchanged.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Visual Title of a display class." )]
	public class DisplayTitle : Ixvotix.PlotLab.BasicDisplayTitle
	{

		#region Class init
		#pragma warning disable 1591
		public static void ____ForceInit____()
		{
		}
		static  DisplayTitle()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayTitle", "Ixvotix.PlotLab.DisplayTitle");
		}
		#pragma warning restore 1591
		#endregion

		#region VCL: Properties Definition

		DisplayTitleCollection __m_VCL_AdditionalTitles;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Collection of additional display titles." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
		virtual public Ixvotix.PlotLab.DisplayTitleCollection AdditionalTitles
		{
			get
			{
				return __m_VCL_AdditionalTitles;
			}
			set
			{
				// The new collection is built from value's contents, then the old collection and
				// value are disposed, so the assigned collection must not be used afterwards.
				System.IDisposable oldvalue = __m_VCL_AdditionalTitles;
				Remove_VCL_Child( __m_VCL_AdditionalTitles );
				__m_VCL_AdditionalTitles = new DisplayTitleCollection( this, "AdditionalTitles", value );
				Vcl.VclProperty.DisposeElement< System.IDisposable>( ref oldvalue );
				value.Dispose();
			}
		}

		#endregion

		#region VCL: Cleanup
		public override void VCL_DestroyIntStorage()
		{
			// Clears the collection's storage before the base clears Text and the font.
			__m_VCL_AdditionalTitles.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		#endregion

		#region VCL: Constructor
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayTitle other )
		{
			if( other != null )
			{
				// Copies the other title's extra titles into a new collection owned by this title.
				__m_VCL_AdditionalTitles = new Ixvotix.PlotLab.DisplayTitleCollection( this, "AdditionalTitles", other.AdditionalTitles );
			}
			else
			{
				__m_VCL_AdditionalTitles = new Ixvotix.PlotLab.DisplayTitleCollection( this, "AdditionalTitles" );
			}
		}

		public DisplayTitle() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DisplayTitle( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitle( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitle( Vcl.IVclContainer container, string property_name, DisplayTitle other ) : base( container, property_name, (Ixvotix.PlotLab.BasicDisplayTitle)other )
		{
			_VCL_InitMembers( container, other );
		}
		public DisplayTitle( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayTitle( Vcl.IVclContainer container, System.IntPtr handle, DisplayTitle other ) : base( container, handle, (Ixvotix.PlotLab.BasicDisplayTitle)other )
		{
			_VCL_InitMembers( container, other );
		}
		public DisplayTitle( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~DisplayTitle()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the collection before the base class releases the font.
			Vcl.VclProperty.DisposeElement< DisplayTitleCollection>( ref __m_VCL_AdditionalTitles );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
