/*
 * Adds a precision settings object to the control element, owned by the scale for its whole life.
 * _VCL_InitMembers creates it, either fresh or copied from another scale's precision. The
 * Precision setter replaces it, VCL_DestroyIntStorage cascades into it, and __INT_Disposed
 * disposes it before the base cleanup.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Basic scale properties class.")]
	public class BasicScale: Ixvotix.SignalLab.ControlElement
	{
		private ScalePrecision __m_VCL_Precision;

		static BasicScale()
		{
			// Maps the native class name to this type's full name; a call to the empty
			// ____ForceInit____ is enough to run it.
			TGlobalMap.RegisterVclName("TILBasicScale", "Ixvotix.InstrumentLab.BasicScale");
		}

		new public static void ____ForceInit____()
		{
		}

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the precision of the scale."), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public ScalePrecision Precision
		{
			get
			{
				return __m_VCL_Precision;
			}

			set
			{
				// The old object is disposed only after its copy is installed. The assigned value
				// itself is disposed at the end, so callers must not reuse it.
				IDisposable bfVCLTemp = __m_VCL_Precision;
				this.Remove_VCL_Child(__m_VCL_Precision);
				__m_VCL_Precision = new ScalePrecision( this, "Precision", value );
				VclProperty.DisposeElement(ref bfVCLTemp );
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Precision.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers(IVclContainer container, BasicScale other)
		{
			if(other != null)
			{
				// Copies other's precision into a new object owned by this scale instead of
				// sharing the instance.
				__m_VCL_Precision = new ScalePrecision( this, "Precision", other.Precision );
			}
			else
			{
				__m_VCL_Precision = new ScalePrecision( this, "Precision" );
			}
		}

		public BasicScale() :
			base()
		{
_VCL_InitMembers( null/*container*/, null );
		}

		public BasicScale(Vcl.IVclContainer container) :
			base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicScale(Vcl.IVclContainer container, string property_name) :
			base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicScale(Vcl.IVclContainer container, string property_name, BasicScale other) :
			base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public BasicScale(Vcl.IVclContainer container, IntPtr handle) :
			base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicScale(Vcl.IVclContainer container, IntPtr handle, BasicScale other) :
			base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public BasicScale(IntPtr handle) :
			base(handle)
		{
_VCL_InitMembers( null/*container*/, null );
		}

        ~BasicScale()
        {
            this.Dispose(false);
        }

		protected override void __INT_Disposed(bool disposing)
		{
			// The precision child is released before the base class disposes its own members.
			VclProperty.DisposeElement(ref __m_VCL_Precision);
			base.__INT_Disposed(disposing);
		}
	}
}
