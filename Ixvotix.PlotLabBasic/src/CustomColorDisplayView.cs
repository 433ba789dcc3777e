/*
 * Adds a background-settings object to a display view. The view owns one DisplayViewBackground,
 * which every constructor creates. Assigning the property replaces it with a copy, and the view
 * releases it in its own storage-clearing and disposal steps before handing on to DisplayView.
 * Every constructor runs the matching base constructor first, then _VCL_InitMembers, which either
 * copies another view's background or builds a default one. The static constructor registers the
 * native class name against this type's name in TGlobalMap.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Base abstract class for display data view.
	/// </summary>
	[ToolboxItem( false )]
	[DescriptionAttribute("Base abstract class for display data view.")]
	public class CustomColorDisplayView : DisplayView
	{
		/// <summary>
		/// Created by every constructor through _VCL_InitMembers and released in __INT_Disposed.
		/// </summary>
		private DisplayViewBackground __m_VCL_Background;
		static CustomColorDisplayView()
		{
			TGlobalMap.RegisterVclName( "TSLCustomColorDisplayView", "Ixvotix.PlotLab.CustomColorDisplayView" );
		}

		public static new void ____ForceInit____()
		{
		}

		[EditorAttribute( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[DescriptionAttribute("Specifies the background settings.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual DisplayViewBackground Background
		{
			get	{ return __m_VCL_Background; }
			set	
			{ 
				// The old object is kept in Temp so it is disposed only after its replacement
				// exists. The new object copies its settings from value, and value itself is then
				// disposed, so a caller must not use the object it assigned afterwards.
				IDisposable Temp = __m_VCL_Background;
				Remove_VCL_Child( __m_VCL_Background );
				__m_VCL_Background = new DisplayViewBackground( this, "Background", value );
				VclProperty.DisposeElement( ref Temp ); 
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// The child background clears its storage before the base clears the view's own, so
			// owned parts are handled ahead of their owner.
			__m_VCL_Background.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, CustomColorDisplayView other )
		{
			// A copy takes other's background settings; otherwise a default background is built
			// for this view.
			if( other != null )
			{
				__m_VCL_Background = new DisplayViewBackground( this, "Background", other.Background );
			}
			else
			{
				__m_VCL_Background = new DisplayViewBackground( this, "Background" );
			}
		}

		public CustomColorDisplayView() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public CustomColorDisplayView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public CustomColorDisplayView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public CustomColorDisplayView( IVclContainer container, string property_name, CustomColorDisplayView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public CustomColorDisplayView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public CustomColorDisplayView( IVclContainer container, IntPtr handle, CustomColorDisplayView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public CustomColorDisplayView( IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null  );
		}


		/// <summary>
		/// The finalizer reaches __INT_Disposed with disposing set to false.
		/// </summary>
		~CustomColorDisplayView()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// The background is released first, then DisplayView and its bases release theirs,
			// keeping a derived-first order down the chain.
			VclProperty.DisposeElement( ref __m_VCL_Background );
			base.__INT_Disposed( disposing );
		}

	}
}
