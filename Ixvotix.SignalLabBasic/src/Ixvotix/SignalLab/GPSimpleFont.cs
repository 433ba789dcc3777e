/*
 * Adds an owned outline pen, a GPOptionalMultiPen, to the brush font, so a copied font carries
 * name, style, brush, the pen's Enabled flag and its extra pens. Base constructors run first, so
 * the name, style and brush are set before _VCL_InitMembers builds the pen. Every change builds a
 * new pen: assignment copies the given one, and VCLUpdate makes a default one. Both dispose the
 * previous pen afterwards. Clearing storage and disposal reach the pen before the base font.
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
	[Description("GDI+ basic font properties class.")]
	public class GPSimpleFont : GPSimpleBrushFont
	{
		static GPSimpleFont() 
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPSimpleFont", "Ixvotix.SignalLab.GPSimpleFont" );
		}

		public static new void ____ForceInit____()
		{
		}
	
		// VCL Children
		#region __m_VCL_Pen VCL Child

		private GPOptionalMultiPen __m_VCL_Pen;
		[Description("Specifies the pen settings to be used for the font contour drawing.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) )]
		public virtual GPOptionalMultiPen Pen
		{
			get
			{
				return this.__m_VCL_Pen;
			}

			set
			{
				// When this setter returns, the assigned pen has been disposed, and only the copy
				// named "Pen" belongs to this font.
				System.IDisposable Old = __m_VCL_Pen;
				this.Remove_VCL_Child( __m_VCL_Pen );
				this. __m_VCL_Pen = new GPOptionalMultiPen( this, "Pen", value );
				Vcl.VclProperty.DisposeElement( ref Old );
    			value.Dispose();
			}

		}
		#endregion
		#region "VCL Destroy"
		public override void VCL_DestroyIntStorge()
		{
			// The pen's own override also clears the storage of its extra pens.
			__m_VCL_Pen.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}
		#endregion

		#region VCL Destructor
		~GPSimpleFont(){ Dispose( false ); }

		///<summary>Standart VCL part of finalization.</summary>
		///<remarks>Usually it is called by destructor.</remarks>
		protected override void __INT_Disposed( bool disposing )
		{
				// Disposes the pen whatever the disposing flag is, before the base font handles
				// the brush.
				Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Pen );

			base.__INT_Disposed( disposing );
		}
		#endregion

		// VCL Update
		#region VCL

		public override void VCLUpdate()
		{
			base.VCLUpdate();

			System.IDisposable Old = __m_VCL_Pen;
			this.Remove_VCL_Child( __m_VCL_Pen );
			// The new pen takes this font as its container. If the font has storage at this point,
			// the pen's constructor gives the pen storage too, so its values are buffered.
			this. __m_VCL_Pen = new GPOptionalMultiPen( this, "Pen");
			Vcl.VclProperty.DisposeElement( ref Old );
		}
		#endregion

		#region VCL Constructors
		void _VCL_InitMembers( IVclContainer container, GPSimpleFont other )
		{
			if( other != null )
			{
					this. __m_VCL_Pen = new GPOptionalMultiPen( this, "Pen", other.Pen );
			}
			else
			{
					this. __m_VCL_Pen = new GPOptionalMultiPen( this, "Pen");
			}
		}
		
		
        /// <summary>
        /// Constructor
        /// </summary>
        public GPSimpleFont() : base()
		{
			_VCL_InitMembers( null,  null );
		}

        public GPSimpleFont(IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container,  null );
		}

        public GPSimpleFont(IVclContainer container, string property_name ) : base(container, property_name )
		{
			_VCL_InitMembers( container,  null );
		}

		
        public GPSimpleFont(IVclContainer container, string property_name, GPSimpleFont other ) : base(container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		// NoRec
        public GPSimpleFont(IVclContainer container, System.IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container,  null );
		}

		// NoRec
        public GPSimpleFont(IVclContainer container, System.IntPtr handle, GPSimpleFont other ) : base(container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public GPSimpleFont(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		#endregion
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPSimpleFont
	{
	
		#region Imports
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPSimpleFont_o_GetProperty_o_Pen"	,SetLastError=true)]extern public static System.IntPtr	LPGDIPlusProperties_o_TLPGPSimpleFont_o_GetProperty_o_Pen(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPSimpleFont_o_SetProperty_o_Pen"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPSimpleFont_o_SetProperty_o_Pen(System.IntPtr _Instance, System.IntPtr _Value);
		#endregion
	}
}
