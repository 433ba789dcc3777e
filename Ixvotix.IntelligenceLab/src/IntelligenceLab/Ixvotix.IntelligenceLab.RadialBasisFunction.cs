/*
 * Carries classifier results from the native radial basis function network to managed event
 * handlers. The handler class registers StaticDispatch with a native handle once, passing the
 * GCHandle of the handler as an instance pointer. On each native callback, StaticDispatch turns
 * that pointer back into the handler. It wraps the raw buffer and result, and Dispatch raises the
 * managed callback with the owner as sender. The background and neurons classes are property
 * wrappers that register their native class names.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

// Written from the callers: RadialBasisFunctionNetwork, its LocalImports.__t_VCL_OnResult and the
// RadialBasisFunctionResultEvent delegate. The result event carries the classifier result, as the
// other event classifiers' Result events do.
namespace Ixvotix.IntelligenceLab
{
	public class RadialBasisFunctionResultEventArgs : EventArgs
	{
		Ixvotix.SignalLab.RealBuffer _m_AFeatures;
		public Ixvotix.SignalLab.RealBuffer Features { get { return _m_AFeatures; } }
		ClassifierResult _m_AResult;
		public ClassifierResult Result { get { return _m_AResult; } }
		public RadialBasisFunctionResultEventArgs( Ixvotix.SignalLab.RealBuffer _a_AFeatures, ClassifierResult _a_AResult )
		{
			_m_AFeatures = _a_AFeatures;
			_m_AResult = _a_AResult;
		}
	}

	public abstract class _TILRadialBasisFunctionResultEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<RadialBasisFunctionResultEvent>
	{
		public _TILRadialBasisFunctionResultEvent_EventHandler_( object aOwner ) : base( aOwner ) {}
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable while native code may call it.
		/// IntClearDelegate nulls it, so the next AddReffInt registers a fresh one.
		/// </summary>
		private CallbackDelegateType m_Delegate;

		/// <summary>
		/// The native sender P1 is ignored; subscribers receive mOwner instead.
		/// </summary>
		private void Dispatch( object P1, Ixvotix.SignalLab.RealBuffer P2, ClassifierResult P3 )
		{
			mCallBack( mOwner, new RadialBasisFunctionResultEventArgs( P2, P3 ) );
		}

		/// <summary>
		/// __Instance__ is the GCHandle pointer given to RegisterDelegate, and
		/// __Handler__Instance__ is not used.
		/// </summary>
		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, IntPtr P3 )
		{
			Ixvotix.SignalLab.RealBuffer LocalArg2 = new Ixvotix.SignalLab.RealBuffer( P2 );
			((_TILRadialBasisFunctionResultEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, LocalArg2, new ClassifierResult( P3 ) );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			// Registers only when no delegate is held and the handle is nonzero, so repeated calls
			// do not register twice.
			if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHandle );
			}
		}

		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, IntPtr P3 );

		/// <summary>
		/// Derived handlers supply the native call that attaches the delegate to a specific event.
		/// </summary>
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
	}

	[ToolboxItem(false)]
	[Description("Radial Basis Function Network background settings class.")]
	public class RadialBasisFunctionBackground : VclProperty
	{
		static RadialBasisFunctionBackground()
		{
			TGlobalMap.RegisterVclName( "TILRadialBasisFunctionBackground", "Ixvotix.IntelligenceLab.RadialBasisFunctionBackground" );
		}

		public static void ____ForceInit____() {}

		/// <summary>
		/// Wraps the settings by property name under a container; the second constructor also takes
		/// another instance for the base to copy from.
		/// </summary>
		public RadialBasisFunctionBackground( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public RadialBasisFunctionBackground( IVclContainer container, string property_name, RadialBasisFunctionBackground other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem(false)]
	[Description("RBF neurons class.")]
	public class RadialBasisFunctionNeurons : VclProperty
	{
		static RadialBasisFunctionNeurons()
		{
			TGlobalMap.RegisterVclName( "TILRadialBasisFunctionNeurons", "Ixvotix.IntelligenceLab.RadialBasisFunctionNeurons" );
		}

		public static void ____ForceInit____() {}

		/// <summary>
		/// Unlike the background wrapper, this one is bound to a native handle supplied by its
		/// container.
		/// </summary>
		public RadialBasisFunctionNeurons( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public RadialBasisFunctionNeurons( IVclContainer container, IntPtr handle, RadialBasisFunctionNeurons other ) : base( container, handle, other ) {}
	}
}
