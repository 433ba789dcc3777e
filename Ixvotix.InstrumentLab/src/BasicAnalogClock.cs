/*
 * Defines an analog clock control base that owns eight sub-objects as elements parented to the
 * control: border, caption, scale, ranges, glass, hands, center and elements. It also declares
 * native entry points for reading and writing those sub-objects and the color. Every constructor
 * except the protected one goes through _VCL_InitializeDefaults, which sets the size to 160 by 160
 * when a native handle exists and then replaces each sub-object with a fresh default. Each
 * property setter swaps in a new element built from the assigned object, then disposes both the
 * previous element and the assigned object. VCL_DestroyIntStorage and __INT_Disposed walk the same
 * eight fields, children first and the base last.
 */
using System;
using Vcl;
using System.Drawing;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this type itself out of the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Abstract base class for analog clock components.")]
	public class BasicAnalogClock : Ixvotix.BasicLab.BasicColorControl
	{
		/// <summary>
		/// Runs once for the type and maps the native class name TILBasicAnalogClock to this type's
		/// full .NET name in the global name map.
		/// </summary>
		static BasicAnalogClock()
		{
			Vcl.TGlobalMap.RegisterVclName("TILBasicAnalogClock", "Ixvotix.InstrumentLab.BasicAnalogClock");
		}

		/// <summary>
		/// Has no body, but a call to it still triggers the static constructor, so the name
		/// registration can be forced at a chosen point; it hides the base method of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Obsolete with error set to true turns any compiled use of BackColor into a build error,
		/// and the other attributes hide it from the property grid, IntelliSense and designer
		/// serialization; the accessors still pass straight through to the base.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Obsolete("This property is not supported", true)]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override System.Drawing.Color BackColor
		{
			get	{ return base.BackColor; }
			set
			{
				base.BackColor = value;
			}
		}

		/// <summary>
		/// Returns the constant 2 for every instance, whatever the control's state.
		/// </summary>
		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Every constructor except the protected one fills this field via _VCL_InitializeDefaults,
		/// and VCL_DestroyIntStorage dereferences it without a null check.
		/// </summary>
		ProportionalControlBorder __m_VCL_Border;
		[System.ComponentModel.Description("Specifies the border settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual ProportionalControlBorder Border
		{
			get { return __m_VCL_Border; }
			// The order matters. The old element is detached from the children first, and the new
			// one is built from value while value is still alive. The old one is disposed only
			// once the field points at its replacement, and value is disposed last. The caller's
			// object is therefore consumed by this assignment and must not be used afterwards, and
			// a null value cannot succeed because Dispose is called on it.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Border;
				Remove_VCL_Child( __m_VCL_Border );
				     __m_VCL_Border = new ProportionalControlBorder( this, "Border", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		Caption __m_VCL_Caption;
		[System.ComponentModel.Description("Specifies the caption settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual Caption Caption
		{
			get { return __m_VCL_Caption; }
			// Same swap as Border: the assigned Caption is copied into a new element and then
			// disposed.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Caption;
				Remove_VCL_Child( __m_VCL_Caption );
				     __m_VCL_Caption = new Caption( this, "Caption", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		BasicClockScale __m_VCL_Scale;
		[System.ComponentModel.Description("Specifies the scale settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual BasicClockScale Scale
		{
			get { return __m_VCL_Scale; }
			// The new BasicClockScale copy-constructs from value, reading its MajorTicks,
			// MinorTicks and Precision, which is why value.Dispose() has to come after the
			// constructor.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Scale;
				Remove_VCL_Child( __m_VCL_Scale );
				     __m_VCL_Scale = new BasicClockScale( this, "Scale", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		AnalogGaugeScaleRanges __m_VCL_Ranges;
		[System.ComponentModel.Description("Specifies the ranges area settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual AnalogGaugeScaleRanges Ranges
		{
			get { return __m_VCL_Ranges; }
			// Same swap as Border: the assigned ranges object is copied and then disposed by this
			// assignment.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Ranges;
				Remove_VCL_Child( __m_VCL_Ranges );
				     __m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		Glass __m_VCL_Glass;
		[System.ComponentModel.Description("Specifies the glass settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual Glass Glass
		{
			get { return __m_VCL_Glass; }
			// Same swap as Border: the assigned Glass is copied and then disposed.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Glass;
				Remove_VCL_Child( __m_VCL_Glass );
				     __m_VCL_Glass = new Glass( this, "Glass", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		ClockHands __m_VCL_Hands;
		[System.ComponentModel.Description("Specifies the hands settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual ClockHands Hands
		{
			get { return __m_VCL_Hands; }
			// Same swap as Border: the assigned hands object is copied and then disposed.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Hands;
				Remove_VCL_Child( __m_VCL_Hands );
				     __m_VCL_Hands = new ClockHands( this, "Hands", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		AnalogInstrumentCenter __m_VCL_Center;
		[System.ComponentModel.Description("Specifies the center settings of the clock.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual AnalogInstrumentCenter Center
		{
			get { return __m_VCL_Center; }
			// Same swap as Border: the assigned center object is copied and then disposed.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Center;
				Remove_VCL_Child( __m_VCL_Center );
				     __m_VCL_Center = new AnalogInstrumentCenter( this, "Center", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		ClockComponentElements __m_VCL_Elements;
		/// <summary>
		/// Content visibility makes the designer serialize what this object contains rather than
		/// assigning a new object; unlike the other sub-objects, no custom editor is attached.
		/// </summary>
		[System.ComponentModel.Description("Allows adding component elements.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content )]
		public virtual ClockComponentElements Elements
		{
			get { return __m_VCL_Elements; }
			// Same swap as Border: the assigned elements object is copied and then disposed.
			set
			{
			    System.IDisposable OldObject = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				     __m_VCL_Elements = new ClockComponentElements( this, "Elements", value);
				VclProperty.DisposeElement( ref OldObject );
				value.Dispose();
			}
		}

		/// <summary>
		/// The DefaultValue of LightGray matches the fallback passed to __VCL_Getter_Color, so the
		/// designer treats LightGray as unchanged and leaves it out of generated code; the two must
		/// be changed together.
		/// </summary>
		[System.ComponentModel.Description("Specifies the color of the clock.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue( typeof(Color), "LightGray")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		public override Color Color
		{
			get { return base.__VCL_Getter_Color( Color.LightGray ); }
			set
			{
				base.Color = value;
			}
		}

		/// <summary>
		/// Tears down each sub-object's storage before the base's. All eight fields are
		/// dereferenced directly, so they must all be assigned; a subclass built through the
		/// protected constructor needs _VCL_InitializeDefaults first.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Border.VCL_DestroyIntStorage();
			__m_VCL_Caption.VCL_DestroyIntStorage();
			__m_VCL_Scale.VCL_DestroyIntStorage();
			__m_VCL_Ranges.VCL_DestroyIntStorage();
			__m_VCL_Glass.VCL_DestroyIntStorage();
			__m_VCL_Hands.VCL_DestroyIntStorage();
			__m_VCL_Center.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// This is the only constructor that passes true as the base's from_default flag, and it
		/// initializes with FormInitSection false.
		/// </summary>
		public BasicAnalogClock() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised before initialization and lowered after it, returning to its prior
		/// value; root != null is passed on as FormInitSection.
		/// </summary>
		public BasicAnalogClock( System.ComponentModel.IComponent root) : base( null, root, false )
		{
            ++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
		}

		/// <summary>
		/// Brackets m_InUpdate the same way as the IComponent constructor, with container != null
		/// as FormInitSection; the container itself goes to the base.
		/// </summary>
		public BasicAnalogClock( System.ComponentModel.IContainer container) : base(container, null, false)
		{
            ++m_InUpdate;
		    _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
		}

		/// <summary>
		/// Passes the caller's FormInitSection straight through and touches neither update counter.
		/// </summary>
		public BasicAnalogClock(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}


		/// <summary>
		/// Brackets initialization with m_InLayerUpdate instead of m_InUpdate, and the flag passed
		/// on is root != null rather than the FormInitSection argument.
		/// </summary>
		public BasicAnalogClock( System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
            ++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false);
            --m_InLayerUpdate;
		}

		/// <summary>
		/// Performs no initialization here, so the eight sub-object fields stay null until a
		/// derived class calls _VCL_InitializeDefaults.
		/// </summary>
		protected BasicAnalogClock(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		/// <summary>
		/// The base always receives true for Opened, whatever is passed in. Each block detaches and
		/// later disposes what its field held, so calling this again replaces the sub-objects
		/// rather than piling them up.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
            base._VCL_InitializeDefaults(FormInitSection, true);
            
            // Size is only set once a native handle exists; fInInit is saved and restored around
            // the assignment so the resize cannot leave the init flag changed.
            if( Get_VCL_Handle() != IntPtr.Zero)
            {
                bool OldInInit = fInInit;
                Size = new Size(160, 160);
                fInInit = OldInInit;
            }
            
            {
            // Each block is braced so it can declare its own OldValue. The field is switched to
            // the new default before the old object is disposed, so it never points at a disposed
            // element; on first construction the field is null and the helpers receive null.
            var OldValue = __m_VCL_Border;
            Remove_VCL_Child( __m_VCL_Border );
            __m_VCL_Border = new Ixvotix.BasicLab.ProportionalControlBorder( this, "Border");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Caption;
            Remove_VCL_Child( __m_VCL_Caption );
            __m_VCL_Caption = new Ixvotix.BasicLab.Caption( this, "Caption");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Scale;
            Remove_VCL_Child( __m_VCL_Scale );
            // Uses the two-argument BasicClockScale constructor, which builds default ticks and
            // precision rather than copying them.
            __m_VCL_Scale = new Ixvotix.InstrumentLab.BasicClockScale( this, "Scale");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Ranges;
            Remove_VCL_Child( __m_VCL_Ranges );
            __m_VCL_Ranges = new Ixvotix.InstrumentLab.AnalogGaugeScaleRanges( this, "Ranges");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Glass;
            Remove_VCL_Child( __m_VCL_Glass );
            __m_VCL_Glass = new Ixvotix.InstrumentLab.Glass( this, "Glass");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Hands;
            Remove_VCL_Child( __m_VCL_Hands );
            __m_VCL_Hands = new Ixvotix.InstrumentLab.ClockHands( this, "Hands");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Center;
            Remove_VCL_Child( __m_VCL_Center );
            __m_VCL_Center = new Ixvotix.InstrumentLab.AnalogInstrumentCenter( this, "Center");
            VclProperty.DisposeElement( ref OldValue );
            }
        
            {
            var OldValue = __m_VCL_Elements;
            Remove_VCL_Child( __m_VCL_Elements );
            __m_VCL_Elements = new Ixvotix.BasicLab.ClockComponentElements( this, "Elements");
            VclProperty.DisposeElement( ref OldValue );
            }
        }

		/// <summary>
		/// Finalizer: it passes false so the dispose path knows the call comes from the garbage
		/// collector rather than from an explicit Dispose.
		/// </summary>
		~BasicAnalogClock()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases the sub-objects in declaration order, then the base; each field is passed by
		/// ref so DisposeElement works on the field itself rather than on a copy of the reference.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Border );
			VclProperty.DisposeElement( ref __m_VCL_Caption );
			VclProperty.DisposeElement( ref __m_VCL_Scale );
			VclProperty.DisposeElement( ref __m_VCL_Ranges );
			VclProperty.DisposeElement( ref __m_VCL_Glass );
			VclProperty.DisposeElement( ref __m_VCL_Hands );
			VclProperty.DisposeElement( ref __m_VCL_Center );
			VclProperty.DisposeElement( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
		}

	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native entry points in the VSInstrumentLabPkg260.bpl package, one getter and setter pair per
	/// property, each taking the native instance handle; sub-objects travel as IntPtr handles.
	/// </summary>
	internal class BasicAnalogClock
	{
		/// <summary>
		/// SetLastError is set on every import, so Marshal.GetLastWin32Error reports the native
		/// error code after a call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Border", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Border(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Border", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Border(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Caption", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Caption(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Caption", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Caption(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Scale", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Scale(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Scale", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Scale(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Ranges", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Ranges(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Ranges", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Ranges(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Glass", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Glass(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Glass", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Glass(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Hands", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Hands(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Hands", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Hands(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Center", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Center(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Center", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Center(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Elements", SetLastError = true)]
		public extern static IntPtr ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Elements(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Elements", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Elements(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Color crosses the boundary as a 32-bit unsigned value rather than as a handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Color", SetLastError = true)]
		public extern static uint ILAnalogClock_o_TILBasicAnalogClock_o_GetProperty_o_Color(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl",  EntryPoint = "ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Color", SetLastError = true)]
		public extern static void ILAnalogClock_o_TILBasicAnalogClock_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);
	}
}
