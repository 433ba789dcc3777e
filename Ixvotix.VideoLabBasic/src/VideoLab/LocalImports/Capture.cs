/*
 * Binds managed code to capture functions exported by a native package and wraps that package's
 * flag sets and device collection for the designer. The Capture class declares raw entry points,
 * each taking a native object handle as its first argument and forwarding a property read, a
 * property write or a method call. Its two nested handler classes attach and detach native
 * callbacks for the warning and status events. Four structs each keep a bit set as one int behind
 * an adapter and expose every bit as a bool property. The device and item classes register native
 * class names in static constructors, and the device owns a collection of alternative devices that
 * it builds, replaces and disposes along with itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Holds only extern declarations. Every entry point uses the stdcall convention and sets the
	/// last-error value, so Marshal.GetLastWin32Error can be read straight after a call.
	/// </summary>
	internal class Capture
	{
		/// <summary>
		/// Object-valued properties, such as the audio output pin, video size and audio format,
		/// cross the boundary as raw handles in both directions; no managed object is created here.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern IntPtr VLCapture_o_TVLCapture_o_GetProperty_o_AudioOutputPin(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_AudioOutputPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern IntPtr VLCapture_o_TVLCapture_o_GetProperty_o_VideoSize(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_VideoSize(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern IntPtr VLCapture_o_TVLCapture_o_GetProperty_o_AudioFormat(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// The bool result uses default marshaling as a four-byte Win32 BOOL, so any nonzero value
		/// from the native side reads as true.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern bool VLCapture_o_TVLCapture_o_GetProperty_o_Enabled(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_Enabled(IntPtr _Instance, Boolean _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern int VLCapture_o_TVLCapture_o_GetProperty_o_DriverIndex(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_DriverIndex(IntPtr _Instance, int _Value);
		/// <summary>
		/// The name comes back as a raw pointer, not a string, and the caller reads the characters
		/// itself. The setter below instead marshals a managed string as a null-terminated UTF-16
		/// buffer that lasts only for the call.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern IntPtr VLCapture_o_TVLCapture_o_GetProperty_o_DriverName(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_DriverName(IntPtr _Instance,[In, MarshalAs(UnmanagedType.LPWStr)] String _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern int VLCapture_o_TVLCapture_o_GetProperty_o_FramesPerSecond(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_FramesPerSecond(IntPtr _Instance, int _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern bool VLCapture_o_TVLCapture_o_GetProperty_o_Opened(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_SetProperty_o_Opened(IntPtr _Instance, Boolean _Value);
		/// <summary>
		/// Method imports take only the handle and return nothing, so no result or error code comes
		/// back through a return value.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_Method_o_ShowVideoSourceDialog(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_Method_o_ShowVideoFormatDialog(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_Method_o_Open(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLCapture_o_TVLCapture_o_Method_o_Close(IntPtr _Instance);
		
		/// <summary>
		/// Adapts the shared warning-event handler base to this component. The base supplies the
		/// callback delegate and instance pointer, and this subclass only names the native exports
		/// that attach and detach them. The owner is passed straight to the base.
		/// </summary>
		internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
		{
			public __t_VCL_OnWarning( Object aOwner ):base( aOwner )
			{
			}


			/// <summary>
			/// The delegate is marshaled as a native function pointer, so it must stay reachable
			/// from managed code for as long as it is registered, or the garbage collector may
			/// collect it.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
						SetLastError = true)]
			private static extern IntPtr VLCapture_o_TVLCapture_o_SetProperty_o_OnWarning( IntPtr _Instance, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
						SetLastError = true)]
			private static extern void VLCapture_o_TVLCapture_o_ClearProperty_o_OnWarning( IntPtr _Instance );

			/// <summary>
			/// Forwards the three arguments unchanged to the native export and does nothing else;
			/// any bookkeeping of the registration happens outside this class.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLCapture_o_TVLCapture_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Needs only the handle, so detaching does not depend on which delegate was
			/// registered.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLCapture_o_TVLCapture_o_ClearProperty_o_OnWarning( aVCLHandle );
			}

		}
		/// <summary>
		/// Same pattern as the warning handler, for the status event. Its base and delegate types
		/// are resolved in this namespace rather than the BasicLab one.
		/// </summary>
		internal class __t_VCL_OnStatus : _TVLCaptureStatusEvent_EventHandler_
		{
			public __t_VCL_OnStatus( Object aOwner ):base( aOwner )
			{
			}


			[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
						SetLastError = true)]
			private static extern IntPtr VLCapture_o_TVLCapture_o_SetProperty_o_OnStatus( IntPtr _Instance, _TVLCaptureStatusEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
						SetLastError = true)]
			private static extern void VLCapture_o_TVLCapture_o_ClearProperty_o_OnStatus( IntPtr _Instance );

			/// <summary>
			/// Must use the delegate type declared by its own base; the warning handler's delegate
			/// type would not match this export's signature.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLCaptureStatusEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLCapture_o_TVLCapture_o_SetProperty_o_OnStatus( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLCapture_o_TVLCapture_o_ClearProperty_o_OnStatus( aVCLHandle );
			}

		}
	}
}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// The TypeConverter attribute lets property grids show and edit the set through the converter
	/// class below. Three flags occupy the low bits: UseCurrent is 1, Automatic is 2 and Manual is
	/// 4, so a stored 6 means Automatic and Manual.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof( _DSAdjustmentModes_VclConverter_ ))]
	public struct DSAdjustmentModes : Vcl.IVclSet
	{
		/// <summary>
		/// All state lives in the adapter; the struct holds only this reference, and every flag
		/// accessor goes through AsInt and FromInt.
		/// </summary>
		private Vcl.VclSetAccessAdapter m_Adapter;
		public bool UseCurrent
		{
			get
			{
				// Tests bit 0 only; the other bits of the stored value do not affect the result.
				return ( AsInt() & ( 1 << 0 ) ) != 0;
			}
			// Read-modify-write: loads the whole value, changes one bit and writes it all back, so
			// the other flags keep their state. Clearing uses -1 ^ mask, which equals ~mask. With
			// a stored 7 and mask 1, that gives 7 & -2 = 6.
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 0 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 0 ) );

				FromInt( value_as_int );
			}
		}
		public bool Automatic
		{
			get
			{
				return ( AsInt() & ( 1 << 1 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 1 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 1 ) );

				FromInt( value_as_int );
			}
		}
		public bool Manual
		{
			get
			{
				return ( AsInt() & ( 1 << 2 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 2 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 2 ) );

				FromInt( value_as_int );
			}
		}
		/// <summary>
		/// Uses the given adapter as the store instead of creating one.
		/// </summary>
		public DSAdjustmentModes( Vcl.VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		/// <summary>
		/// Creates a new adapter seeded with the raw bits; new DSAdjustmentModes(5) has UseCurrent
		/// and Manual set.
		/// </summary>
		public DSAdjustmentModes( int value )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( value );
		}

		/// <summary>
		/// A default struct, such as default(DSAdjustmentModes) or a fresh array element, has no
		/// adapter. This creates one holding 0 first, so an empty set reads as 0 instead of
		/// failing.
		/// </summary>
		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			return m_Adapter.GetValue();
		}

		/// <summary>
		/// Writes the whole bit pattern at once. Bits beyond those with properties are passed on as
		/// given, not masked.
		/// </summary>
		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}

	}

	/// <summary>
	/// Supplies the empty set, with every flag cleared, that the generic converter asks for through
	/// this override.
	/// </summary>
	public class _DSAdjustmentModes_VclConverter_ : Vcl.VclSetConverter<DSAdjustmentModes>
	{
		protected override object MakeSetInstance()
		{
			return new DSAdjustmentModes( 0 );
		}
	}

}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Five flags in bits 0 to 4: Current 1, TV 2, FMRadio 4, AMRadio 8 and Satellite 16. A stored
	/// 18 means TV and Satellite.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof( _DSTVModes_VclConverter_ ))]
	public struct DSTVModes : Vcl.IVclSet
	{
		/// <summary>
		/// Same lazily created adapter store as DSAdjustmentModes.
		/// </summary>
		private Vcl.VclSetAccessAdapter m_Adapter;
		public bool Current
		{
			get
			{
				return ( AsInt() & ( 1 << 0 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 0 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 0 ) );

				FromInt( value_as_int );
			}
		}
		public bool TV
		{
			get
			{
				return ( AsInt() & ( 1 << 1 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 1 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 1 ) );

				FromInt( value_as_int );
			}
		}
		public bool FMRadio
		{
			get
			{
				return ( AsInt() & ( 1 << 2 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 2 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 2 ) );

				FromInt( value_as_int );
			}
		}
		public bool AMRadio
		{
			get
			{
				// Mask 8: setting AMRadio on a stored 2 gives 10, and clearing it again gives 2.
				return ( AsInt() & ( 1 << 3 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 3 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 3 ) );

				FromInt( value_as_int );
			}
		}
		public bool Satellite
		{
			get
			{
				return ( AsInt() & ( 1 << 4 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 4 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 4 ) );

				FromInt( value_as_int );
			}
		}
		public DSTVModes( Vcl.VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public DSTVModes( int value )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( value );
		}

		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			return m_Adapter.GetValue();
		}

		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}

	}

	/// <summary>
	/// Gives the converter an empty mode set, value 0, to start from.
	/// </summary>
	public class _DSTVModes_VclConverter_ : Vcl.VclSetConverter<DSTVModes>
	{
		protected override object MakeSetInstance()
		{
			return new DSTVModes( 0 );
		}
	}

}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Six flags in bits 0 to 5, from VideoFormat (1) to VideoCapturePin (32); all six set gives
	/// 63.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof( _DSCaptureDialogs_VclConverter_ ))]
	public struct DSCaptureDialogs : Vcl.IVclSet
	{
		private Vcl.VclSetAccessAdapter m_Adapter;
		public bool VideoFormat
		{
			get
			{
				return ( AsInt() & ( 1 << 0 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 0 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 0 ) );

				FromInt( value_as_int );
			}
		}
		public bool VideoSource
		{
			get
			{
				return ( AsInt() & ( 1 << 1 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 1 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 1 ) );

				FromInt( value_as_int );
			}
		}
		public bool VideoDisplay
		{
			get
			{
				return ( AsInt() & ( 1 << 2 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 2 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 2 ) );

				FromInt( value_as_int );
			}
		}
		public bool VideoCapture
		{
			get
			{
				return ( AsInt() & ( 1 << 3 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 3 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 3 ) );

				FromInt( value_as_int );
			}
		}
		public bool TVTuner
		{
			get
			{
				return ( AsInt() & ( 1 << 4 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 4 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 4 ) );

				FromInt( value_as_int );
			}
		}
		public bool VideoCapturePin
		{
			get
			{
				// Highest flag of this set. A stored 40 has VideoCapturePin (32) and VideoCapture
				// (8) set.
				return ( AsInt() & ( 1 << 5 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 5 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 5 ) );

				FromInt( value_as_int );
			}
		}
		public DSCaptureDialogs( Vcl.VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public DSCaptureDialogs( int value )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( value );
		}

		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			return m_Adapter.GetValue();
		}

		/// <summary>
		/// FromInt(0) clears every dialog flag at once; no flag is masked out of the value written.
		/// </summary>
		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}

	}

	public class _DSCaptureDialogs_VclConverter_ : Vcl.VclSetConverter<DSCaptureDialogs>
	{
		protected override object MakeSetInstance()
		{
			return new DSCaptureDialogs( 0 );
		}
	}

}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Twenty-one flags in bits 0 to 20. Current is bit 0, the NTSC formats are bits 1 to 3, PAL
	/// bits 4 to 11, SECAM bits 12 to 19 and PAL_N_COMBO bit 20. The highest mask is 1 &lt;&lt; 20
	/// = 1048576, so all of them fit in an int.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof( _DSTVFormats_VclConverter_ ))]
	public struct DSTVFormats : Vcl.IVclSet
	{
		private Vcl.VclSetAccessAdapter m_Adapter;
		public bool Current
		{
			get
			{
				return ( AsInt() & ( 1 << 0 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 0 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 0 ) );

				FromInt( value_as_int );
			}
		}
		public bool NTSC_M
		{
			get
			{
				return ( AsInt() & ( 1 << 1 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 1 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 1 ) );

				FromInt( value_as_int );
			}
		}
		public bool NTSC_M_J
		{
			get
			{
				return ( AsInt() & ( 1 << 2 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 2 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 2 ) );

				FromInt( value_as_int );
			}
		}
		public bool NTSC_433
		{
			get
			{
				return ( AsInt() & ( 1 << 3 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 3 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 3 ) );

				FromInt( value_as_int );
			}
		}
		/// <summary>
		/// PAL_B starts the PAL group at mask 16; PAL_B together with PAL_G stores 16 + 64 = 80.
		/// </summary>
		public bool PAL_B
		{
			get
			{
				return ( AsInt() & ( 1 << 4 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 4 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 4 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_D
		{
			get
			{
				return ( AsInt() & ( 1 << 5 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 5 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 5 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_G
		{
			get
			{
				return ( AsInt() & ( 1 << 6 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 6 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 6 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_H
		{
			get
			{
				return ( AsInt() & ( 1 << 7 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 7 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 7 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_I
		{
			get
			{
				return ( AsInt() & ( 1 << 8 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 8 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 8 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_M
		{
			get
			{
				return ( AsInt() & ( 1 << 9 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 9 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 9 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_N
		{
			get
			{
				return ( AsInt() & ( 1 << 10 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 10 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 10 ) );

				FromInt( value_as_int );
			}
		}
		public bool PAL_60
		{
			get
			{
				return ( AsInt() & ( 1 << 11 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 11 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 11 ) );

				FromInt( value_as_int );
			}
		}
		/// <summary>
		/// SECAM_B is mask 4096, so a stored 4096 | 2 = 4098 means SECAM_B and NTSC_M.
		/// </summary>
		public bool SECAM_B
		{
			get
			{
				return ( AsInt() & ( 1 << 12 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 12 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 12 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_D
		{
			get
			{
				return ( AsInt() & ( 1 << 13 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 13 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 13 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_G
		{
			get
			{
				return ( AsInt() & ( 1 << 14 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 14 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 14 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_H
		{
			get
			{
				return ( AsInt() & ( 1 << 15 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 15 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 15 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_K
		{
			get
			{
				return ( AsInt() & ( 1 << 16 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 16 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 16 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_K1
		{
			get
			{
				return ( AsInt() & ( 1 << 17 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 17 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 17 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_L
		{
			get
			{
				return ( AsInt() & ( 1 << 18 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 18 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 18 ) );

				FromInt( value_as_int );
			}
		}
		public bool SECAM_L1
		{
			get
			{
				return ( AsInt() & ( 1 << 19 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 19 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 19 ) );

				FromInt( value_as_int );
			}
		}
		/// <summary>
		/// Sits in bit 20 after the SECAM group, not next to the other PAL bits, so the PAL
		/// properties together span bits 4 to 11 plus bit 20.
		/// </summary>
		public bool PAL_N_COMBO
		{
			get
			{
				return ( AsInt() & ( 1 << 20 ) ) != 0;
			}
			set
			{
				int value_as_int = AsInt();
				if( value ) 
					value_as_int |= ( 1 << 20 );
				else 
					value_as_int &= ( -1 ^ ( 1 << 20 ) );

				FromInt( value_as_int );
			}
		}
		public DSTVFormats( Vcl.VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public DSTVFormats( int value )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( value );
		}

		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			return m_Adapter.GetValue();
		}

		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}

	}

	/// <summary>
	/// Gives the converter an empty format set, value 0, to start from.
	/// </summary>
	public class _DSTVFormats_VclConverter_ : Vcl.VclSetConverter<DSTVFormats>
	{
		protected override object MakeSetInstance()
		{
			return new DSTVFormats( 0 );
		}
	}

}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this class off the designer toolbox. Instances are made by
	/// DSVideoCaptureDeviceItems through its CreateInstance overrides.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("DirectShow video capture device collection item.")]
	public class DSVideoCaptureDeviceItem : Ixvotix.AudioLab.DSDeviceItem
	{
		/// <summary>
		/// Runs once before the type is first used and records the pairing of the native class name
		/// with the full managed type name in the global map.
		/// </summary>
		static DSVideoCaptureDeviceItem()
		{
		    Vcl.TGlobalMap.RegisterVclName( "TDSVideoCaptureDeviceItem", "Ixvotix.VideoLab.DSVideoCaptureDeviceItem" );
		}

		/// <summary>
		/// Has no body. Calling it still makes the runtime run the static constructor first if it
		/// has not run yet, which performs the name registration. The new modifier hides the base
		/// method of the same name.
		/// </summary>
		public static new void ____ForceInit____() { }

		/// <summary>
		/// Every constructor forwards unchanged to the base device item. The overloads differ in
		/// whether the item is tied to a container, a property name, an existing handle or another
		/// item.
		/// </summary>
		public DSVideoCaptureDeviceItem() : 
			base()
		{
		}

		public DSVideoCaptureDeviceItem( Vcl.IVclContainer container ) : 
			base( container )
		{
		}

		public DSVideoCaptureDeviceItem( Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
		}

		public DSVideoCaptureDeviceItem( Vcl.IVclContainer container, string property_name, DSVideoCaptureDeviceItem other ) : 
			base( container, property_name, other )
		{
		}

		public DSVideoCaptureDeviceItem( Vcl.IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
		}

		public DSVideoCaptureDeviceItem( Vcl.IVclContainer container, IntPtr handle, DSVideoCaptureDeviceItem other ) : 
			base( container, handle, other )
		{
		}

		public DSVideoCaptureDeviceItem( IntPtr handle ) : 
			base( handle )
		{
		}

	}
}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Extends the base device with one owned child, the AlternativeDevices collection. Every
	/// constructor creates it, assignment rebuilds it and disposal releases it with the device.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Video Capture Device settings class.")]
	public class DSVideoCaptureDevice : Ixvotix.AudioLab.DSDevice
	{

		static DSVideoCaptureDevice()
		{
		    Vcl.TGlobalMap.RegisterVclName( "TDSVideoCaptureDevice", "Ixvotix.VideoLab.DSVideoCaptureDevice" );
		}

		public static new void ____ForceInit____() { }

		/// <summary>
		/// Content serialization makes the designer write out the items of the collection instead
		/// of assigning a new collection object.
		/// </summary>
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Collection of alternative devices to be used if the primary device is not available.")]
		public virtual DSVideoCaptureDeviceItems AlternativeDevices
		{
			get
			{
				return __m_VCL_AlternativeDevices;
			}
			// Assignment builds a new collection from value under this owner and the name
			// AlternativeDevices, then disposes both the previous collection and value itself. The
			// object the caller passed is disposed afterwards, so read the property again to get
			// the live collection.
			set
			{
				// The previous reference is saved first because the field is overwritten two lines
				// down, and it is disposed only after the new collection exists.
				IDisposable __prev__VCL_AlternativeDevices = __m_VCL_AlternativeDevices;
				Remove_VCL_Child( __m_VCL_AlternativeDevices );
				__m_VCL_AlternativeDevices = new DSVideoCaptureDeviceItems( this, "AlternativeDevices", value );
				Vcl.VclProperty.DisposeElement(ref __prev__VCL_AlternativeDevices);
				value.Dispose();
			}
		}
		/// <summary>
		/// Assigned by every constructor through _VCL_InitMembers; VCL_DestroyIntStorage
		/// dereferences it without a null check.
		/// </summary>
		private DSVideoCaptureDeviceItems __m_VCL_AlternativeDevices;
		
		/// <summary>
		/// Releases the child collection's storage before the base class's storage, child first.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// With another device, builds this collection from that device's AlternativeDevices under
		/// this owner; without one, starts an empty collection.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSVideoCaptureDevice other )
		{
			if( other != null )
			{
				__m_VCL_AlternativeDevices = new DSVideoCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
				return;
			}

			__m_VCL_AlternativeDevices = new DSVideoCaptureDeviceItems( this, "AlternativeDevices" );
		}

		/// <summary>
		/// Each constructor lets the base finish first and then calls _VCL_InitMembers, so the
		/// child collection gets a fully built owner. Overloads that take another device pass it
		/// on, so its alternatives seed the new collection.
		/// </summary>
		public DSVideoCaptureDevice() : 
			base()
		{
			_VCL_InitMembers( null, null );
		}

		public DSVideoCaptureDevice( Vcl.IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSVideoCaptureDevice( Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSVideoCaptureDevice( Vcl.IVclContainer container, string property_name, DSVideoCaptureDevice other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSVideoCaptureDevice( Vcl.IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSVideoCaptureDevice( Vcl.IVclContainer container, IntPtr handle, DSVideoCaptureDevice other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSVideoCaptureDevice( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Finalizer path: passes false, the usual flag for a call from the finalizer rather than
		/// from Dispose().
		/// </summary>
		~DSVideoCaptureDevice()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the alternative-devices collection through DisposeElement by reference before
		/// the base disposal runs, so the child goes before its owner.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement(ref __m_VCL_AlternativeDevices);
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Raw exports for the device's AlternativeDevices collection, which is exchanged with the
	/// native side as a handle in both directions.
	/// </summary>
	internal class DSVideoCaptureDevice
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern IntPtr VLDSCapture_o_TDSVideoCaptureDevice_o_GetProperty_o_AlternativeDevices(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall,
					SetLastError = true)]
		public static extern void VLDSCapture_o_TDSVideoCaptureDevice_o_SetProperty_o_AlternativeDevices(IntPtr _Instance, IntPtr _Value);
	}
}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// The Editor attribute names the collection editor by an assembly-qualified string, so only
	/// the designer resolves the design assembly; code that uses the collection at run time does
	/// not load it.
	/// </summary>
	[System.ComponentModel.Editor("DSVideoCaptureDeviceItemsCollectionEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class DSVideoCaptureDeviceItems : Vcl.VclCollectionProperty<DSVideoCaptureDeviceItem>
	{
		/// <summary>
		/// Registers the native collection class name against this managed type, as the item and
		/// device classes do.
		/// </summary>
		static DSVideoCaptureDeviceItems()
		{
		    Vcl.TGlobalMap.RegisterVclName( "TDSVideoCaptureDeviceItems", "Ixvotix.VideoLab.DSVideoCaptureDeviceItems" );
		}

		public static new void ____ForceInit____() { }


		/// <summary>
		/// These four overrides are the factory the generic base uses to make items: blank, from a
		/// native item handle, or tied to a container by property name or by handle together with
		/// another item.
		/// </summary>
		protected override DSVideoCaptureDeviceItem CreateInstance()
		{
			return new DSVideoCaptureDeviceItem();
		}

		protected override DSVideoCaptureDeviceItem CreateInstance( IntPtr CollectionItem )
		{
			return new DSVideoCaptureDeviceItem( CollectionItem );
		}

		protected override DSVideoCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, string property_name, DSVideoCaptureDeviceItem other )
		{
			return new DSVideoCaptureDeviceItem( container, property_name, other );
		}

		protected override DSVideoCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, IntPtr handle, DSVideoCaptureDeviceItem other )
		{
			return new DSVideoCaptureDeviceItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer with a typed one. Both directions go through the base's GetItem
		/// and SetItem, so index checks are those of the base.
		/// </summary>
		new public DSVideoCaptureDeviceItem this[ int index ]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Re-exposes the base IntAdd with internal access and the item type; the public Add()
		/// below also returns the new item.
		/// </summary>
		new internal DSVideoCaptureDeviceItem IntAdd()
        {
            return base.IntAdd();
        }

		public void Insert( int index, DSVideoCaptureDeviceItem value )
		{
			base.Insert( index, value );
		}
		
		/// <summary>
		/// Adds count new items in one call by deferring to the base; Add() below adds a single
		/// item and returns it.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

		new public DSVideoCaptureDeviceItem Add()
		{
			return base.Add();
		}

		public void Add( DSVideoCaptureDeviceItem value )
		{
			base.Add( value );
		}

		public void AddRange( DSVideoCaptureDeviceItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( DSVideoCaptureDeviceItem value )
		{
			base.Remove( value );
		}

		new public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base's List directly instead of going through GetItem, so the match uses
		/// that list's own IndexOf.
		/// </summary>
		public int IndexOf( DSVideoCaptureDeviceItem value )
		{
			return List.IndexOf( value );
		}

		/// <summary>
		/// Constructors forward unchanged to the generic collection base, with the same container,
		/// property name, handle and other-collection overloads as the item class.
		/// </summary>
		public DSVideoCaptureDeviceItems() : 
			base()
		{
		}

		public DSVideoCaptureDeviceItems( Vcl.IVclContainer container ) : 
			base( container )
		{
		}

		public DSVideoCaptureDeviceItems( Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
		}

		public DSVideoCaptureDeviceItems( Vcl.IVclContainer container, string property_name, DSVideoCaptureDeviceItems other ) : 
			base( container, property_name, other )
		{
		}

		public DSVideoCaptureDeviceItems( Vcl.IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
		}

		public DSVideoCaptureDeviceItems( Vcl.IVclContainer container, IntPtr handle, DSVideoCaptureDeviceItems other ) : 
			base( container, handle, other )
		{
		}

		public DSVideoCaptureDeviceItems( IntPtr handle ) : 
			base( handle )
		{
		}

	}
}
