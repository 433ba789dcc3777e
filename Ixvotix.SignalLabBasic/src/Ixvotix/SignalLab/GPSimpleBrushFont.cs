/*
 * Adds an owned brush child to the basic font. The brush is a GPBrush with this font as its
 * container under the name "Brush". Construction copies it from another font or makes a default
 * one, assignment copies the given brush into a new child, and VCLUpdate rebuilds it after the
 * base update. Clearing storage and disposal reach the brush before the base font.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Vcl;

using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("GDI+ font properties class.")]
	public class GPSimpleBrushFont : GPBasicFont
	{
		static GPSimpleBrushFont() 
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPSimpleBrushFont", "Ixvotix.SignalLab.GPSimpleBrushFont" );
		}

		public static new void ____ForceInit____()
		{
		}
	
		// VCL Children
		#region __m_VCL_Brush VCL Child

		private GPBrush __m_VCL_Brush;
		[Browsable(true)]
		[Description("Specifies the brush settings of the font.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) )]
		public virtual GPBrush Brush
		{
			get
			{
				return this.__m_VCL_Brush;
			}

			set
			{
				// The given brush is copied and then disposed, so the caller's object is not kept.
				// The previous child is removed from the children, replaced, and disposed only
				// after that.
				System.IDisposable Old = __m_VCL_Brush;
				this.Remove_VCL_Child( __m_VCL_Brush );
				this. __m_VCL_Brush = new GPBrush( this, "Brush", value );
				Vcl.VclProperty.DisposeElement( ref Old );
    			value.Dispose();
			}

		}
		#endregion
		#region "VCL Destroy"
		public override void VCL_DestroyIntStorge()
		{
			// Drops the brush's buffered values before the font's own name and style storage is
			// cleared.
			__m_VCL_Brush.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}
		#endregion

		#region VCL Destructor
		~GPSimpleBrushFont(){ Dispose( false ); }

		///<summary>Standart VCL part of finalization.</summary>
		///<remarks>Usually it is called by destructor.</remarks>
		protected override void __INT_Disposed( bool disposing )
		{
				// Disposes the brush whatever the disposing flag is, then lets the base font
				// finish.
				Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Brush );

			base.__INT_Disposed( disposing );
		}
		#endregion

		// VCL Update
		#region VCL

		public override void VCLUpdate()
		{
			base.VCLUpdate();

			// Built without a source, so no settings carry over from the old brush; the old one is
			// disposed once the new one is assigned.
			System.IDisposable Old = __m_VCL_Brush;
			this.Remove_VCL_Child( __m_VCL_Brush );
			this. __m_VCL_Brush = new GPBrush( this, "Brush");
			Vcl.VclProperty.DisposeElement( ref Old );
		}
		#endregion

		#region VCL Constructors
		void _VCL_InitMembers( IVclContainer container, GPSimpleBrushFont other )
		{
			// Runs after GPBasicFont's constructor has copied Name and Style, so copying the brush
			// here completes the duplicate of the other font.
			if( other != null )
			{
					this. __m_VCL_Brush = new GPBrush( this, "Brush", other.Brush );
			}
			else
			{
					this. __m_VCL_Brush = new GPBrush( this, "Brush");
			}
		}
		
		
        /// <summary>
        /// Constructor
        /// </summary>
        public GPSimpleBrushFont() : base()
		{
			_VCL_InitMembers( null,  null );
		}

        public GPSimpleBrushFont(IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container,  null );
		}

        public GPSimpleBrushFont(IVclContainer container, string property_name ) : base(container, property_name )
		{
			_VCL_InitMembers( container,  null );
		}

		
        public GPSimpleBrushFont(IVclContainer container, string property_name, GPSimpleBrushFont other ) : base(container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		// NoRec
        public GPSimpleBrushFont(IVclContainer container, System.IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container,  null );
		}

		// NoRec
        public GPSimpleBrushFont(IVclContainer container, System.IntPtr handle, GPSimpleBrushFont other ) : base(container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public GPSimpleBrushFont(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		#endregion
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPSimpleBrushFont
	{
	
		#region Imports
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_GetProperty_o_Brush"	,SetLastError=true)]extern public static System.IntPtr	LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_GetProperty_o_Brush(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_SetProperty_o_Brush"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_SetProperty_o_Brush(System.IntPtr _Instance, System.IntPtr _Value);
		#endregion
	}
}
