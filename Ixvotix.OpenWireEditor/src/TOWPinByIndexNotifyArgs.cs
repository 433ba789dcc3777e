/*
 * Holds a caller-supplied index and a writable pointer-sized Result that a handler fills in for
 * that index.
 */
using System;

namespace Ixvotix.OpenWireEditor
{
public class TOWPinByIndexNotifyArgs : EventArgs
{
private IntPtr _m_AResult; public IntPtr Result { get{return _m_AResult;} set{_m_AResult = value;} }
private int _m_AIndex; public int Index { get{return _m_AIndex;} }

	public TOWPinByIndexNotifyArgs
    (
IntPtr _a_AResult, 
		int _a_AIndex	) : base()
	{
		_m_AResult = _a_AResult;
		_m_AIndex = _a_AIndex;
	}
}
} // namespace
