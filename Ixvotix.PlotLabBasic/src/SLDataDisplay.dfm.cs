/*
 * Bridges callbacks from a native display component into .NET events for channel hovering, custom
 * step and label text, zoom changes, tooltips, marker dragging, position changes and chart item
 * clicks. On AddReffInt with a non-zero native handle, each abstract handler creates one delegate
 * to a static method. It passes that delegate, with its own GCHandle as an IntPtr, to the native
 * side through RegisterDelegate, which subclasses implement. When native code fires,
 * StaticDispatch turns that IntPtr back into the handler, and Dispatch packs the arguments into an
 * EventArgs object and calls mCallBack with mOwner as sender. Values the callback may edit are
 * written back: numbers and flags through ref parameters, strings through an imported setter that
 * receives the native callback instance.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using Microsoft.Win32;
using System.Xml.Serialization;


using Vcl;

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Relays the native over-channel notification, which carries a channel index, two sample
    /// indexes and a data point; it is notification only, so nothing is written back to native
    /// code.
    /// </summary>
    public abstract class _TSLOverChannelEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<OverChannelEvent>
    {
        /// <summary>
        /// Holds the delegate whose function pointer the native side keeps; while this field
        /// references it, the delegate stays reachable and the garbage collector cannot reclaim it
        /// between calls. Null means nothing is registered yet.
        /// </summary>
        CallbackDelegateType			    m_Delegate;
        /// <summary>
        /// Parameter order on the native side: the callback instance, this handler's GCHandle as an
        /// IntPtr, the sender pointer, then the event's own values.
        /// </summary>
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, int P3, int P4, RealPoint P5);

        /// <summary>
        /// Subclasses implement this to hand the delegate and the handle of this handler to the
        /// native component identified by aVCLHandle.
        /// </summary>
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLOverChannelEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

        /// <summary>
        /// P1 is ignored, and the .NET sender is mOwner instead; P2, P3 and P4 become ChannelIndex,
        /// BeginSampleIndex and EndSampleIndex, and P5 becomes ClickedValue.
        /// </summary>
        void Dispatch( object P1, int P2, int P3, int P4, RealPoint P5 )
        {
            mCallBack( mOwner, new OverChannelEventArgs( P2, P3, P4, P5 ));
        }

		/// <summary>
		/// Static, so the delegate has no target object; the handler is found again from
		/// __Instance__, the IntPtr form of the GCHandle given to RegisterDelegate in AddReffInt.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, int P3, int P4, RealPoint P5 )
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLOverChannelEvent_EventHandler_).Dispatch( P1, P2, P3, P4, P5 );
		}

        /// <summary>
        /// Drops the delegate reference; the next AddReffInt with a non-zero handle builds and
        /// registers a fresh one.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers at most once per stored delegate: calls made while m_Delegate is set, or with
        /// a zero handle, do nothing. The delegate is assigned to the field before
        /// RegisterDelegate, so it is already held when the native side receives it.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// Converting GCHandle to an IntPtr gives the value that StaticDispatch passes to
				// GCHandle.FromIntPtr to recover this object.
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }

    /// <summary>
    /// Carries the sample value read-only and the Step and Draw values a handler may change; the
    /// dispatcher copies both back to native code after the callback.
    /// </summary>
    public class CustomStepEventArgs : EventArgs
    {
        private double _m_SampleValue = default( double );
        double _m_Step = default( double );
        bool   _m_Draw = default( bool );
        
        public double SampleValue {
            get { return _m_SampleValue; }
        }

        public double Step {
            get { return _m_Step; }
            set { _m_Step = value; }
        }

        public bool Draw {
            get { return _m_Draw; }
            set { _m_Draw = value; }
        }

        /// <summary>
        /// Step and Draw start with the values the native caller supplied, so a handler that leaves
        /// them alone returns them unchanged.
        /// </summary>
        public CustomStepEventArgs( double _a_SampleValue, double _a_Step, bool _a_Draw )
        {
            _m_SampleValue = _a_SampleValue;
            _m_Step = _a_Step;
            _m_Draw = _a_Draw;
        }
    }

    /// <summary>
    /// Relays the custom-step request; its native signature passes step and draw flag by reference
    /// so the handler's answer reaches the caller.
    /// </summary>
    public abstract class _TSLCustomStepEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomStepEvent>
    {
        CallbackDelegateType			    m_Delegate;
        /// <summary>
        /// P3 and P4 are ref parameters, so the native caller sees what Dispatch writes to them
        /// once StaticDispatch returns.
        /// </summary>
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3, ref bool P4);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLCustomStepEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// Example: native passes sample 2.5, step 0.1 and draw true; a handler that sets Step to
         /// 0.5 and Draw to false makes P3 0.5 and P4 false on return.
         /// </summary>
         void Dispatch( object P1, double P2, ref double P3, ref bool P4)
        {
            CustomStepEventArgs LEventArgs = new CustomStepEventArgs( P2, P3, P4 );
            mCallBack( mOwner, LEventArgs );

            // The copy-back has to come after mCallBack; reading earlier would only return the
            // caller's own values.
            P3 = LEventArgs.Step;
            P4 = LEventArgs.Draw;
        }

		/// <summary>
		/// The ref parameters are forwarded so that the assignments in Dispatch land in the
		/// marshalled parameters.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3, ref bool P4)
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLCustomStepEvent_EventHandler_).Dispatch( P1, P2, ref P3, ref P4 );
		}

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }

    /// <summary>
    /// MarkerIndex is fixed; LabelText starts as the text the native side proposed, and a handler
    /// may replace it.
    /// </summary>
    public class CustomMarkerLabelEventArgs : EventArgs
    {
        int _m_AMarkerIndex = default( int );
        string _m_ALabelText = default( string );
        
        public int MarkerIndex {
            get { return _m_AMarkerIndex; }
        }

        public string LabelText {
            get { return _m_ALabelText; }
            set { _m_ALabelText = value; }
        }

        public CustomMarkerLabelEventArgs( int _a_AMarkerIndex, string _a_ALabelText )
        {
            _m_AMarkerIndex = _a_AMarkerIndex;
            _m_ALabelText = _a_ALabelText;
        }
    }

    namespace LocalImports
	{
		/// <summary>
		/// Imported setter that sends a label string back to the native callback instance, because
		/// the string parameter of the callback reaches .NET as a copy.
		/// </summary>
		internal class T_TSLCustomMarkerLabelEvent_Callback_Instance
		{
			/// <summary>
			/// The value is marshalled as a null-terminated UTF-16 string; SetLastError makes the
			/// Win32 error code available through Marshal.GetLastWin32Error.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_T_TSLCustomMarkerLabelEvent_Callback_Instance_o_VarSetter_o_ALabelText", SetLastError=true)]
			public static extern void SLDataDisplay_o_T_TSLCustomMarkerLabelEvent_Callback_Instance_o_VarSetter_o_ALabelText(IntPtr _Instance,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value
			);
		}
	}
    /// <summary>
    /// Relays the request for a marker's label text and returns the text a handler chooses to the
    /// native caller.
    /// </summary>
    public abstract class _TSLCustomMarkerLabelEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomMarkerLabelEvent>
    {
        CallbackDelegateType			    m_Delegate;
        /// <summary>
        /// P3 arrives as a managed copy of a wide string, so assigning to it cannot change native
        /// memory; that is why StaticDispatch calls the setter afterwards.
        /// </summary>
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLCustomMarkerLabelEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// P3 is taken by ref so the local copy in StaticDispatch receives the edited text.
         /// </summary>
         void Dispatch( object P1, int P2, ref string P3 )
        {
            CustomMarkerLabelEventArgs LEventArgs = new CustomMarkerLabelEventArgs( P2, P3 );
            mCallBack( mOwner, LEventArgs );

			// If the handler leaves LabelText untouched, the original text comes back and the
			// setter writes the same value.
			P3 = LEventArgs.LabelText;
        }

		/// <summary>
		/// Order matters: first the .NET handler runs and may replace P3, then P3 is pushed to the
		/// native instance named by __Handler__Instance__; reversing the steps would send the
		/// unedited text.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3 )
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLCustomMarkerLabelEvent_EventHandler_).Dispatch( P1, P2, ref P3 );
			// This runs whenever Dispatch returns normally, whether or not the text changed.
			Ixvotix.PlotLab.LocalImports.T_TSLCustomMarkerLabelEvent_Callback_Instance.SLDataDisplay_o_T_TSLCustomMarkerLabelEvent_Callback_Instance_o_VarSetter_o_ALabelText( __Handler__Instance__, P3 );
		}

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Same one-time registration as the other handlers: it runs only when no delegate is held
        /// and the handle is non-zero.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }

    }

    /// <summary>
    /// SampleValue is the value on the axis being labelled and is read-only; AxisLabel is the text
    /// a handler may replace.
    /// </summary>
    public class CustomAxisLabelEventArgs : EventArgs
    {
        double _m_SampleValue = default( double );
        string _m_AxisLabel = default( string );
        
        public double SampleValue {
            get { return _m_SampleValue; }
        }

        public string AxisLabel {
            get { return _m_AxisLabel; }
            set { _m_AxisLabel = value; }
        }

        /// <summary>
        /// AxisLabel starts with the native side's proposed text, so it stays unchanged unless a
        /// handler sets it.
        /// </summary>
        public CustomAxisLabelEventArgs( double _a_SampleValue, string _a_AxisLabel )
        {
            _m_SampleValue = _a_SampleValue;
            _m_AxisLabel = _a_AxisLabel;
        }
    }

    namespace LocalImports
	{
		/// <summary>
		/// Setter for the axis label text, called after the .NET handler has run.
		/// </summary>
		internal class T_TSLCustomAxisLabelEvent_Callback_Instance
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_T_TSLCustomAxisLabelEvent_Callback_Instance_o_VarSetter_o_AxisLabel", SetLastError=true)]
			public static extern void SLDataDisplay_o_T_TSLCustomAxisLabelEvent_Callback_Instance_o_VarSetter_o_AxisLabel(IntPtr _Instance,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value
			);
		}
	}
    /// <summary>
    /// Relays the axis-label request, with the sample value in P2 and the proposed text in P3.
    /// </summary>
    public abstract class _TSLCustomAxisLabelEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomAxisLabelEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLCustomAxisLabelEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// Example: for sample 0.25 with proposed text "0.25", a handler setting AxisLabel to
         /// "25%" leaves P3 as "25%".
         /// </summary>
         void Dispatch( object P1, double P2, ref string P3 )
        {
            CustomAxisLabelEventArgs LEventArgs = new CustomAxisLabelEventArgs( P2, P3 );
            mCallBack( mOwner, LEventArgs );

			P3 = LEventArgs.AxisLabel;
        }

		/// <summary>
		/// Runs the handler first and then sends the possibly edited P3 through the setter, so
		/// native code receives the final label.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3 )
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLCustomAxisLabelEvent_EventHandler_).Dispatch( P1, P2, ref P3 );
			Ixvotix.PlotLab.LocalImports.T_TSLCustomAxisLabelEvent_Callback_Instance.SLDataDisplay_o_T_TSLCustomAxisLabelEvent_Callback_Instance_o_VarSetter_o_AxisLabel( __Handler__Instance__, P3 );
		}

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers at most once while m_Delegate is held; IntClearDelegate resets this.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }

    }

    /// <summary>
    /// StartValue and EndValue describe the linked cursor span and are read-only; Label is the only
    /// value a handler can change.
    /// </summary>
    public class CustomCursorLinkLabelEventArgs : EventArgs
    {
        double _m_AStartValue = default( double );
        double _m_AEndValue = default( double );
        string _m_ALabel = default( string );
        
        public double StartValue {
            get { return _m_AStartValue; }
        }

        public double EndValue {
            get { return _m_AEndValue; }
        }

        public string Label {
            get { return _m_ALabel; }
            set { _m_ALabel = value; }
        }

        public CustomCursorLinkLabelEventArgs( double _a_AStartValue, double _a_AEndValue, string _a_ALabel )
        {
            _m_AStartValue = _a_AStartValue;
            _m_AEndValue = _a_AEndValue;
            _m_ALabel = _a_ALabel;
        }
    }

    namespace LocalImports
	{
		/// <summary>
		/// Setter for the cursor link label, reached from StaticDispatch after the handler runs.
		/// </summary>
		internal class T_TSLCustomCursorLinkLabelEvent_Callback_Instance
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_T_TSLCustomCursorLinkLabelEvent_Callback_Instance_o_VarSetter_o_ALabel", SetLastError=true)]
			public static extern void SLDataDisplay_o_T_TSLCustomCursorLinkLabelEvent_Callback_Instance_o_VarSetter_o_ALabel(IntPtr _Instance,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value
			);
		}
	}
    /// <summary>
    /// Relays the cursor-link label request, with start and end values in P2 and P3 and the
    /// proposed label in P4.
    /// </summary>
    public abstract class _TSLCustomCursorLinkLabelEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomCursorLinkLabelEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, double P3,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P4);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLCustomCursorLinkLabelEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// P4 by ref carries the handler's Label back into the local copy in StaticDispatch.
         /// </summary>
         void Dispatch( object P1, double P2, double P3, ref string P4 )
        {
            CustomCursorLinkLabelEventArgs LEventArgs = new CustomCursorLinkLabelEventArgs( P2, P3, P4 );
            mCallBack( mOwner, LEventArgs );

			P4 = LEventArgs.Label;
        }

		/// <summary>
		/// The edited P4 is written to the native instance only through the setter call that
		/// follows Dispatch.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, double P3,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P4 )
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLCustomCursorLinkLabelEvent_EventHandler_).Dispatch( P1, P2, P3, ref P4 );
			Ixvotix.PlotLab.LocalImports.T_TSLCustomCursorLinkLabelEvent_Callback_Instance.SLDataDisplay_o_T_TSLCustomCursorLinkLabelEvent_Callback_Instance_o_VarSetter_o_ALabel( __Handler__Instance__, P4 );
		}

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Builds and registers the delegate only on the first call that has a non-zero handle.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }

    }

    /// <summary>
    /// Both members are read-only: the zoom operation performed and the resulting ranges.
    /// </summary>
    public class ZoomChangedEventArgs : EventArgs
    {
        ZoomOperation _m_ZoomOperation = default( ZoomOperation );
        RealRanges _m_ZoomValues = default( RealRanges );
        
        public ZoomOperation ZoomOperation {
            get { return _m_ZoomOperation; }
        }

        public RealRanges ZoomValues {
            get { return _m_ZoomValues; }
        }

        public ZoomChangedEventArgs( ZoomOperation _a_ZoomOperation, RealRanges _a_ZoomValues )
        {
            _m_ZoomOperation = _a_ZoomOperation;
            _m_ZoomValues = _a_ZoomValues;
        }
    }

    /// <summary>
    /// Relays zoom changes as a notification only; no value flows back to native code.
    /// </summary>
    public abstract class _TSLZoomChangedEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ZoomChangedEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ZoomOperation P2, RealRanges P3);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLZoomChangedEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// P2 and P3 are passed through unchanged and P1 is not used.
         /// </summary>
         void Dispatch( object P1, ZoomOperation P2, RealRanges P3 )
        {
            mCallBack( mOwner, new ZoomChangedEventArgs( P2, P3 ));
        }

        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ZoomOperation P2, RealRanges P3 )
        {
            (System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLZoomChangedEvent_EventHandler_).Dispatch( P1, P2, P3 );
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// The delegate is stored in the field before registration, so it remains referenced while
        /// native code holds it.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }

    /// <summary>
    /// MousePoint is an integer Point and DataPoint a RealPoint, both read-only; Text is the
    /// tooltip text a handler may set.
    /// </summary>
    public class DataToolTipEventArgs : EventArgs
    {
        Point _m_MousePoint = default( Point );
        RealPoint _m_DataPoint = default( RealPoint );
        string _m_Text = default( string );
        
        public Point MousePoint {
            get { return _m_MousePoint; }
        }

        public RealPoint DataPoint {
            get { return _m_DataPoint; }
        }

        public string Text {
            get { return _m_Text; }
            set { _m_Text = value; }
        }

        public DataToolTipEventArgs( Point _a_MousePoint, RealPoint _a_DataPoint, string _a_Text )
        {
            _m_MousePoint = _a_MousePoint;
            _m_DataPoint = _a_DataPoint;
            _m_Text = _a_Text;
        }
    }


    namespace LocalImports
	{
		/// <summary>
		/// Setter through which the final tooltip text reaches the native callback instance.
		/// </summary>
		internal class T_TSLDataToolTipEvent_Callback_Instance
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_T_TSLDataToolTipEvent_Callback_Instance_o_VarSetter_o_Text", SetLastError=true)]
			public static extern void SLDataDisplay_o_T_TSLDataToolTipEvent_Callback_Instance_o_VarSetter_o_Text(IntPtr _Instance,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value
			);
		}
	}
    /// <summary>
    /// Relays the tooltip request and returns the chosen Text to the native caller.
    /// </summary>
    public abstract class _TSLDataToolTipEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DataToolTipEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Point P2, RealPoint P3,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P4);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLDataToolTipEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// Example: a handler that sets Text to "x=3, y=7" makes P4 that string after mCallBack; a
         /// handler that leaves it keeps the proposed text.
         /// </summary>
         void Dispatch( object P1, Point P2, RealPoint P3, ref string P4 )
        {
            DataToolTipEventArgs LEventArgs = new DataToolTipEventArgs( P2, P3, P4 );
			mCallBack( mOwner, LEventArgs );

			P4 = LEventArgs.Text;
        }

		/// <summary>
		/// Dispatch first, then the setter, so the native side receives the handler's text rather
		/// than the original.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Point P2, RealPoint P3,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P4 )
		{
			(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLDataToolTipEvent_EventHandler_).Dispatch( P1, P2, P3, ref P4 );
			Ixvotix.PlotLab.LocalImports.T_TSLDataToolTipEvent_Callback_Instance.SLDataDisplay_o_T_TSLDataToolTipEvent_Callback_Instance_o_VarSetter_o_Text( __Handler__Instance__, P4 );
		}

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Skips registration when a delegate already exists or when aHandle is zero.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }

    }

    /// <summary>
    /// Old and new positions of a dragged marker; both are read-only.
    /// </summary>
    public class DisplayMarkerDraggedEventArgs : EventArgs
    {
        RealPoint _m_AOldPosition = default( RealPoint );
        RealPoint _m_ANewPosition = default( RealPoint );
        
        public RealPoint OldPosition {
            get { return _m_AOldPosition; }
        }

        public RealPoint NewPosition {
            get { return _m_ANewPosition; }
        }

        public DisplayMarkerDraggedEventArgs( RealPoint _a_AOldPosition, RealPoint _a_ANewPosition )
        {
            _m_AOldPosition = _a_AOldPosition;
            _m_ANewPosition = _a_ANewPosition;
        }
    }

    /// <summary>
    /// Relays marker-drag notifications; nothing is written back to native code.
    /// </summary>
    public abstract class _TSLDisplayMarkerDraggedEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DisplayMarkerDraggedEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, RealPoint P2, RealPoint P3);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLDisplayMarkerDraggedEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// P2 becomes OldPosition and P3 becomes NewPosition, in that order.
         /// </summary>
         void Dispatch( object P1, RealPoint P2, RealPoint P3)
        {
            mCallBack( mOwner, new DisplayMarkerDraggedEventArgs( P2, P3 ));
        }

        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, RealPoint P2, RealPoint P3)
        {
            (System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLDisplayMarkerDraggedEvent_EventHandler_).Dispatch( P1, P2, P3 );
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers a single delegate while m_Delegate is held.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }


    /// <summary>
    /// Index identifies the item that moved; the old and new positions are read-only.
    /// </summary>
    public class PositionChangeEventArgs : EventArgs
    {
        int _m_Index = default( int );
        RealPoint _m_OldPosition = default( RealPoint );
        RealPoint _m_NewPosition = default( RealPoint );
        
        public int Index {
            get { return _m_Index; }
        }

        public RealPoint OldPosition {
            get { return _m_OldPosition; }
        }

        public RealPoint NewPosition {
            get { return _m_NewPosition; }
        }

        public PositionChangeEventArgs( int _a_Index, RealPoint _a_OldPosition, RealPoint _a_NewPosition )
        {
            _m_Index = _a_Index;
            _m_OldPosition = _a_OldPosition;
            _m_NewPosition = _a_NewPosition;
        }
    }
    /// <summary>
    /// Relays position changes with an index and two positions, as a notification only.
    /// </summary>
    public abstract class _TSLPositionChangeEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<PositionChangeEvent>
    {
        CallbackDelegateType			    m_Delegate;
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, RealPoint P3, RealPoint P4);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLPositionChangeEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// Maps P2 to Index, P3 to OldPosition and P4 to NewPosition.
         /// </summary>
         void Dispatch( object P1, int P2, RealPoint P3, RealPoint P4)
        {
            mCallBack( mOwner, new PositionChangeEventArgs( P2, P3, P4 ));
        }

        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, RealPoint P3, RealPoint P4)
        {
            (System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLPositionChangeEvent_EventHandler_).Dispatch( P1, P2, P3, P4 );
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// The delegate is created only when none is held and the handle is non-zero.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }

    /// <summary>
    /// Same channel and sample data as OverChannelEventArgs, plus a Handled flag that starts from
    /// the constructor value and may be changed.
    /// </summary>
    public class ChannelClickEventArgs : EventArgs
    {
        int _m_ChannelIndex = default( int );
        int _m_BeginSampleIndex = default( int );
        int _m_EndSampleIndex = default( int );
        RealPoint _m_ClickedValue = default( RealPoint );
        bool _m_Handled = default( bool );
        
        public int ChannelIndex {
            get { return _m_ChannelIndex; }
        }

        public int BeginSampleIndex {
            get { return _m_BeginSampleIndex; }
        }

        public int EndSampleIndex {
            get { return _m_EndSampleIndex; }
        }

        public RealPoint ClickedValue {
            get { return _m_ClickedValue; }
        }

        public bool Handled {
            get { return _m_Handled; }
            set { _m_Handled = value; }
        }

        public ChannelClickEventArgs( int _a_ChannelIndex, int _a_BeginSampleIndex, int _a_EndSampleIndex, RealPoint _a_ClickedValue, bool _a_Handled )
        {
            _m_ChannelIndex = _a_ChannelIndex;
            _m_BeginSampleIndex = _a_BeginSampleIndex;
            _m_EndSampleIndex = _a_EndSampleIndex;
            _m_ClickedValue = _a_ClickedValue;
            _m_Handled = _a_Handled;
        }
    }

    /// <summary>
    /// Read-only data for a channel the pointer is over: channel index, sample index span and data
    /// point.
    /// </summary>
    public class OverChannelEventArgs : EventArgs
    {
        int _m_ChannelIndex = default( int );
        int _m_BeginSampleIndex = default( int );
        int _m_EndSampleIndex = default( int );
        RealPoint _m_ClickedValue = default( RealPoint );
        
        public int ChannelIndex {
            get { return _m_ChannelIndex; }
        }

        public int BeginSampleIndex {
            get { return _m_BeginSampleIndex; }
        }

        public int EndSampleIndex {
            get { return _m_EndSampleIndex; }
        }

        public RealPoint ClickedValue {
            get { return _m_ClickedValue; }
        }

        public OverChannelEventArgs( int _a_ChannelIndex, int _a_BeginSampleIndex, int _a_EndSampleIndex, RealPoint _a_ClickedValue )
        {
            _m_ChannelIndex = _a_ChannelIndex;
            _m_BeginSampleIndex = _a_BeginSampleIndex;
            _m_EndSampleIndex = _a_EndSampleIndex;
            _m_ClickedValue = _a_ClickedValue;
        }
    }

    /// <summary>
    /// Identifies a clicked marker by OwnerIndex and MarkerIndex with the clicked value; Handled
    /// can be changed by a handler.
    /// </summary>
    public class DisplayMarkerClickEventArgs : EventArgs
    {
        int _m_AOwnerIndex = default( int );
        int _m_MarkerIndex = default( int );
        RealPoint _m_ClickedValue = default( RealPoint );
        bool _m_Handled = default( bool );
        
        public int OwnerIndex {
            get { return _m_AOwnerIndex; }
        }

        public int MarkerIndex {
            get { return _m_MarkerIndex; }
        }

        public RealPoint ClickedValue {
            get { return _m_ClickedValue; }
        }

        public bool Handled {
            get { return _m_Handled; }
            set { _m_Handled = value; }
        }

        public DisplayMarkerClickEventArgs( int _a_AOwnerIndex, int _a_MarkerIndex, RealPoint _a_ClickedValue, bool _a_Handled )
        {
            _m_AOwnerIndex = _a_AOwnerIndex;
            _m_MarkerIndex = _a_MarkerIndex;
            _m_ClickedValue = _a_ClickedValue;
            _m_Handled = _a_Handled;
        }
    }

    /// <summary>
    /// Channel index of the clicked chart item and a writable Handled flag.
    /// </summary>
    public class ChartItemClickEventArgs : EventArgs
    {
        int _m_ChannelIndex = default( int );
        bool _m_Handled = default( bool );
        
        public int ChannelIndex {
            get { return _m_ChannelIndex; }
        }

        public bool Handled {
            get { return _m_Handled; }
            set { _m_Handled = value; }
        }

        public ChartItemClickEventArgs( int _a_ChannelIndex, bool _a_Handled )
        {
            _m_ChannelIndex = _a_ChannelIndex;
            _m_Handled = _a_Handled;
        }
    }

    /// <summary>
    /// Relays chart-item clicks and returns the Handled flag to the native caller through a ref
    /// parameter.
    /// </summary>
    public abstract class _TSLChartItemClickEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ChartItemClickEvent>
    {
        CallbackDelegateType			    m_Delegate;
        /// <summary>
        /// P3 is a ref bool, so the native caller sees the final Handled value when the callback
        /// returns.
        /// </summary>
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, ref bool P3);

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TSLChartItemClickEvent_EventHandler_( object aOwner )
            : base( aOwner )
        {
        }

         /// <summary>
         /// Handled starts as the native value and is copied back after the callback.
         /// </summary>
         void Dispatch( object P1, int P2, ref bool P3 )
        {
            ChartItemClickEventArgs LEventArgs = new ChartItemClickEventArgs( P2, P3 );
			mCallBack( mOwner, LEventArgs );

			// Example: native passes false, a handler sets Handled to true, and P3 is true when
			// StaticDispatch returns; with no change it stays false.
			P3 = LEventArgs.Handled;
        }

        /// <summary>
        /// P3 is forwarded by ref so the write-back in Dispatch reaches the marshalled parameter.
        /// </summary>
        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, ref bool P3 )
        {
            (System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TSLChartItemClickEvent_EventHandler_).Dispatch( P1, P2, ref P3 );
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registration happens once per stored delegate and only for a non-zero handle.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) ) {
				
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				var LInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, LInstance );
            }
        }
    }

}
