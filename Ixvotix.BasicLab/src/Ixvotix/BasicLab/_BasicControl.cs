/*
 * Connects a native control library to .NET code. One handler class per event type turns native
 * callbacks into managed events. Each handler builds its callback delegate the first time
 * `AddReffInt` gets a non-zero handle, then passes it and its `GCHandle` pointer to a subclass's
 * `RegisterDelegate`. Native code later calls `StaticDispatch`, which resolves that pointer back
 * to the handler, converts the raw value and raises `mCallBack` with the owner as sender.
 * `BasicControl` holds `AntiAlias` in private temporary storage while no native handle exists, and
 * its Populate overrides move the value between that storage and the native control.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design.Serialization;
namespace Ixvotix.BasicLab
{ 
	/// <summary>
	/// Handler for native text events; subclasses supply only `RegisterDelegate`, which calls the
	/// native export that stores the callback.
	/// </summary>
	public abstract class _TSLTextEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<
	 Ixvotix.BasicLab.
	TextEvent>
	{
		/// <summary>
		/// Shape of the function native code calls. The second pointer is this handler's `GCHandle`
		/// as an IntPtr, P1 is carried through but not used by `Dispatch`, and P2 is marshalled
		/// from a UTF-16 string pointer into a managed string.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2);
		/// <summary>
		/// Holding the delegate here keeps it reachable while native code may call through it. A
		/// non-null value also marks that registration has already been done.
		/// </summary>
		CallbackDelegateType m_Delegate = null;
		
		/// <summary>
		/// Implementations pass the native object handle, the callback and the instance token to
		/// the native registration export.
		/// </summary>
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLTextEvent_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		/// <summary>
		/// The sender passed on is always `mOwner`, not P1, so subscribers see the managed owner
		/// rather than the native pointer.
		/// </summary>
		void Dispatch( System.Object P1, System.String P2)
		 {
			mCallBack( mOwner, new Ixvotix.BasicLab.TextEventArgs( P2 ));
			 
		 }	
				
		/// <summary>
		/// Static, so native code holds no reference to any managed instance; the instance is
		/// recovered from the `GCHandle` token registered in `AddReffInt`.
		/// </summary>
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2)
		{
			 //Convert intptr to object 
			 ((_TSLTextEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		/// <summary>
		/// After clearing, the next `AddReffInt` call with a non-zero handle builds a new delegate
		/// and registers again.
		/// </summary>
		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		/// <summary>
		/// Registration happens only once per delegate. A zero handle means there is no native
		/// object yet, so nothing is stored and a later call can still register.
		/// </summary>
		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				// Converting the base class's `GCHandle` to an IntPtr gives the token that
				// `StaticDispatch` turns back into this object with `GCHandle.FromIntPtr`.
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};

	

	/// <summary>
	/// Read-only carrier for one 64-bit unsigned value; the value is fixed at construction.
	/// </summary>
	public class UInt64ValueNotifyArgs : System.EventArgs
	{
		private
		 System.UInt64
		 _m_AValue;
		public
		 System.UInt64
		 Value
		{
			get { return _m_AValue; }
		}

		public UInt64ValueNotifyArgs( System.UInt64 _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLUInt64ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<UInt64ValueNotify>
	{
		/// <summary>
		/// P2 arrives by value as a 64-bit unsigned integer, so the native side must pass the same
		/// width.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.UInt64 P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLUInt64ValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.UInt64 P2)
		{
			// Sender is the owner; the native pointer P1 is dropped here.
			mCallBack( mOwner, new Ixvotix.BasicLab.UInt64ValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, System.UInt64 P2)
		{
			 //Convert intptr to object 
			 ((_TSLUInt64ValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	/// <summary>
	/// Read-only carrier for a double-precision value.
	/// </summary>
	public class RealValueNotifyArgs : System.EventArgs
	{
		private
		 System.Double
		 _m_AValue;
		public
		 System.Double
		 Value
		{
			get { return _m_AValue; }
		}

		public RealValueNotifyArgs( System.Double _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLRealValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<RealValueNotify>
	{
		/// <summary>
		/// P2 is an 8-byte double passed by value with no conversion.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Double P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLRealValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.Double P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.RealValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, System.Double P2)
		{
			 //Convert intptr to object 
			 ((_TSLRealValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	/// <summary>
	/// Carries a `Complex` value exactly as the native callback delivered it.
	/// </summary>
	public class ComplexValueNotifyArgs : System.EventArgs
	{
		private
		 Ixvotix.SignalLab.Complex
		 _m_AValue;
		public
		 Ixvotix.SignalLab.Complex
		 Value
		{
			get { return _m_AValue; }
		}

		public ComplexValueNotifyArgs( Ixvotix.SignalLab.Complex _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLComplexValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ComplexValueNotify>
	{
		/// <summary>
		/// `Complex` is passed by value, so its field layout must match what the native caller
		/// pushes.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Complex P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLComplexValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, Ixvotix.SignalLab.Complex P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.ComplexValueNotifyArgs( P2 )); 
		}	
				
		/// <summary>
		/// No conversion step; the struct received is handed straight to `Dispatch`.
		/// </summary>
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Complex P2)
		{
			 //Convert intptr to object 
			 ((_TSLComplexValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	public class QuaternionValueNotifyArgs : System.EventArgs
	{
		private
		 Ixvotix.SignalLab.Quaternion3D
		 _m_AValue;
		public
		 Ixvotix.SignalLab.Quaternion3D
		 Value
		{
			get { return _m_AValue; }
		}

		public QuaternionValueNotifyArgs( Ixvotix.SignalLab.Quaternion3D _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLQuaternionValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<QuaternionValueNotify>
	{
		/// <summary>
		/// `Quaternion3D` is passed by value, so its layout must match the native argument.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Quaternion3D P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLQuaternionValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, Ixvotix.SignalLab.Quaternion3D P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.QuaternionValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Quaternion3D P2)
		{
			 //Convert intptr to object 
			 ((_TSLQuaternionValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};		

	/// <summary>
	/// Carries a `Point3D` value from the native callback.
	/// </summary>
	public class Point3DValueNotifyArgs : System.EventArgs
	{
		private
		 Ixvotix.SignalLab.Point3D
		 _m_AValue;
		public
		 Ixvotix.SignalLab.Point3D
		 Value
		{
			get { return _m_AValue; }
		}

		public Point3DValueNotifyArgs( Ixvotix.SignalLab.Point3D _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLPoint3DValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Point3DValueNotify>
	{
		/// <summary>
		/// `Point3D` crosses by value in the same way as the other struct-typed events.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Point3D P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLPoint3DValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, Ixvotix.SignalLab.Point3D P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.Point3DValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, Ixvotix.SignalLab.Point3D P2)
		{
			 //Convert intptr to object 
			 ((_TSLPoint3DValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	/// <summary>
	/// Holds a colour already converted from the native integer form.
	/// </summary>
	public class ColorValueNotifyArgs : System.EventArgs
	{
		private
		 System.Drawing.Color
		 _m_AValue;
		public
		 System.Drawing.Color
		 Value
		{
			get { return _m_AValue; }
		}

		public ColorValueNotifyArgs( System.Drawing.Color _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLColorValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ColorValueNotify>
	{
		/// <summary>
		/// Native code passes the colour as a plain int, not as a `Color`; `StaticDispatch`
		/// converts it.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLColorValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.Drawing.Color P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.ColorValueNotifyArgs( P2 )); 
		}	
				
		/// <summary>
		/// `FromArgb(int)` reads the bits as alpha, red, green and blue from the high byte down.
		/// For example, 0x00FF0000 gives alpha 0 and red 255.
		/// </summary>
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, int P2)
		{
			 //Convert intptr to object 
			 ((_TSLColorValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) ,  System.Drawing.Color.FromArgb((System.Int32)( P2 )) );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};

	/// <summary>
	/// Holds a colour converted from a 32-bit unsigned alpha-colour value.
	/// </summary>
	public class AlphaColorValueNotifyArgs : System.EventArgs
	{
		private
		 System.Drawing.Color
		 _m_AValue;
		public
		 System.Drawing.Color
		 Value
		{
			get { return _m_AValue; }
		}

		public AlphaColorValueNotifyArgs( System.Drawing.Color _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLAlphaColorValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<AlphaColorValueNotify>
	{
		/// <summary>
		/// The alpha colour arrives as UInt32, so the high bit can be set without going through a
		/// signed type.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, UInt32 P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLAlphaColorValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.Drawing.Color P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.AlphaColorValueNotifyArgs( P2 )); 
		}	
				
		/// <summary>
		/// In the default unchecked context, the cast to Int32 keeps the bit pattern. For example,
		/// 0xFF0000FF becomes -16776961, which `FromArgb` reads as alpha 255, red 0, green 0, blue
		/// 255.
		/// </summary>
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, UInt32 P2)
		{
			 //Convert intptr to object 
			 ((_TSLAlphaColorValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , System.Drawing.Color.FromArgb(( Int32)( P2 ))  );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	/// <summary>
	/// Holds a `DateTime` rebuilt from the native floating-point date.
	/// </summary>
	public class DateTimeValueNotifyArgs : System.EventArgs
	{
		private
		 System.DateTime
		 _m_AValue;
		public
		 System.DateTime
		 Value
		{
			get { return _m_AValue; }
		}

		public DateTimeValueNotifyArgs( System.DateTime _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLDateTimeValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DateTimeValueNotify>
	{
		/// <summary>
		/// The date crosses as a double in OLE Automation form.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Double P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLDateTimeValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.DateTime P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.DateTimeValueNotifyArgs( P2 )); 
		}	
				
		/// <summary>
		/// `FromOADate` takes the integer part as days from its base date and the fraction as the
		/// time of day; 0.25 gives 06:00 on the base day. Values outside the OLE range make
		/// `FromOADate` throw, and that exception surfaces inside the native callback.
		/// </summary>
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, System.Double P2)
		{
			 //Convert intptr to object 
			 ((_TSLDateTimeValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) ,  System.DateTime.FromOADate( P2 )   );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};

	/// <summary>
	/// Read-only carrier for a Boolean flag.
	/// </summary>
	public class BooleanValueNotifyArgs : System.EventArgs
	{
		private
		 System.Boolean
		 _m_AValue;
		public
		 System.Boolean
		 Value
		{
			get { return _m_AValue; }
		}

		public BooleanValueNotifyArgs( System.Boolean _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLBooleanValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<BooleanValueNotify>
	{
		/// <summary>
		/// With default marshalling, a bool delegate parameter is read as a 4-byte Win32 BOOL, so
		/// any non-zero value arrives as true.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Boolean P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLBooleanValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.Boolean P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.BooleanValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, System.Boolean P2)
		{
			 //Convert intptr to object 
			 ((_TSLBooleanValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	

	/// <summary>
	/// Read-only carrier for a single-precision value.
	/// </summary>
	public class FloatValueNotifyArgs : System.EventArgs
	{
		private
		 System.Single
		 _m_AValue;
		public
		 System.Single
		 Value
		{
			get { return _m_AValue; }
		}

		public FloatValueNotifyArgs( System.Single _a_AValue )
		{
				_m_AValue = _a_AValue;
		}
	}
	
	public abstract class _TSLFloatValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<FloatValueNotify>
	{
		/// <summary>
		/// P2 is a 4-byte float, unlike the Real event, which uses an 8-byte double.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Single P2);
		CallbackDelegateType m_Delegate = null;
		
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

		public _TSLFloatValueNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}
		
		void Dispatch( System.Object P1, System.Single P2)
		{
			mCallBack( mOwner, new Ixvotix.BasicLab.FloatValueNotifyArgs( P2 )); 
		}	
				
		static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, System.Single P2)
		{
			 //Convert intptr to object 
			 ((_TSLFloatValueNotify_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( ( System.Object)(P1) , P2 );

		}

		protected override void IntClearDelegate()
		{
			 m_Delegate = null;
		}

		protected override void AddReffInt( System.IntPtr aHandle)
		{
			if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				IntPtr handle = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, handle );
			}
		}
	};
	
	/// <summary>
	/// Control base that exposes `AntiAlias` and a bitmap snapshot. While no native handle exists,
	/// property writes are held in `__VCL_TMP_Storage__`.
	/// </summary>
	[Description( @"Base class for LabPacks controls." )]
	[ToolboxItem( false )]
	public class BasicControl : Ixvotix.BasicLab.TransparentControl
	{
    	/// <summary>
    	/// Runs once per AppDomain and hands the native class name and this type's full name to
    	/// `TGlobalMap`.
    	/// </summary>
    	static BasicControl()
	    {
    		Vcl.TGlobalMap.RegisterVclName(  "TULBasicControl",  "Ixvotix.BasicLab.BasicControl" );
    	}
	    /// <summary>
	    /// Calling this empty static method makes the runtime run the static constructor first, if
	    /// it has not run yet.
	    /// </summary>
	    public static void ____ForceInit____()
	    {
	    }
		/// <summary>
		/// True while values are held in temporary storage rather than applied to the native
		/// control.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// If storage already exists, it is reused as is, so values buffered earlier are not
		/// overwritten.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_STORAGE__ l_Storage = new __VCL_TMP_STORAGE__();

				// With storage still null at this point, reading `AntiAlias` goes through the
				// getter to the native value. Without a handle nothing is copied, and the getter
				// later falls back to the default.
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					l_Storage.AntiAlias.Set( AntiAlias );
				}

				// Assigned only after it is filled, so the read above does not see a half-built
				// storage object.
				__VCL_TMP_Storage__ = l_Storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Applies buffered values once a native handle exists; without a handle or storage it only
		/// calls the base.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr	l_Handle = Get_Own_Handle();
			if ( ( l_Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__VCL_TMP_STORAGE__ l_Storage = __VCL_TMP_Storage__;
				// Storage must be detached before assigning. While storage is non-null, the setter
				// writes into it and returns, so the value would never reach the native control.
				__VCL_TMP_Storage__ = null;

				// Only values that were explicitly set are applied; an unset slot leaves the
				// native value as is.
				if ( l_Storage.AntiAlias.IsAssigned() )
				{
					AntiAlias = l_Storage.AntiAlias.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}
		
		[Description( @"Specifies if anti aliasing will be used when rendering the component." )]
		[DefaultValue( true )]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]			
		public virtual
		 System.Boolean
		 AntiAlias
		{
			get
			{ 
				// Passes true as the fallback, matching the `DefaultValue` attribute.
				return this.__VCL_Getter_AntiAlias( true );
			}
			set
			{
				// Before a native handle exists, the first write creates the storage that later
				// holds the value.
				if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __VCL_TMP_STORAGE__();
				}

				// Whenever storage exists, the value goes there even if a handle is present; it
				// reaches native code only through `VCL_PopulateFromStorage`.
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AntiAlias.Set( value );
					return;
				}

				Ixvotix.BasicLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Looks in three places, in order: an assigned storage value, then the native property if
		/// a handle exists, then the given default. With no handle and nothing set, it returns
		/// true.
		/// </summary>
		protected bool __VCL_Getter_AntiAlias( bool _default_value_ )
		{

			if ( __VCL_TMP_Storage__ != null )
			{
				if ( __VCL_TMP_Storage__.AntiAlias.IsAssigned() )
					return __VCL_TMP_Storage__.AntiAlias.Get();
			}

			if ( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias(Get_Own_Handle() );
			return _default_value_;

		}
		
		/// <summary>
		/// Returns a managed copy of the control's rendering, produced by the native `CopyToBitmap`
		/// export.
		/// </summary>
		public System.Drawing.Bitmap GetAsBitmap()
		{
			// The 10x10 bitmap only supplies a valid GDI bitmap handle to pass in; the managed
			// object is disposed once its handle is taken.
			System.Drawing.Bitmap ResultBitmap = new System.Drawing.Bitmap( 10, 10 );
			System.IntPtr Handle = ResultBitmap.GetHbitmap();
			ResultBitmap.Dispose();
			// The handle is passed by reference, so native code may write into it or replace it
			// with a different bitmap handle.
			Ixvotix.BasicLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap( Get_Own_Handle(), ref Handle );
			// `FromHbitmap` copies the image into a new managed `Bitmap`, so the GDI handle can be
			// freed right after.
			ResultBitmap = System.Drawing.Image.FromHbitmap( Handle );
			// Frees the GDI bitmap, whichever handle native code left in the variable; without
			// this, every call would leak one GDI object.
			Vcl.Imports.DeleteObject( Handle );
			return ResultBitmap;
		}
		
		/// <summary>
		/// Dropping the storage discards any buffered value that was never applied to native code.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}


		//==========================
		// Constructors

		public BasicControl() : base( null, null, true )
		{
			// Builds defaults with both flags false, outside any update counter.
			this._VCL_InitializeDefaults( false, false );
		}

		//Simple Constructor
		public BasicControl(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			// The update counter is raised only while defaults are initialized and then restored
			// to its previous value.
			m_InUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicControl(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			// Like the root form, except the container is handed to the base and its presence sets
			// the first flag.
			this._VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicControl(bool FormInitSection) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicControl(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// This form raises `m_InLayerUpdate` instead of `m_InUpdate` around initialization.
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}



		/// <summary>
		/// Passes the arguments through without calling `_VCL_InitializeDefaults`, so derived
		/// classes control their own defaults.
		/// </summary>
		protected BasicControl(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
			: base( container, root, from_default )
		{
		}
		
		/// <summary>
		/// Null whenever no values are buffered; `Get_Has_Storage` reports this state.
		/// </summary>
		private __VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null; 
		
		/// <summary>
		/// One slot per buffered property; this control adds only `AntiAlias`.
		/// </summary>
		private class __VCL_TMP_STORAGE__
		{
			/// <summary>
			/// `VclTmpStorage` tells "set to false" apart from "never set" through `IsAssigned`.
			/// </summary>
			public
			 Vcl.VclTmpStorage<System.Boolean>
			 AntiAlias;
		}; 
	}
}

// Windows Imports


namespace Ixvotix.BasicLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, each taking the native instance handle first.
	/// </summary>
	internal class BasicControl
    {
		#region ..TULBasicControl.o_TULBasicControl.o_GetProperty.o_AntiAlias Import
		/// <summary>
		/// The return value is read as a 4-byte Win32 BOOL under default marshalling.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias", SetLastError = true)]
		public static extern bool
		 ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias(System.IntPtr _Instance);
		#endregion
		#region ..TULBasicControl.o_TULBasicControl.o_SetProperty.o_AntiAlias Import
		/// <summary>
		/// The managed bool is sent as a 4-byte BOOL.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias", SetLastError = true)]
		public static extern void
		 ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias(System.IntPtr _Instance, bool _Value);
		#endregion
		#region ..TULBasicControl.o_TULBasicControl.o_Method.o_CopyToBitmap.o_TBitmap Import
		/// <summary>
		/// Native code receives the address of the caller's handle variable and may store a
		/// different bitmap handle there.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap", SetLastError = true)]
		public static extern void
		 ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap(System.IntPtr _Instance, ref System.IntPtr ABitmap);
		#endregion
    }
}
