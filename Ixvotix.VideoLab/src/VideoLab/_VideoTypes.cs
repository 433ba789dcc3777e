/*
 * Defines managed wrappers for native flag sets and native event callbacks. Each set struct stores
 * an int bitmask inside a VclSetAccessAdapter and exposes one bool property per bit: a read tests
 * the bit, and a write reads the whole value, sets or clears the bit, and writes it back. A paired
 * converter class supplies an empty instance to its generic base. Each event handler class
 * registers a static callback with native code and passes its own GCHandle as an opaque pointer.
 * When native code fires the callback, that pointer is turned back into the handler object, which
 * builds an EventArgs and invokes the owner's delegate.
 */
using System;
using System.Runtime.InteropServices;


using Ixvotix;
using Ixvotix.AudioLabBasic;
using Ixvotix.VideoLab;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// The TypeConverter attribute links this struct to _DVDSubMenus_VclConverter_, which uses
	/// MakeSetInstance to create new values. The six flags use bits 1 to 32, so an int of 5 reads
	/// as Title and SubPicture set and every other flag clear.
	/// </summary>
	[System.ComponentModel.TypeConverterAttribute(typeof(_DVDSubMenus_VclConverter_))]
	public struct DVDSubMenus: Vcl.IVclSet
	{
		/// <summary>
		/// All flag state lives in this adapter, not in the struct. A default-constructed struct
		/// has no adapter until AsInt or FromInt creates one with a value of 0.
		/// </summary>
		private Vcl.VclSetAccessAdapter m_Adapter ;

		public bool Title
		{ get 
				{
				// Tests a single bit of the current value. For example, a value of 3 makes Title
				// and Root true.
				return ( AsInt() & 1 ) != 0 ;
				}
			set 
			{
				// The write is read-modify-write: fetch the full value, change one bit, then store
				// the result. Other bits are kept, so setting Title to false on a value of 7 gives
				// 6.
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1 ;
				else
					ANewValue &= ~1 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Root
		{ get 
				{
				return ( AsInt() & 2 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2 ;
				else
					ANewValue &= ~2 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SubPicture
		{ get 
				{
				return ( AsInt() & 4 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4 ;
				else
					ANewValue &= ~4 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Audio
		{ get 
				{
				return ( AsInt() & 8 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8 ;
				else
					ANewValue &= ~8 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Angle
		{ get 
				{
				return ( AsInt() & 16 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16 ;
				else
					ANewValue &= ~16 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Chapter
		{ get 
				{
				return ( AsInt() & 32 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 32 ;
				else
					ANewValue &= ~32 ;
				FromInt( ANewValue ) ;
			}
		} 

		/// <summary>
		/// Wraps an existing adapter, so reads and writes go through that adapter's GetValue and
		/// SetValue instead of a private copy.
		/// </summary>
		public DVDSubMenus( Vcl.VclSetAccessAdapter aAdapter )
		{
			m_Adapter = aAdapter ;
		}

		/// <summary>
		/// Creates a fresh adapter that holds aValue. A value of 0 means every flag is clear.
		/// </summary>
		public DVDSubMenus( int aValue )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( aValue ) ;
		}

		/// <summary>
		/// Creates an adapter holding 0 on first use when none is attached. This lets a default
		/// struct read as "no flags set" instead of failing. Every property getter and setter goes
		/// through here.
		/// </summary>
		public int AsInt()
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			return m_Adapter.GetValue() ;
		}

		/// <summary>
		/// Uses the same lazy creation as AsInt and then replaces the whole bitmask at once. Bits
		/// above the defined flags are stored as given.
		/// </summary>
		public void FromInt( int aValue )
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			m_Adapter.SetValue( aValue ) ;
		}
	} ;
	/// <summary>
	/// Supplies the generic set converter with a new DVDSubMenus whose flags are all clear.
	/// </summary>
	public class _DVDSubMenus_VclConverter_  : Vcl.VclSetConverter<DVDSubMenus>
	{
		protected override Object MakeSetInstance()
		{
			return new DVDSubMenus( 0 ) ;
		}
	}

	/// <summary>
	/// Same adapter and bit pattern as DVDSubMenus, but with eight flags at bits 1 through 128. For
	/// example, a value of 129 reads as Level1 and Level8.
	/// </summary>
	[System.ComponentModel.TypeConverterAttribute(typeof(_DVDParentalLevelSet_VclConverter_))]
	public struct DVDParentalLevelSet: Vcl.IVclSet
	{
		private Vcl.VclSetAccessAdapter m_Adapter ;

		public bool Level1
		{ get 
				{
				return ( AsInt() & 1 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1 ;
				else
					ANewValue &= ~1 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level2
		{ get 
				{
				return ( AsInt() & 2 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2 ;
				else
					ANewValue &= ~2 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level3
		{ get 
				{
				return ( AsInt() & 4 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4 ;
				else
					ANewValue &= ~4 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level4
		{ get 
				{
				return ( AsInt() & 8 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8 ;
				else
					ANewValue &= ~8 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level5
		{ get 
				{
				return ( AsInt() & 16 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16 ;
				else
					ANewValue &= ~16 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level6
		{ get 
				{
				return ( AsInt() & 32 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 32 ;
				else
					ANewValue &= ~32 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Level7
		{ get 
				{
				return ( AsInt() & 64 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 64 ;
				else
					ANewValue &= ~64 ;
				FromInt( ANewValue ) ;
			}
		} 
		/// <summary>
		/// Level8 uses the highest bit of this set, 128, so every defined flag fits in the low byte
		/// of the int.
		/// </summary>
		public bool Level8
		{ get 
				{
				return ( AsInt() & 128 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 128 ;
				else
					ANewValue &= ~128 ;
				FromInt( ANewValue ) ;
			}
		} 

		public DVDParentalLevelSet( Vcl.VclSetAccessAdapter aAdapter )
		{
			m_Adapter = aAdapter ;
		}

		public DVDParentalLevelSet( int aValue )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( aValue ) ;
		}

		public int AsInt()
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			return m_Adapter.GetValue() ;
		}

		public void FromInt( int aValue )
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			m_Adapter.SetValue( aValue ) ;
		}
	} ;
	public class _DVDParentalLevelSet_VclConverter_  : Vcl.VclSetConverter<DVDParentalLevelSet>
	{
		/// <summary>
		/// Returns an empty parental-level set with a value of 0 for the converter.
		/// </summary>
		protected override Object MakeSetInstance()
		{
			return new DVDParentalLevelSet( 0 ) ;
		}
	}

	/// <summary>
	/// Six flags at bits 1 to 32: the Left channels use 1, 2 and 4, and the Right channels use 8,
	/// 16 and 32. For example, a value of 9 means Channel2Left and Channel2Right are both set.
	/// </summary>
	[System.ComponentModel.TypeConverterAttribute(typeof(_DVDKaraokeMode_VclConverter_))]
	public struct DVDKaraokeMode: Vcl.IVclSet
	{
		private Vcl.VclSetAccessAdapter m_Adapter ;

		public bool Channel2Left
		{ get 
				{
				return ( AsInt() & 1 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1 ;
				else
					ANewValue &= ~1 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Channel3Left
		{ get 
				{
				return ( AsInt() & 2 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2 ;
				else
					ANewValue &= ~2 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Channel4Left
		{ get 
				{
				return ( AsInt() & 4 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4 ;
				else
					ANewValue &= ~4 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Channel2Right
		{ get 
				{
				return ( AsInt() & 8 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8 ;
				else
					ANewValue &= ~8 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Channel3Right
		{ get 
				{
				return ( AsInt() & 16 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16 ;
				else
					ANewValue &= ~16 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Channel4Right
		{ get 
				{
				return ( AsInt() & 32 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 32 ;
				else
					ANewValue &= ~32 ;
				FromInt( ANewValue ) ;
			}
		} 

		public DVDKaraokeMode( Vcl.VclSetAccessAdapter aAdapter )
		{
			m_Adapter = aAdapter ;
		}

		public DVDKaraokeMode( int aValue )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( aValue ) ;
		}

		public int AsInt()
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			return m_Adapter.GetValue() ;
		}

		public void FromInt( int aValue )
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			m_Adapter.SetValue( aValue ) ;
		}
	} ;
	public class _DVDKaraokeMode_VclConverter_  : Vcl.VclSetConverter<DVDKaraokeMode>
	{
		protected override Object MakeSetInstance()
		{
			// Returns an empty karaoke-mode set with a value of 0 for the converter.
			return new DVDKaraokeMode( 0 ) ;
		}
	}

	/// <summary>
	/// The largest set here: 25 flags on consecutive bits from 1 (bit 0) up to 16777216 (bit 24).
	/// It uses the same lazy adapter and read-modify-write logic as the other sets.
	/// </summary>
	[System.ComponentModel.TypeConverterAttribute(typeof(_DVDAvailableOptions_VclConverter_))]
	public struct DVDAvailableOptions: Vcl.IVclSet
	{
		private Vcl.VclSetAccessAdapter m_Adapter ;

		public bool PlayTitleOrAtTime
		{ get 
				{
				return ( AsInt() & 1 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1 ;
				else
					ANewValue &= ~1 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayChapter
		{ get 
				{
				return ( AsInt() & 2 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2 ;
				else
					ANewValue &= ~2 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayTitle
		{ get 
				{
				return ( AsInt() & 4 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4 ;
				else
					ANewValue &= ~4 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Stop
		{ get 
				{
				return ( AsInt() & 8 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8 ;
				else
					ANewValue &= ~8 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ReturnFromSubMenu
		{ get 
				{
				return ( AsInt() & 16 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16 ;
				else
					ANewValue &= ~16 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayChapterOrAtTime
		{ get 
				{
				return ( AsInt() & 32 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 32 ;
				else
					ANewValue &= ~32 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayPrevOrReplayChapter
		{ get 
				{
				return ( AsInt() & 64 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 64 ;
				else
					ANewValue &= ~64 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayNextChapter
		{ get 
				{
				return ( AsInt() & 128 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 128 ;
				else
					ANewValue &= ~128 ;
				FromInt( ANewValue ) ;
			}
		} 
		/// <summary>
		/// For example, a value of 768 (256 + 512) makes both PlayForwards and PlayBackwards read
		/// true, because each property checks only its own bit.
		/// </summary>
		public bool PlayForwards
		{ get 
				{
				return ( AsInt() & 256 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 256 ;
				else
					ANewValue &= ~256 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PlayBackwards
		{ get 
				{
				return ( AsInt() & 512 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 512 ;
				else
					ANewValue &= ~512 ;
				FromInt( ANewValue ) ;
			}
		} 
		/// <summary>
		/// The ShowMenu flags occupy the consecutive bits 1024 through 32768.
		/// </summary>
		public bool ShowMenuTitle
		{ get 
				{
				return ( AsInt() & 1024 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1024 ;
				else
					ANewValue &= ~1024 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ShowMenuRoot
		{ get 
				{
				return ( AsInt() & 2048 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2048 ;
				else
					ANewValue &= ~2048 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ShowMenuSubPic
		{ get 
				{
				return ( AsInt() & 4096 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4096 ;
				else
					ANewValue &= ~4096 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ShowMenuAudio
		{ get 
				{
				return ( AsInt() & 8192 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8192 ;
				else
					ANewValue &= ~8192 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ShowMenuAngle
		{ get 
				{
				return ( AsInt() & 16384 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16384 ;
				else
					ANewValue &= ~16384 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool ShowMenuChapter
		{ get 
				{
				return ( AsInt() & 32768 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 32768 ;
				else
					ANewValue &= ~32768 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool Resume
		{ get 
				{
				return ( AsInt() & 65536 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 65536 ;
				else
					ANewValue &= ~65536 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SelectOrActivateButton
		{ get 
				{
				return ( AsInt() & 131072 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 131072 ;
				else
					ANewValue &= ~131072 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool StillOff
		{ get 
				{
				return ( AsInt() & 262144 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 262144 ;
				else
					ANewValue &= ~262144 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool PauseOn
		{ get 
				{
				return ( AsInt() & 524288 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 524288 ;
				else
					ANewValue &= ~524288 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SelectAudioStream
		{ get 
				{
				return ( AsInt() & 1048576 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 1048576 ;
				else
					ANewValue &= ~1048576 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SelectSubPicStream
		{ get 
				{
				return ( AsInt() & 2097152 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 2097152 ;
				else
					ANewValue &= ~2097152 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SelectAngle
		{ get 
				{
				return ( AsInt() & 4194304 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 4194304 ;
				else
					ANewValue &= ~4194304 ;
				FromInt( ANewValue ) ;
			}
		} 
		public bool SelectKaraokeAudioPresentationMode
		{ get 
				{
				return ( AsInt() & 8388608 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 8388608 ;
				else
					ANewValue &= ~8388608 ;
				FromInt( ANewValue ) ;
			}
		} 
		/// <summary>
		/// 16777216 is bit 24 and the highest flag defined. Bits 25 to 31 have no property, but
		/// FromInt still keeps them.
		/// </summary>
		public bool SelectVideoModePreference
		{ get 
				{
				return ( AsInt() & 16777216 ) != 0 ;
				}
			set 
			{
				int ANewValue = AsInt() ;
				if( value )
					ANewValue |= 16777216 ;
				else
					ANewValue &= ~16777216 ;
				FromInt( ANewValue ) ;
			}
		} 

		public DVDAvailableOptions( Vcl.VclSetAccessAdapter aAdapter )
		{
			m_Adapter = aAdapter ;
		}

		public DVDAvailableOptions( int aValue )
		{
			m_Adapter = new Vcl.VclSetAccessAdapter( aValue ) ;
		}

		public int AsInt()
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			return m_Adapter.GetValue() ;
		}

		public void FromInt( int aValue )
		{
			if( (object)m_Adapter == null )
				m_Adapter = new Vcl.VclSetAccessAdapter( 0 ) ;

			m_Adapter.SetValue( aValue ) ;
		}
	} ;
	public class _DVDAvailableOptions_VclConverter_  : Vcl.VclSetConverter<DVDAvailableOptions>
	{
		protected override Object MakeSetInstance()
		{
			// Returns an empty options set with a value of 0 for the converter.
			return new DVDAvailableOptions( 0 ) ;
		}
	}

	/// <summary>
	/// Carries the two integers the native change callback supplies, in order. They are exposed
	/// read-only, so a handler cannot change them.
	/// </summary>
	public class DVDChangeNotifyArgs : EventArgs
	{
		private int _m_ANumItems ;
		public int NumItems{ get{ return _m_ANumItems ; }}
		
		private int _m_ACurrentItem ;
		public int CurrentItem{ get{ return _m_ACurrentItem ; }}
		
		public DVDChangeNotifyArgs(int _a_ANumItems, int _a_ACurrentItem)
		{
			_m_ANumItems = _a_ANumItems ;
			_m_ACurrentItem = _a_ACurrentItem ;
		}

	}

	/// <summary>
	/// Bridges a native change notification to a managed DVDChangeNotify delegate. Subclasses
	/// supply RegisterDelegate, which passes the callback and this object's handle to native code.
	/// The base class provides mCallBack, mOwner and GCHandle.
	/// </summary>
	public abstract class _TVLDVDChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDChangeNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;
		
		public _TVLDVDChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		/// <summary>
		/// The native first argument is ignored here. The sender passed on is always mOwner, and
		/// the two integers become NumItems and CurrentItem.
		/// </summary>
		private void Dispatch(System.Object P1, int P2, int P3)
		{
			mCallBack( mOwner, 
				new DVDChangeNotifyArgs( P2, P3 ) ) ;
		}
		
		/// <summary>
		/// Entry point called by native code. __Instance__ is the pointer made from this handler's
		/// GCHandle in AddReffInt, so FromIntPtr recovers the handler object. __Handler__Instance__
		/// is not used.
		/// </summary>
		static void StaticDispatch(
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, int P2, int P3)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1 , P2, P3 );
		}

		/// <summary>
		/// Dropping the delegate reference lets the next AddReffInt register a fresh callback.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		/// <summary>
		/// Registers with native code only once: nothing happens if a delegate already exists or
		/// the native handle is zero. Repeated calls with a valid handle therefore do not stack up
		/// several native registrations.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					// The converted GCHandle is the opaque value native code passes back as
					// __Instance__. It is the only link from the callback to this object.
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		/// <summary>
		/// Native code calls this signature: an extra leading pointer, then the instance pointer,
		/// then the event's own arguments. The order must match what StaticDispatch expects.
		/// </summary>
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, int P2, int P3) ;

		/// <summary>
		/// Keeping the delegate in a field stops the garbage collector from reclaiming it while
		/// native code still holds its function pointer.
		/// </summary>
		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Wraps the single bool that the availability callback delivers.
	/// </summary>
	public class DVDAvailableNotifyArgs : EventArgs
	{
		private bool _m_Available ;
		public bool Available{ get{ return _m_Available ; }}
		
		public DVDAvailableNotifyArgs(bool _a_Available)
		{
			_m_Available = _a_Available ;
		}

	}

	/// <summary>
	/// Follows the same registration and dispatch pattern as the change-notify handler, but its
	/// callback carries one bool, which becomes DVDAvailableNotifyArgs.Available.
	/// </summary>
	public abstract class _TVLDVDAvailableNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDAvailableNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;
		
		public _TVLDVDAvailableNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, bool P2)
		{
			mCallBack( mOwner, 
				new DVDAvailableNotifyArgs( P2 ) ) ;
		}
		
		static void StaticDispatch(
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, bool P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDAvailableNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1 , P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, bool P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Wraps the single float from the float-change callback.
	/// </summary>
	public class DVDFloatChangeNotifyArgs : EventArgs
	{
		private float _m_AValue ;
		public float Value{ get{ return _m_AValue ; }}
		
		public DVDFloatChangeNotifyArgs(float _a_AValue)
		{
			_m_AValue = _a_AValue ;
		}

	}

	/// <summary>
	/// Follows the same bridging pattern, with a float as the only event value after the ignored
	/// sender pointer.
	/// </summary>
	public abstract class _TVLDVDFloatChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDFloatChangeNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;
		
		public _TVLDVDFloatChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, float P2)
		{
			mCallBack( mOwner, 
				new DVDFloatChangeNotifyArgs( P2 ) ) ;
		}
		
		static void StaticDispatch(
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, float P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDFloatChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1 , P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, float P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Wraps the single int from the integer-change callback.
	/// </summary>
	public class DVDIntegerChangeNotifyArgs : EventArgs
	{
		private int _m_AValue ;
		public int Value{ get{ return _m_AValue ; }}
		
		public DVDIntegerChangeNotifyArgs(int _a_AValue)
		{
			_m_AValue = _a_AValue ;
		}

	}

	/// <summary>
	/// Follows the same bridging pattern, with one int as the event value, delivered through
	/// DVDIntegerChangeNotifyArgs.
	/// </summary>
	public abstract class _TVLDVDIntegerChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDIntegerChangeNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;
		
		public _TVLDVDIntegerChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, int P2)
		{
			mCallBack( mOwner, 
				new DVDIntegerChangeNotifyArgs( P2 ) ) ;
		}
		
		static void StaticDispatch(
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, int P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDIntegerChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1 , P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__, 
			IntPtr __Instance__, IntPtr P1, int P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Holds the DVDDomain value for a domain-change event and exposes it read-only.
	/// </summary>
	public class DVDDomainChangeNotifyArgs : EventArgs
	{
		private DVDDomain _m_ADomain ;
		public DVDDomain Domain{ get{ return _m_ADomain ; }}
		
		public DVDDomainChangeNotifyArgs(DVDDomain _a_ADomain)
		{
			_m_ADomain = _a_ADomain ;
		}

	}

}
