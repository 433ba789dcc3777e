/*
 * Adds a border line-settings object to a colored display view and manages it the same way
 * Background is managed. Every constructor creates it, the Border setter replaces it with a copy,
 * and it is released before the base during storage clearing and disposal. A separate LocalImports
 * class declares two native entry points of a package library that get and set a native view's
 * border object by handle.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Scope data view class.
	/// </summary>
	[ToolboxItem( false )]
	[DescriptionAttribute("Scope data view class.")]
	public class ScopeDataView : CustomColorDisplayView
	{
		/// <summary>
		/// Created by every constructor through _VCL_InitMembers and released in __INT_Disposed.
		/// </summary>
		private DisplayGridLineSettings __m_VCL_Border;
		static ScopeDataView()
		{
			TGlobalMap.RegisterVclName( "TSLScopeDataView", "Ixvotix.PlotLab.ScopeDataView" );
		}

		public static new void ____ForceInit____()
		{
		}

		[BrowsableAttribute( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorAttribute( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DescriptionAttribute("Specifies the drawing settings for the data view border.")]
		public virtual DisplayGridLineSettings Border
		{
			get	{ return __m_VCL_Border; }
			set	
			{ 
				// As with Background, the assigned object is copied into a new one owned by this
				// view and then disposed, so the caller cannot use it afterwards. The old border
				// is disposed only once the new one exists.
				IDisposable Temp = __m_VCL_Border;
				Remove_VCL_Child( __m_VCL_Border );
				__m_VCL_Border = new DisplayGridLineSettings( this, "Border", value );
				VclProperty.DisposeElement( ref Temp ); 
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// The border's storage is cleared before the base clears Background and the view's own
			// storage.
			__m_VCL_Border.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, ScopeDataView other )
		{
			// A copy takes other's border settings; otherwise a default border is built for this
			// view.
			if( other != null )
			{
				__m_VCL_Border = new DisplayGridLineSettings( this, "Border", other.Border );
			}
			else
			{
				__m_VCL_Border = new DisplayGridLineSettings( this, "Border" );
			}
		}

		public ScopeDataView() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public ScopeDataView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ScopeDataView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public ScopeDataView( IVclContainer container, string property_name, ScopeDataView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public ScopeDataView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public ScopeDataView( IVclContainer container, IntPtr handle, ScopeDataView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public ScopeDataView( IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null  );
		}


		~ScopeDataView()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// The border is released first, then the base releases Background, the event
			// dispatchers and the rest.
			VclProperty.DisposeElement( ref __m_VCL_Border );
			base.__INT_Disposed( disposing );
		}

	}
}

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Declares functions exported by the package library, each taking the native view pointer as
	/// _Instance. Because SetLastError is set, callers can read the native error code through
	/// Marshal.GetLastWin32Error right after a call.
	/// </summary>
	internal class ScopeDataView
	{
		 [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLScope_o_TSLScopeDataView_o_GetProperty_o_Border( IntPtr _Instance );

		 [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeDataView_o_SetProperty_o_Border( IntPtr _Instance, IntPtr _Value );

	}
}
