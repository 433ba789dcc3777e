/*
 * Defines the scale element of an analog clock, which owns major ticks, minor ticks and precision
 * as child elements, and declares native entry points for those three properties. Every
 * constructor first passes its arguments to ControlElement and then calls _VCL_InitMembers. That
 * method either copy-constructs the children from another scale or builds defaults. Setters,
 * storage teardown and disposal follow the same swap-then-dispose pattern as BasicAnalogClock,
 * which creates one of these as its Scale.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;
using ControlElement = Ixvotix.SignalLab.ControlElement;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Basic clock scale properties class.")]
	public class BasicClockScale : ControlElement
	{
		/// <summary>
		/// Runs once for the type and maps the native name TILBasicClockScale to this type's full
		/// .NET name.
		/// </summary>
		static BasicClockScale()
		{
			Vcl.TGlobalMap.RegisterVclName("TILBasicClockScale", "Ixvotix.InstrumentLab.BasicClockScale");
		}

		/// <summary>
		/// Has no body, but calling it triggers the static constructor above; it hides the base
		/// method of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// _VCL_InitMembers fills this field in every constructor, and VCL_DestroyIntStorage relies
		/// on it being non-null.
		/// </summary>
		InstrumentLabeledTicks __m_VCL_MajorTicks;
		[System.ComponentModel.Description("Specifies the major ticks of the scale.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual InstrumentLabeledTicks MajorTicks
		{
			get { return __m_VCL_MajorTicks; }
			// The assigned value is copied into a new InstrumentLabeledTicks, the old element is
			// disposed, and value itself is disposed last, so the caller must not use it
			// afterwards.
			set
			{
			    System.IDisposable OldObject = __m_VCL_MajorTicks;
				Remove_VCL_Child( __m_VCL_MajorTicks );
				     __m_VCL_MajorTicks = new InstrumentLabeledTicks( this, "MajorTicks", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		InstrumentTicks __m_VCL_MinorTicks;
		[System.ComponentModel.Description("Specifies the minor ticks of the scale.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual InstrumentTicks MinorTicks
		{
			get { return __m_VCL_MinorTicks; }
			// Same swap as MajorTicks, applied to the minor ticks.
			set
			{
			    System.IDisposable OldObject = __m_VCL_MinorTicks;
				Remove_VCL_Child( __m_VCL_MinorTicks );
				     __m_VCL_MinorTicks = new InstrumentTicks( this, "MinorTicks", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		ScalePrecision __m_VCL_Precision;
		[System.ComponentModel.Description("Specifies the precision of the scale.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual ScalePrecision Precision
		{
			get { return __m_VCL_Precision; }
			// Same swap as MajorTicks, applied to the precision settings.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Precision;
				Remove_VCL_Child( __m_VCL_Precision );
				     __m_VCL_Precision = new ScalePrecision( this, "Precision", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		/// <summary>
		/// Children are torn down in declaration order before the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_MajorTicks.VCL_DestroyIntStorage();
			__m_VCL_MinorTicks.VCL_DestroyIntStorage();
			__m_VCL_Precision.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Runs after the base constructor, so the three fields are still null while ControlElement
		/// is being built. When other is given, each child is copied from the matching child of
		/// other. For example, new BasicClockScale(clock, "Scale", old) copies old.MajorTicks into
		/// a new InstrumentLabeledTicks owned by this scale. Only after that may old be disposed,
		/// which is the order BasicAnalogClock's Scale setter keeps.
		/// </summary>
		void _VCL_InitMembers( IVclContainer vcl_container, BasicClockScale other )
		{
		    if( other != null )
	       	{
				__m_VCL_MajorTicks = new InstrumentLabeledTicks( this, "MajorTicks", other.MajorTicks );
				__m_VCL_MinorTicks = new InstrumentTicks( this, "MinorTicks", other.MinorTicks );
				__m_VCL_Precision = new ScalePrecision( this, "Precision", other.Precision );
				return;
			}
			__m_VCL_MajorTicks = new InstrumentLabeledTicks( this, "MajorTicks");
			__m_VCL_MinorTicks = new InstrumentTicks( this, "MinorTicks");
			__m_VCL_Precision = new ScalePrecision( this, "Precision");
		}

		public BasicClockScale() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public BasicClockScale( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicClockScale( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// other is handed both to the base constructor and to _VCL_InitMembers.
		/// </summary>
		public BasicClockScale( IVclContainer container, string property_name, BasicClockScale other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicClockScale( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicClockScale( IVclContainer container, IntPtr handle, BasicClockScale other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle with no container and fresh default children.
		/// </summary>
		public BasicClockScale( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Finalizer: it passes false so the dispose path knows the call comes from the garbage
		/// collector.
		/// </summary>
		~BasicClockScale()
		{
			this.Dispose(false);
		}
		/// <summary>
		/// Releases the three children in declaration order before the base, passing each field by
		/// ref.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_MajorTicks );
			VclProperty.DisposeElement( ref __m_VCL_MinorTicks );
			VclProperty.DisposeElement( ref __m_VCL_Precision );
			base.__INT_Disposed( disposing );
		}

	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native get and set pairs for the scale's three sub-objects, each taking the instance handle
	/// and exchanging child handles as IntPtr.
	/// </summary>
	internal class BasicClockScale
	{
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_MajorTicks", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_MajorTicks(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_MajorTicks", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_MajorTicks(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_MinorTicks", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_MinorTicks(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_MinorTicks", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_MinorTicks(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_Precision", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicClockScale_o_GetProperty_o_Precision(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_Precision", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicClockScale_o_SetProperty_o_Precision(IntPtr _Instance, IntPtr _Value);
	}
}
