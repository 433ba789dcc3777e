/*
 * Bridges the native text-processing callback to the managed ProcessData event. Native code calls
 * StaticDispatch with a GC handle to the handler object. The handler wraps the text and flag in
 * ProcessTextNotifyArgs, runs the managed delegate, and returns the possibly changed values: the
 * flag through its ref parameter and the text through a native setter.
 */
namespace Ixvotix.TextLab {

/// <summary>
/// Handlers may replace Text and SendOutputData; both are read back after the callback.
/// </summary>
public class ProcessTextNotifyArgs : System.EventArgs {
	private string	_m_AText;
	private bool	_m_ASendOutputData;

	public string Text { get{ return _m_AText; } set{ _m_AText = value;} }
	public bool SendOutputData { get{ return _m_ASendOutputData; } set{ _m_ASendOutputData = value;} }

	public ProcessTextNotifyArgs( string _a_AText, bool _a_ASendOutputData ) {
		_m_AText	= _a_AText;
		_m_ASendOutputData	= _a_ASendOutputData;
		}
	}




public abstract class _TTLProcessTextNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ProcessTextNotify>  {
	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, ref bool P3 );

	/// <summary>
	/// Keeping the delegate in a field keeps it reachable while native code holds a pointer to it.
	/// </summary>
	private CallbackDelegateType m_Delegate;
	public _TTLProcessTextNotify_EventHandler_( object aOwner ) : base(aOwner) {}
	
	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
	void Dispatch( object P1, ref string P2, ref bool P3 )
	{
		ProcessTextNotifyArgs l_Args = new ProcessTextNotifyArgs( P2,  P3 );
		mCallBack( mOwner, l_Args );
		P2 = l_Args.Text;
		P3 = l_Args.SendOutputData;
	}

	/// <summary>
	/// P2 arrives as an in-only string, so the edited text is written back through the native
	/// setter using __Handler__Instance__.
	/// </summary>
	private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, ref bool P3 )
	{
		((_TTLProcessTextNotify_EventHandler_) System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1, ref P2, ref P3 );
		Ixvotix.TextLab.LocalImports.T_TTLProcessTextNotify_Callback_Instance.TLGenericTextFilter_o_T_TTLProcessTextNotify_Callback_Instance_o_VarSetter_o_AText( __Handler__Instance__, P2 );
		}
		
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Creates and registers the callback once, and only for a non-zero handle; IntClearDelegate
	/// resets it so a later call registers again.
	/// </summary>
	protected override void AddReffInt( System.IntPtr aHandle )
	{
		if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) ) {
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			System.IntPtr l_GCHandle = (System.IntPtr) GCHandle;
			RegisterDelegate( aHandle, m_Delegate, l_GCHandle );
			}
		}
}
} // namespace Ixvotix.TextLab
