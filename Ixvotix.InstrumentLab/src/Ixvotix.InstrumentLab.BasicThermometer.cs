/*
 * Wraps a native thermometer as a .NET component and holds seven sub-objects as managed wrapper
 * fields: indicator, border, caption, scale, ranges, rotation and elements. Construction runs
 * _VCL_InitializeDefaults, which gives every field a fresh wrapper bound to this owner. Each
 * property setter replaces one wrapper by building a new one from the assigned object, detaching
 * and disposing the old one, and then disposing the assigned object. VCL_DestroyIntStorage and
 * __INT_Disposed walk the same seven fields before handing over to the base class, so a new
 * sub-object must be added to the fields, the initializer, both of those methods and a property.
 * The LocalImports class declares native get and set entry points for the same seven properties,
 * each keyed by the instance handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab                           
{
namespace LocalImports
{
	/// <summary>
	/// Holds the P/Invoke declarations for the native library. Every entry takes the native
	/// instance handle first, and each Set entry takes the new property value as a pointer. Because
	/// SetLastError is set, a caller can read the native error code through
	/// Marshal.GetLastWin32Error straight after a call.
	/// </summary>
	internal class BasicThermometer
	{
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Indicator(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Indicator(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Border(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Border(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Caption(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Caption(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Scale(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Scale(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Ranges(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Ranges(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Rotation(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Rotation(IntPtr _Instance, IntPtr _Value); 
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern IntPtr ILThermometer_o_TILBasicThermometer_o_GetProperty_o_Elements(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILBasicThermometer_o_SetProperty_o_Elements(IntPtr _Instance, IntPtr _Value);
	}
}

    /// <summary>
    /// ToolboxItem(false) keeps this class out of the designer toolbox, although it can still be
    /// used as a base class.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Abstract base class for thermometer components." )]
	public class BasicThermometer : BasicMinMaxInstrument
	{
		/// <summary>
		/// Each of the seven wrapper fields is created in _VCL_InitializeDefaults. Its property
		/// setter replaces it with a new instance rather than storing the assigned object, so a
		/// getter can return a different instance from the one last assigned.
		/// </summary>
		private ThermometerIndicator __m_VCL_Indicator;
		private ThermometerBevel __m_VCL_Border;
		private Ixvotix.BasicLab.VerticalCaption __m_VCL_Caption;
		private BasicGaugeScale __m_VCL_Scale;
		private AnalogGaugeScaleRanges __m_VCL_Ranges;
		private Rotation __m_VCL_Rotation;
		private Ixvotix.BasicLab.GaugeComponentElements __m_VCL_Elements;

		/// <summary>
		/// Registers the native class name against this .NET type name in the global map. The
		/// runtime runs this once, before the first use of the type.
		/// </summary>
		static BasicThermometer()
		{
			Vcl.TGlobalMap.RegisterVclName("TILBasicThermometer", "Ixvotix.InstrumentLab.BasicThermometer");
		}
		/// <summary>
		/// Has an empty body. Calling it touches the type, which makes the runtime run the static
		/// constructor and puts the name mapping in place before any instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the indicator settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual ThermometerIndicator Indicator
        {
	            get
            {
	            return __m_VCL_Indicator;
            }
	            set
            {
	            // The old wrapper is kept in prev and disposed only after the replacement has been
	            // stored. Remove_VCL_Child detaches it from this owner first.
	            IDisposable prev = __m_VCL_Indicator;
                Remove_VCL_Child(__m_VCL_Indicator);
			// The new wrapper is constructed from value while value is still alive, and value is
			// disposed last. The setter therefore takes ownership: the caller must not use the
			// assigned object afterwards and must not pass null.
			__m_VCL_Indicator = new ThermometerIndicator(this, "Indicator", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the border settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual ThermometerBevel Border
        {
	            get
            {
	            return __m_VCL_Border;
            }
	            set
            {
	            // Same keep, detach, replace, dispose sequence as Indicator, applied to the border
	            // wrapper.
	            IDisposable prev = __m_VCL_Border;
                Remove_VCL_Child(__m_VCL_Border);
			__m_VCL_Border = new ThermometerBevel(this, "Border", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the caption settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.BasicLab.VerticalCaption Caption
        {
	            get
            {
	            return __m_VCL_Caption;
            }
	            set
            {
	            // Same replace sequence for the caption. The assigned VerticalCaption is disposed
	            // at the end.
	            IDisposable prev = __m_VCL_Caption;
                Remove_VCL_Child(__m_VCL_Caption);
			__m_VCL_Caption = new Ixvotix.BasicLab.VerticalCaption(this, "Caption", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the scale settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual BasicGaugeScale Scale
        {
	            get
            {
	            return __m_VCL_Scale;
            }
	            set
            {
	            // Same replace sequence for the scale.
	            IDisposable prev = __m_VCL_Scale;
                Remove_VCL_Child(__m_VCL_Scale);
			__m_VCL_Scale = new BasicGaugeScale(this, "Scale", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the ranges area settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual AnalogGaugeScaleRanges Ranges
        {
	            get
            {
	            return __m_VCL_Ranges;
            }
	            set
            {
	            // Same replace sequence for the ranges.
	            IDisposable prev = __m_VCL_Ranges;
                Remove_VCL_Child(__m_VCL_Ranges);
			__m_VCL_Ranges = new AnalogGaugeScaleRanges(this, "Ranges", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Description("Specifies the rotation settings.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Rotation Rotation
        {
	            get
            {
	            return __m_VCL_Rotation;
            }
	            set
            {
	            // Same replace sequence for the rotation.
	            IDisposable prev = __m_VCL_Rotation;
                Remove_VCL_Child(__m_VCL_Rotation);
			__m_VCL_Rotation = new Rotation(this, "Rotation", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		/// <summary>
		/// Serialized as Content rather than Visible, so the designer writes out the members of the
		/// existing object instead of assigning a new one. Unlike the other six properties, it
		/// names no custom editor.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Allows adding component elements.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public virtual Ixvotix.BasicLab.GaugeComponentElements Elements
        {
	            get
            {
	            return __m_VCL_Elements;
            }
	            set
            {
	            // Same replace sequence as the other setters, applied to the elements collection.
	            IDisposable prev = __m_VCL_Elements;
                Remove_VCL_Child(__m_VCL_Elements);
			__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements(this, "Elements", value);
	            Vcl.VclProperty.DisposeElement( ref prev );
	            value.Dispose();
		        }
        }
		/// <summary>
		/// Lets each child wrapper release its internal storage before the base class does, in the
		/// same field order used everywhere else. Every field must be non-null at this point, which
		/// holds once _VCL_InitializeDefaults has run.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Indicator.VCL_DestroyIntStorage();
			__m_VCL_Border.VCL_DestroyIntStorage();
			__m_VCL_Caption.VCL_DestroyIntStorage();
			__m_VCL_Scale.VCL_DestroyIntStorage();
			__m_VCL_Ranges.VCL_DestroyIntStorage();
			__m_VCL_Rotation.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Unlike the other public constructors, this one passes true for from_default to the base.
		/// It then initializes defaults with FormInitSection false.
		/// </summary>
		public BasicThermometer() : base( (IContainer)null, (IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicThermometer( IComponent root ) : base( (IContainer)null, root, false )
		{
			// m_InUpdate is incremented before initialization and decremented after it, so it
			// returns to its prior value when initialization completes normally.
			m_InUpdate++;
			// FormInitSection is true only when a root was supplied.
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicThermometer( IContainer container ) : base( container, (IComponent)null, false )
		{
			m_InUpdate++;
			// FormInitSection is true only when a container was supplied.
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicThermometer( bool FormInitSection ) : base( (IContainer)null, (IComponent)null, false )
		{
			// Passes the caller's FormInitSection through unchanged.
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicThermometer( IComponent root, bool FormInitSection ) : base( (IContainer)null, root, false )
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate around the same
			// initialization.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does no initialization of its own. A derived class that chains here can run its own
		/// _VCL_InitializeDefaults, which reaches this class's version through base, without the
		/// defaults being built twice.
		/// </summary>
		protected BasicThermometer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// Hides the base method rather than overriding it, so the version that runs depends on the
		/// static type at the call site. Each version calls base first and passes true for Opened,
		/// so the defaults are built from the root class down.
		/// </summary>
		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Size is applied only when a native handle exists, giving a default of 80 wide by 200
			// high. fInInit is saved before the assignment and restored after it, so setting Size
			// cannot leave the in-init flag changed.
			if( this.Get_VCL_Handle() != IntPtr.Zero )
			{
				bool AInInit = fInInit;
				Size = new System.Drawing.Size( 80, 200 );
				fInInit = AInInit;
			}

			// Each child is rebuilt with the same keep, detach, replace, dispose sequence the
			// setters use, but from the wrapper's own defaults instead of from an assigned object.
			// On the first run the fields are still null, so Remove_VCL_Child and DisposeElement
			// receive null.
			IDisposable prevIndicator = __m_VCL_Indicator;
			Remove_VCL_Child( __m_VCL_Indicator );
			__m_VCL_Indicator = new ThermometerIndicator( this, "Indicator" );
			Vcl.VclProperty.DisposeElement( ref prevIndicator );

			IDisposable prevBorder = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new ThermometerBevel( this, "Border" );
			Vcl.VclProperty.DisposeElement( ref prevBorder );

			IDisposable prevCaption = __m_VCL_Caption;
			Remove_VCL_Child( __m_VCL_Caption );
			__m_VCL_Caption = new Ixvotix.BasicLab.VerticalCaption( this, "Caption" );
			Vcl.VclProperty.DisposeElement( ref prevCaption );

			IDisposable prevScale = __m_VCL_Scale;
			Remove_VCL_Child( __m_VCL_Scale );
			__m_VCL_Scale = new BasicGaugeScale( this, "Scale" );
			Vcl.VclProperty.DisposeElement( ref prevScale );

			IDisposable prevRanges = __m_VCL_Ranges;
			Remove_VCL_Child( __m_VCL_Ranges );
			__m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges" );
			Vcl.VclProperty.DisposeElement( ref prevRanges );

			IDisposable prevRotation = __m_VCL_Rotation;
			Remove_VCL_Child( __m_VCL_Rotation );
			__m_VCL_Rotation = new Rotation( this, "Rotation" );
			Vcl.VclProperty.DisposeElement( ref prevRotation );

			IDisposable prevElements = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements( this, "Elements" );
			Vcl.VclProperty.DisposeElement( ref prevElements );
		}

		/// <summary>
		/// Calls Dispose with false, the standard flag for cleanup started by the finalizer.
		/// </summary>
		~BasicThermometer()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the seven wrappers through DisposeElement by reference, which lets it clear
		/// each field. The base disposes itself last, so the children go before their owner.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Indicator );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Border );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Caption );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Scale );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Ranges );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Rotation );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
		}
	}
}
