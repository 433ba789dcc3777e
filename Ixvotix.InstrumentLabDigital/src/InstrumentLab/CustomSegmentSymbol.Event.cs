/*
 * Carries a native segment-symbol callback into a managed event. Native code calls StaticDispatch
 * with a pointer to a GC handle of the handler, and that pointer is turned back into the handler
 * object. The raw segments pointer is wrapped in a CustomSegments object and passed, with column,
 * row and symbol, in a CustomSegmentSymbolArgs to the stored callback.
 */
namespace Ixvotix.InstrumentLab
{
public class CustomSegmentSymbolArgs : System.EventArgs
{
	private uint _m_Col;

	public uint Col
	{ 
        get { return _m_Col; }
    }

	private uint _m_Row;

	public uint Row
	{ 
        get { return _m_Row; }
    }

	private char _m_Symbol;

	public char Symbol
	{ 
        get { return _m_Symbol; }
    }

	private Ixvotix.InstrumentLab.CustomSegments _m_Segments;

	public Ixvotix.InstrumentLab.CustomSegments Segments
	{ 
        get { return _m_Segments; }
    }

	public CustomSegmentSymbolArgs( uint _a_Col, uint _a_Row, char _a_Symbol, Ixvotix.InstrumentLab.CustomSegments _a_Segments )
	{
		_m_Col = _a_Col;
		_m_Row = _a_Row;
		_m_Symbol = _a_Symbol;
		_m_Segments = _a_Segments;
	}
}

public abstract class _TILCustomSegmentSymbol_EventHandler_ : Vcl._VCLBasicEventHandler_< Ixvotix.InstrumentLab.CustomSegmentSymbol >
{
	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, uint P2, uint P3, char P4, System.IntPtr P5 );

	/// <summary>
	/// Keeps the delegate passed to native code reachable, so it is not collected while native code
	/// may still call it.
	/// </summary>
	CallbackDelegateType m_Delegate;

	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

	public _TILCustomSegmentSymbol_EventHandler_( object aOwner ) : base( aOwner )
	{
	}
	/// <summary>
	/// P1, the native sender pointer, is not put into the args; the event's sender is mOwner.
	/// </summary>
	void Dispatch( System.Object P1, uint P2, uint P3, char P4, Ixvotix.InstrumentLab.CustomSegments P5 )
	{
		mCallBack.Invoke( mOwner, new CustomSegmentSymbolArgs( P2, P3, P4, P5 ) );
	}
	static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, uint P2, uint P3, char P4, System.IntPtr P5 )
	{
		((_TILCustomSegmentSymbol_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch( P1, P2, P3, P4, new Ixvotix.InstrumentLab.CustomSegments( P5 ) );
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Registers a delegate only once, and only for a non-zero handle. After IntClearDelegate, a
	/// later call registers a new delegate.
	/// </summary>
	protected override void AddReffInt( System.IntPtr aHandle )
	{
		if (m_Delegate == null && aHandle != System.IntPtr.Zero)
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			System.IntPtr __Instance__ = (System.IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Instance__ );
		}
	}
}
}
