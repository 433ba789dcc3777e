/*
 * Two managed wrappers for native linear gauge hand elements: one follows an external input pin,
 * the other tracks a min or max value. Each class maps its native class name to its .NET type in a
 * static constructor and creates the native instance through OpenVcl in _VCL_InitializeDefaults.
 * That method also rebuilds its owned sub-objects (input pin, hand, auto reset) against the new
 * instance. Property reads and writes go through the P/Invoke entry points in the LocalImports
 * classes, keyed by the native handle from Get_Own_Handle. The min/max wrapper buffers Mode and
 * Synchronize while no native handle exists, and replays them in VCL_PopulateFromStorage. Its
 * Change event is forwarded through a dispatch object that registers a native callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;

namespace Ixvotix.InstrumentLab
{
	namespace LocalImports 
	{
		/// <summary>
		/// Native entry points for the external-data hand; every one takes the native instance
		/// handle first, and the pin and hand objects cross the boundary as raw pointers.
		/// </summary>
		class ExternalLinearGaugeHandElement
		{
            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static IntPtr ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_GetProperty_o_InputPin( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static IntPtr ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_GetProperty_o_Hand( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_SetProperty_o_Hand( IntPtr _Instance, IntPtr _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static double ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_GetProperty_o_Value( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILExternalLinearGaugeHandElement_o_SetProperty_o_Value( IntPtr _Instance, double _Value );
		}	
	}
}

namespace Ixvotix.InstrumentLab
{
	/* TILExternalLinearGaugeHandElement - Component element drawing external data linear gauge hand. */
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalLinearGaugeHandElement.bmp")]
	[System.ComponentModel.Description("Component element drawing external data linear gauge hand.")]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class ExternalLinearGaugeHandElement : BasicExternalLinearGaugeHandElement
	{
		/// <summary>
		/// Runs once, before the type is first used, so the global map can resolve the native class
		/// name to this .NET type.
		/// </summary>
		static ExternalLinearGaugeHandElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TILExternalLinearGaugeHandElement", "Ixvotix.InstrumentLab.ExternalLinearGaugeHandElement");
		}

		/// <summary>
		/// The body is empty: calling it only forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Current input pin; the InputPin setter and _VCL_InitializeDefaults replace it with a new
		/// instance and dispose the previous one.
		/// </summary>
		private SinkPin __m_VCL_InputPin;
        /* TILExternalLinearGaugeHandElement.GetPINInputPin - The real or ranged real input pin of the component.*/
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The real or ranged real input pin of the component.")]
		[Browsable(true)]
		public virtual SinkPin InputPin 
		{ 
            get 
			{ 
				return __m_VCL_InputPin;
			}
           
			set
			{
				// Captures the old pin before the field is overwritten, so it can be disposed only
				// after the replacement is built and registered.
				SinkPin VCLsourcePin = InputPin;
				__m_VCL_InputPin = new SinkPin(this, "InputPin", value );
                Pin.OWPinRegister(__m_VCL_InputPin);
				VCLsourcePin.Dispose();
			}
		}
		private LinearGaugeHand __m_VCL_Hand;
        /* TILExternalLinearGaugeHandElement.GetPropertyHand - Specifies the Gauge Hand properties.*/
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the Gauge Hand properties.")]
		public virtual LinearGaugeHand Hand 
		{ 
            get 
			{ 
				return __m_VCL_Hand;
			}
           
			set
			{
				// Captures the old hand before the field is replaced, so it can be disposed after
				// the new one exists.
				IDisposable VCLsourcePin = __m_VCL_Hand;
                // Detaches the old hand from the child list first, so the disposal below does not
                // leave a stale child entry.
                Remove_VCL_Child( __m_VCL_Hand );
				// The new hand is built from this owner, the property name and the assigned value.
				__m_VCL_Hand = new LinearGaugeHand( this, "Hand", value );
                Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
				// The object the caller assigned is disposed here, so callers must not use it
				// after the assignment.
				value.Dispose();
			}
		}
        /* TILExternalLinearGaugeHandElement.GetPropertyValue - The input Value.*/
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
        [DefaultValue(0.0)]
		public override double Value { get { return __VCL_Getter_Value( default(double) ); } set { base.Value = value; } }
		/// <summary>
		/// Registers this class's own pin before letting the base register its pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister(__m_VCL_InputPin);
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins: removes this class's pin first, then the base pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Clears the hand's internal storage before the base clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Hand.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// While m_InUpdate is nonzero, as inside the root constructor, the call does nothing.
		/// Otherwise it re-runs initialization, and internal storage is destroyed too unless the
		/// call comes from an AddRange.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
            if (m_InUpdate == 0)
            {
			    _VCL_InitializeDefaults( false, false );
			    if( !FromAddRange )
				    VCL_DestroyIntStorage();
            }
		}

        /// <summary>
        /// Passes from_default as true to the base and initializes with FormInitSection false.
        /// </summary>
        public ExternalLinearGaugeHandElement()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        /// <summary>
        /// Raising m_InUpdate around initialization makes OpenVcl's third argument equal to
        /// m_FromDesignMode alone. With m_InUpdate at 0 it becomes 1, so m_FromDesignMode ||
        /// m_InUpdate == 0 reduces to m_FromDesignMode. FormInitSection is set when a root is
        /// supplied.
        /// </summary>
        public ExternalLinearGaugeHandElement(IComponent root)
            : base(null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;
			
        }

        public ExternalLinearGaugeHandElement(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// Brackets initialization with m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third
        /// argument still depends on the current m_InUpdate. FormInitSection passed to
        /// initialization is derived from root != null.
        /// </summary>
        public ExternalLinearGaugeHandElement(IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InLayerUpdate--;
			
        }

        /// <summary>
        /// Performs no initialization; the caller or subclass must call _VCL_InitializeDefaults
        /// itself.
        /// </summary>
        protected ExternalLinearGaugeHandElement(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
        {
        }

        /// <summary>
        /// Returns the package handle; _VCL_InitializeDefaults does not use the returned value.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Order matters here. The native instance is opened first, unless Opened says it already
        /// exists. The base is then told it is already opened, so it does not open a second one.
        /// Only then are the pin and hand rebuilt against the new instance. Each run disposes the
        /// previous pin and hand, so repeated calls from MakeVCLInstance do not leave stale
        /// children.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
			if( !Opened )
				OpenVcl("TILExternalLinearGaugeHandElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true);
            base._VCL_InitializeDefaults(FormInitSection, true);
            // Disposes any pin left from an earlier initialization before creating a new one.
            VclProperty.DisposeElement(ref __m_VCL_InputPin);
            __m_VCL_InputPin = new SinkPin(this, "InputPin");
            Pin.OWPinRegister(__m_VCL_InputPin);
            // Same replace-then-dispose sequence as the Hand setter, but with no source value to
            // copy from.
            IDisposable VCLsourcePin = __m_VCL_Hand;
            Remove_VCL_Child(__m_VCL_Hand);
            __m_VCL_Hand = new LinearGaugeHand( this, "Hand");
            Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
        }

        /// <summary>
        /// Finalizer path: Dispose(false) signals that managed cleanup is not being requested
        /// explicitly.
        /// </summary>
        ~ExternalLinearGaugeHandElement()
        {
            Dispose(false);
        }

		/// <summary>
		/// The pin is removed from the pin system before it is disposed, and this class's elements
		/// are released before the base tears down.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Pin.OWPinDispose(__m_VCL_InputPin);
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Hand );
			base.__INT_Disposed( disposing );
		}

	}

	namespace LocalImports 
	{
		/// <summary>
		/// Native entry points for the min/max hand. Value has only a getter, Reset is a plain
		/// method call, and OnChange is bound through the nested handler class.
		/// </summary>
		class LinearGaugeMinMaxHandElement
		{
            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static IntPtr ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_AutoReset( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_AutoReset( IntPtr _Instance, IntPtr _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static IntPtr ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Hand( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_Hand( IntPtr _Instance, IntPtr _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static GaugeMinMaxMode ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Mode( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_Mode( IntPtr _Instance, GaugeMinMaxMode _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static System.Boolean ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Synchronize( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_Synchronize( IntPtr _Instance, System.Boolean _Value );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static double ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Value( IntPtr _Instance );

            [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
            public extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_Method_o_Reset( IntPtr _Instance );

            /// <summary>
            /// Binds the shared real-notify event handler to the native OnChange property.
            /// RegisterDelegate hands the native side a callback plus an instance pointer;
            /// ClearDelegate removes the binding.
            /// </summary>
            internal class __t_VCL_OnChange : _TSLRealNotifyEvent_EventHandler_
            {
                [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
                extern static IntPtr ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_OnChange( IntPtr _Instance, _TSLRealNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

                [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
                extern static void ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_ClearProperty_o_OnChange( IntPtr _Instance );

                public __t_VCL_OnChange(Object aOwner) : base(aOwner) { }

                protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
                {
                    ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
                }

                protected override void ClearDelegate( IntPtr aVCLHandle )
                {
                    ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_ClearProperty_o_OnChange( aVCLHandle );
                }
            };
		}	
	}
}

namespace Ixvotix.InstrumentLab
{
	/* TILLinearGaugeMinMaxHandElement - Component element drawing internal data min or max linear gauge hand. */
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.LinearGaugeMinMaxHandElement.bmp")]
	[System.ComponentModel.Description("Component element drawing internal data min or max linear gauge hand.")]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class LinearGaugeMinMaxHandElement : BasicExternalLinearGaugeHandElement
	{
		/// <summary>
		/// Pairs the managed Change delegate (Value) with the dispatch object (Dispatch) that keeps
		/// the native callback registered.
		/// </summary>
		private Vcl.VclEventStorage<RealNotifyEvent, LocalImports.LinearGaugeMinMaxHandElement.__t_VCL_OnChange> __m_VCL_OnChange;

		static LinearGaugeMinMaxHandElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TILLinearGaugeMinMaxHandElement", "Ixvotix.InstrumentLab.LinearGaugeMinMaxHandElement");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Buffers Mode and Synchronize while the native instance is absent; each slot reports
		/// through IsAssigned whether it holds a value.
		/// </summary>
		private class	__T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<GaugeMinMaxMode> Mode;
			public Vcl.VclTmpStorage<System.Boolean> Synchronize;
		}

		/// <summary>
		/// Null when no buffered values exist; while non-null, the Mode and Synchronize setters
		/// write here instead of to the native instance.
		/// </summary>
		private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// The current Mode and Synchronize are read before the storage field is assigned. While
		/// the field is still null, the getters read from the native instance rather than from the
		/// empty buffer. Storage that already exists is left unchanged.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__	aStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					aStorage.Mode.Set( Mode );
					aStorage.Synchronize.Set( Synchronize );
				}
				__VCL_TMP_Storage__ = aStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Has an effect only when a native handle exists. The storage is detached before being
		/// applied, so the Mode and Synchronize setters see null storage and write through to the
		/// native instance. With storage still attached, the setters would just write back into the
		/// buffer.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aPtr = Get_Own_Handle();
			if( aPtr != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__	aTmp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__	= null;
					if( aTmp.Mode.IsAssigned() )
						Mode = aTmp.Mode.Get();
					if( aTmp.Synchronize.IsAssigned() )
						Synchronize = aTmp.Synchronize.Get();
				}

				// Re-binds the native OnChange callback to the current handle with the delegate
				// currently held.
				__m_VCL_OnChange.Dispatch.CheckReff( aPtr, __m_VCL_OnChange.Value );

			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The managed delegate chain is updated first, and the combined chain is then passed to
		/// the dispatch object together with the current handle. Removing a handler follows the
		/// same order.
		/// </summary>
		public event RealNotifyEvent Change 
		{ 
			add { __m_VCL_OnChange.Value = (RealNotifyEvent) Delegate.Combine( __m_VCL_OnChange.Value, value ); __m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChange.Value ); }
			remove { __m_VCL_OnChange.Value = (RealNotifyEvent) Delegate.Remove( __m_VCL_OnChange.Value, value ); __m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChange.Value ); }
		}
		/// <summary>
		/// Auto reset settings object; the AutoReset setter and _VCL_InitializeDefaults replace it
		/// with a new instance and dispose the previous one.
		/// </summary>
		private GaugeMinMaxAutoReset __m_VCL_AutoReset;
        /* TILLinearGaugeMinMaxHandElement.GetPropertyAutoReset - Specifies if the hand will auto reset.*/
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies if the hand will auto reset.")]
		[Browsable(true)]
		public virtual GaugeMinMaxAutoReset AutoReset 
		{ 
            get 
			{ 
				return __m_VCL_AutoReset;
			}
           
			// Same replace-then-dispose sequence as Hand. The assigned value is disposed at the
			// end, so the caller must not reuse it.
			set
			{
				IDisposable VCLsourcePin = __m_VCL_AutoReset;
                Remove_VCL_Child( __m_VCL_AutoReset );
				__m_VCL_AutoReset = new GaugeMinMaxAutoReset( this, "AutoReset", value );
                Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
				value.Dispose();
			}
		}
		private LinearGaugeHand __m_VCL_Hand;
        /* TILLinearGaugeMinMaxHandElement.GetPropertyHand - Specifies the Gauge Hand properties.*/
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the Gauge Hand properties.")]
		public virtual LinearGaugeHand Hand 
		{ 
            get 
			{ 
				return __m_VCL_Hand;
			}
           
			// Same pattern as the external hand's Hand setter: detach, rebuild from the value,
			// dispose the old hand, then dispose the caller's object.
			set
			{
				IDisposable VCLsourcePin = __m_VCL_Hand;
                Remove_VCL_Child( __m_VCL_Hand );
				__m_VCL_Hand = new LinearGaugeHand( this, "Hand", value );
                Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
				value.Dispose();
			}
		}
        /* TILLinearGaugeMinMaxHandElement.GetPropertyMode - Specifies the Min/Max mode.*/
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(GaugeMinMaxMode.Max)]
		[Browsable(true)]
		[Description("Specifies the Min/Max mode.")]
		public virtual GaugeMinMaxMode Mode 
		{ 
            // Max is returned when neither buffered storage nor a native instance supplies a
            // value.
            get
			{
				return __VCL_Getter_Mode( GaugeMinMaxMode.Max );
			}
            
			// With no handle, storage is created on demand. While storage exists the value is
			// buffered, even if a handle has appeared, until VCL_PopulateFromStorage detaches it.
			// Example: setting Mode to Min before the instance exists stores Min, and the native
			// setter receives it later.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Mode.Set( value );
					return;
				}

				LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_Mode( Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order: an assigned buffered value, then the native instance, then the supplied
		/// default.
		/// </summary>
		protected GaugeMinMaxMode __VCL_Getter_Mode( GaugeMinMaxMode _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
				return __VCL_TMP_Storage__.Mode.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Mode( Get_Own_Handle() );
			
			return _default_value_;
		}
        /* TILLinearGaugeMinMaxHandElement.GetPropertySynchronize - Specifies if the hand will synchronize it's values at the same time as the pins.*/
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual System.Boolean Synchronize 
		{ 
            // True is returned when neither storage nor a native instance supplies a value.
            get
			{
				return __VCL_Getter_Synchronize( true );
			}
            
			// Follows the same buffering rule as the Mode setter.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Synchronize.Set( value );
					return;
				}

				LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_SetProperty_o_Synchronize( Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Same three-step lookup as __VCL_Getter_Mode.
		/// </summary>
		protected System.Boolean __VCL_Getter_Synchronize( System.Boolean _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Synchronize.IsAssigned() ) )
				return __VCL_TMP_Storage__.Synchronize.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Synchronize( Get_Own_Handle() );
			
			return _default_value_;
		}
        /* TILLinearGaugeMinMaxHandElement.GetPropertyValue - The Min or Max Value calculated.*/
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override double Value { get { return LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_GetProperty_o_Value( Get_Own_Handle() ); } }
		/// <summary>
		/// Reads come from the base, while writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }
		/// <summary>
		/// Puts Mode at index 0, ahead of the base's enum values. Example: base [2, 0] with Mode
		/// Min gives [(int)Min, 2, 0]. When the base returns null and Mode is Max, the result is
		/// null, signalling that everything is at its default. When the base returns null and Mode
		/// is not Max, the result is a one-element array.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] aEnums = base.GetEnumsData();

			Int32 aLength = 1;
			if( aEnums != null )
				aLength += aEnums.Length;
			
			Int32[] retValue = new Int32[ aLength ];

			Boolean aAllDefaultValues = true;
			retValue[ 0 ] = (Int32) this.Mode;
			if( Mode != GaugeMinMaxMode.Max )
				aAllDefaultValues = false;

			if( aEnums == null )
			{
				if( aAllDefaultValues )
					return null;
			}
			else
				for( Int32 i = 0; i < aEnums.Length; i++ )
					retValue[ i + 1 ] = aEnums[ i ];

			return retValue;

		}

		/// <summary>
		/// Reverses GetEnumsData's layout: the value at start_index becomes Mode, and the base
		/// reads from start_index + 1. If start_index is past the end, neither Mode nor the base is
		/// touched.
		/// </summary>
		public override void SetEnumsData( Int32[] enums, Int32 start_index )
		{
			if( start_index >= enums.Length )
				return;

			Mode = (GaugeMinMaxMode) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Passes the current handle straight to the native Reset with no storage check.
		/// </summary>
		public void Reset()
		{
			LocalImports.LinearGaugeMinMaxHandElement.ILLinearGauge_o_TILLinearGaugeMinMaxHandElement_o_Method_o_Reset( Get_Own_Handle() );
		}
		/// <summary>
		/// Drops buffered values, then clears the child elements' storage, then the base's.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_AutoReset.VCL_DestroyIntStorage();
			__m_VCL_Hand.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Same m_InUpdate gating as in the external hand element.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
            if (m_InUpdate == 0)
            {
			    _VCL_InitializeDefaults( false, false );
			    if( !FromAddRange )
				    VCL_DestroyIntStorage();
            }
		}

        public LinearGaugeMinMaxHandElement()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public LinearGaugeMinMaxHandElement(IComponent root)
            : base(null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;
			
        }

        public LinearGaugeMinMaxHandElement(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// Uses the same m_InLayerUpdate bracketing as the external element's root-and-flag
        /// constructor.
        /// </summary>
        public LinearGaugeMinMaxHandElement(IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InLayerUpdate--;
			
        }

        protected LinearGaugeMinMaxHandElement(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
        {
        }

        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Follows the same order as the external element. In addition, it gives the Change event a
        /// new dispatch object bound to this instance before rebuilding AutoReset and then Hand.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
			if( !Opened )
				OpenVcl("TILLinearGaugeMinMaxHandElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true);
            base._VCL_InitializeDefaults(FormInitSection, true);
			__m_VCL_OnChange.Dispatch = new LocalImports.LinearGaugeMinMaxHandElement.__t_VCL_OnChange( this );
            IDisposable VCLsourcePin = __m_VCL_AutoReset;
            Remove_VCL_Child(__m_VCL_AutoReset);
            __m_VCL_AutoReset = new GaugeMinMaxAutoReset( this, "AutoReset");
            Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
            VCLsourcePin = __m_VCL_Hand;
            Remove_VCL_Child(__m_VCL_Hand);
            __m_VCL_Hand = new LinearGaugeHand( this, "Hand");
            Vcl.VclProperty.DisposeElement(ref VCLsourcePin);
        }

		/// <summary>
		/// Clears the native callback with the current handle, then disposes and nulls the dispatch
		/// object. The null check turns repeat calls into no-ops.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr pntr = Get_Own_Handle();
			if( __m_VCL_OnChange.Dispatch != null )
			{
				__m_VCL_OnChange.Dispatch.ClearReff( pntr );
				__m_VCL_OnChange.Dispatch.Dispose();
				__m_VCL_OnChange.Dispatch = null;
			}
		}

		/// <summary>
		/// Releases this class's delegates before the base releases its own.
		/// </summary>
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

        ~LinearGaugeMinMaxHandElement()
        {
            Dispose(false);
        }

		/// <summary>
		/// Delegates are released only on explicit disposal; the finalizer path skips the native
		/// callback cleanup and disposes just the owned elements.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AutoReset );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Hand );
			base.__INT_Disposed( disposing );
		}
	}
}
