/*
 * Holds a brush, a font and a pen as child objects, each created with this canvas as its container
 * and with its own property name. Every constructor runs the base constructor first and then
 * _VCL_InitMembers, so all three fields are set once construction returns. Property setters
 * replace a child with a copy. DisposeElement releases the children during disposal, and
 * VCL_DestroyIntStorge passes down to each child before reaching the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Vcl
{
	public class VclCanvas : VclProperty
	{
		#region Properties

		VclBrush __m_VCL_Brush;
		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Determines the color and pattern for filling graphical shapes and backgrounds." )]
		public virtual VclBrush Brush 
		{ 
			get { return __m_VCL_Brush; } 
			// The setter stores a new VclBrush copied from value, not value itself. The old brush
			// is detached and disposed only after the copy exists, so assigning the current brush
			// back to itself still copies from a live object.
			set { IDisposable VCL_destr = __m_VCL_Brush; Remove_VCL_Child( __m_VCL_Brush ); __m_VCL_Brush = new VclBrush((IVclContainer) this, "Brush", value); DisposeElement( ref VCL_destr ); }
		}

		VclFont __m_VCL_Font;
		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the font to use when writing text on the image." )]
		public virtual VclFont Font 
		{ 
			get { return __m_VCL_Font; } 
			// Follows the same replace-then-dispose order as Brush.
			set { IDisposable VCL_destr = __m_VCL_Font; Remove_VCL_Child( __m_VCL_Font ); __m_VCL_Font = new VclFont((IVclContainer) this, "Font", value); DisposeElement( ref VCL_destr ); }
		}

		VclPen __m_VCL_Pen;
		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the kind of pen the canvas uses for drawing lines and outlining shapes." )]
		public virtual VclPen Pen 
		{ 
			get { return __m_VCL_Pen; } 
			set { IDisposable VCL_destr = __m_VCL_Pen; Remove_VCL_Child( __m_VCL_Pen ); __m_VCL_Pen = new VclPen((IVclContainer) this, "Pen", value); DisposeElement( ref VCL_destr ); }
		}

		#endregion


		public override void VCL_DestroyIntStorge()
		{
			// Each child gets the call before the base implementation runs.
			__m_VCL_Brush.VCL_DestroyIntStorge();
			__m_VCL_Font.VCL_DestroyIntStorge();
			__m_VCL_Pen.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// With other, each child is copied from the matching child of other. With null, each child
		/// is built from only the container and its name.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, VclCanvas other )
		{
			if( other != null )
			{
				__m_VCL_Brush = new VclBrush((IVclContainer) this, "Brush", other.Brush);
				__m_VCL_Font = new VclFont((IVclContainer) this, "Font", other.Font);
				__m_VCL_Pen = new VclPen((IVclContainer) this, "Pen", other.Pen);
			}
			else
			{
				__m_VCL_Brush = new VclBrush((IVclContainer) this, "Brush");
				__m_VCL_Font = new VclFont((IVclContainer) this, "Font");
				__m_VCL_Pen = new VclPen((IVclContainer) this, "Pen");
			}
		}

		public VclCanvas()
		{
			_VCL_InitMembers(null, null);
		}

		public VclCanvas( IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers(container, null);
		}

		public VclCanvas( IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		/// <summary>
		/// Both the base and each child are copied from other.
		/// </summary>
		public VclCanvas( IVclContainer container, string property_name, VclCanvas other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public VclCanvas( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public VclCanvas( IVclContainer container, IntPtr handle, VclCanvas other )
			: base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public VclCanvas( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers(null, null);
		}

		~VclCanvas()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The three children are released before the base cleanup runs, in the same order as
			// in VCL_DestroyIntStorge.
			DisposeElement<VclBrush>(ref __m_VCL_Brush);
			DisposeElement<VclFont>(ref __m_VCL_Font);
			DisposeElement<VclPen>(ref __m_VCL_Pen);
			base.__INT_Disposed(disposing);
		}
	}
}
