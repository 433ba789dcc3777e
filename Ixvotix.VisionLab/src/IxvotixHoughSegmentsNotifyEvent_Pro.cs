/*
 * Turns native "segments detected" callbacks into a managed .NET event carrying a LineSegments
 * list. A handler registers one static callback with the native object, passing the base class's
 * GCHandle as an instance pointer. When native code calls back, StaticDispatch turns that pointer
 * back into the handler, wraps the raw segment-list pointer in a LineSegments, and Dispatch
 * invokes the owner's stored callback with HoughSegmentsNotifyEventArgs. Subclasses supply
 * RegisterDelegate, the native call that attaches the callback. The LocalImports part declares the
 * native getters and setters for the ProbableLines output pin, minimum segment length and maximum
 * segment gap.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix.VisionLab.LocalImports;
using OpenWire;

namespace Ixvotix.VisionLab
{
    /// <summary>
    /// Event data that hands subscribers the same LineSegments instance it was built with.
    /// </summary>
    public class HoughSegmentsNotifyEventArgs : EventArgs
    {
		LineSegments		_m_Segments;
		public LineSegments Segments { get { return _m_Segments; } }

		public HoughSegmentsNotifyEventArgs( LineSegments _a_Segments ) 
		{
			_m_Segments = _a_Segments;
		}
    }

    public abstract class _TVLHoughSegmentsNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<HoughSegmentsNotifyEvent>
    {
        /// <summary>
        /// Holding the delegate in a field keeps it reachable, so the garbage collector cannot free
        /// it while native code still holds the function pointer. Null means no callback is
        /// registered yet.
        /// </summary>
        CallbackDelegateType m_Delegate;

        protected abstract void RegisterDelegate(IntPtr aVCLHandle, _TVLHoughSegmentsNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance);

        public _TVLHoughSegmentsNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner )
        {
        }

        /// <summary>
        /// P1 is not used; the owner, not the native sender, is reported as the event sender.
        /// </summary>
        private void Dispatch( System.Object P1, LineSegments P2)
        {
            mCallBack(mOwner, new HoughSegmentsNotifyEventArgs(P2));
        }

	    /// <summary>
	    /// Static, so the native side needs no managed object reference. __Instance__ is the
	    /// GCHandle pointer given to RegisterDelegate in AddReffInt, and it is used to find the
	    /// handler again.
	    /// </summary>
	    private static void StaticDispatch( IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2)
        {
		    _TVLHoughSegmentsNotifyEvent_EventHandler_ target = (_TVLHoughSegmentsNotifyEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target;
            target.Dispatch( P1, new LineSegments( P2 ) ); 
        }

        protected override void IntClearDelegate()
        {
            // Clearing the field lets a later AddReffInt build and register a fresh delegate.
            m_Delegate = null;
        }

        protected override void AddReffInt(IntPtr aHandle)
        {
            // Registers at most once per stored delegate, and only when a native handle exists;
            // with a zero handle nothing is registered.
            if( ( m_Delegate == null) && ( aHandle != IntPtr.Zero ) )
            {
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr instance = (IntPtr)(GCHandle);
                RegisterDelegate( aHandle, m_Delegate, instance);
            }
        }

			/// <summary>
			/// Must match the native callback's parameter order: instance pointer, then two raw
			/// pointers.
			/// </summary>
			protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr  P1, System.IntPtr P2 );
    }

	namespace LocalImports
	{
		internal partial class ProbableLines
		{
			/// <summary>
			/// Each Get/Set pair reads or writes one property of the native object named by
			/// _Instance. The length and gap values cross as doubles.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_GetProperty_o_OutputPin", SetLastError=true)]
			public static extern IntPtr VLProbableLines_o_TVLProbableLines_o_GetProperty_o_OutputPin( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_SetProperty_o_OutputPin", SetLastError=true)]
			public static extern void VLProbableLines_o_TVLProbableLines_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MinSegmentLength", SetLastError=true)]
			public static extern Double VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MinSegmentLength( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MinSegmentLength", SetLastError=true)]
			public static extern void VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MinSegmentLength( IntPtr _Instance, Double _Value);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MaxSegmentGap", SetLastError=true)]
			public static extern Double VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MaxSegmentGap( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MaxSegmentGap", SetLastError=true)]
			public static extern void VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MaxSegmentGap( IntPtr _Instance, Double _Value);
		}
	}
}
