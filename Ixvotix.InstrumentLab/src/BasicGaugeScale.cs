/*
 * Adds major and minor tick settings to the basic scale as child objects owned by the scale.
 * _VCL_InitMembers creates each child, either fresh or copied from another scale. The property
 * setters replace them, and VCL_DestroyIntStorage tells them to drop pending values.
 * __INT_Disposed disposes them before the base class cleans up.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Basic gauge scale properties class.")]
	public class BasicGaugeScale: BasicScale
	{
		private InstrumentMajorTicks __m_VCL_MajorTicks;
		private InstrumentLabeledTicks __m_VCL_MinorTicks;

		static BasicGaugeScale()
		{
			TGlobalMap.RegisterVclName("TILBasicGaugeScale", "Ixvotix.InstrumentLab.BasicGaugeScale");
		}

		new public static void ____ForceInit____()
		{
		}

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the settings of the major ticks of the scale."), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public InstrumentMajorTicks MajorTicks
		{
			get
			{
				return __m_VCL_MajorTicks;
			}

			set
			{
				// The old child is held in a local and disposed only after the replacement is in
				// place. The replacement is built from value, with this scale as owner and
				// "MajorTicks" as its name.
				IDisposable bfVCLTemp = __m_VCL_MajorTicks;
				this.Remove_VCL_Child(__m_VCL_MajorTicks);
				__m_VCL_MajorTicks = new InstrumentMajorTicks( this, "MajorTicks", value );
				VclProperty.DisposeElement(ref bfVCLTemp );
				// The assigned object is disposed once it has been copied, so the caller must not
				// use it after the assignment.
				value.Dispose();
			}
		}

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the settings of the minor ticks of the scale."), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public InstrumentLabeledTicks MinorTicks
		{
			get
			{
				return __m_VCL_MinorTicks;
			}

			set
			{
				// Same replace-then-dispose order as MajorTicks, under the name "MinorTicks".
				IDisposable bfVCLTemp = __m_VCL_MinorTicks;
				this.Remove_VCL_Child(__m_VCL_MinorTicks);
				__m_VCL_MinorTicks = new InstrumentLabeledTicks( this, "MinorTicks", value );
				VclProperty.DisposeElement(ref bfVCLTemp );
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// Both children drop their pending values before the base classes drop theirs.
			__m_VCL_MajorTicks.VCL_DestroyIntStorage();
			__m_VCL_MinorTicks.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers(IVclContainer container, BasicGaugeScale other)
		{
			if(other != null)
			{
				// With another scale given, each child is a new object copied from that scale's
				// child rather than shared with it. Otherwise each is built from owner and name
				// alone.
				__m_VCL_MajorTicks = new InstrumentMajorTicks( this, "MajorTicks", other.MajorTicks );
				__m_VCL_MinorTicks = new InstrumentLabeledTicks( this, "MinorTicks", other.MinorTicks );
			}
			else
			{
				__m_VCL_MajorTicks = new InstrumentMajorTicks( this, "MajorTicks" );
				__m_VCL_MinorTicks = new InstrumentLabeledTicks( this, "MinorTicks" );
			}
		}

		public BasicGaugeScale() :
			base()
		{
_VCL_InitMembers( null/*container*/, null );
		}

		public BasicGaugeScale(Vcl.IVclContainer container) :
			base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicGaugeScale(Vcl.IVclContainer container, string property_name) :
			base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicGaugeScale(Vcl.IVclContainer container, string property_name, BasicGaugeScale other) :
			base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public BasicGaugeScale(Vcl.IVclContainer container, IntPtr handle) :
			base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicGaugeScale(Vcl.IVclContainer container, IntPtr handle, BasicGaugeScale other) :
			base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public BasicGaugeScale(IntPtr handle) :
			base(handle)
		{
_VCL_InitMembers( null/*container*/, null );
		}

        ~BasicGaugeScale()
        {
            // Finalizer path into the shared disposal with disposing set to false.
            this.Dispose(false);
        }

		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement(ref __m_VCL_MajorTicks);
			VclProperty.DisposeElement(ref __m_VCL_MinorTicks);
			base.__INT_Disposed(disposing);
		}
	}
}
