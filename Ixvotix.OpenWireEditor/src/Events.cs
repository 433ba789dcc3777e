/*
 * Declares the handler signatures the editor's events use. Each takes the sender as object plus
 * its own argument type, matching the standard .NET event pattern, so any method with a compatible
 * signature can subscribe. The argument types come from the imported namespaces, and no logic
 * lives here.
 */

#pragma warning disable 1591

namespace
	Ixvotix.OpenWireEditor
{
/// <summary>
/// Every delegate has a distinct argument type, so a handler written for one cannot be attached to
/// an event of another type. This holds even where the names differ only slightly, as with
/// TOWPinConnectNotify and TOWPinConnectAfterNotify.
/// </summary>
public delegate void DrawMouseEvent( object Sender, DrawMouseEventArgs Args );
public delegate void TOWComponentElementNotify( object Sender, TOWComponentElementNotifyArgs Args );
public delegate void TOWComponentIntegerNotify( object Sender, TOWComponentIntegerNotifyArgs Args );
public delegate void TOWComponentNotify( object Sender, TOWComponentNotifyArgs Args );
public delegate void TOWComponentSetIntegerNotify( object Sender, TOWComponentSetIntegerNotifyArgs Args );
public delegate void TOWComponentStringNotify( object Sender, TOWComponentStringNotifyArgs Args );
public delegate void TOWDelegatedComponentNotify( object Sender, TOWDelegatedComponentNotifyArgs Args );
public delegate void TOWGetStreamThicknessColorFromIDNotify( object Sender, TOWGetStreamThicknessColorFromIDNotifyArgs Args );
public delegate void TOWPinBitmapNotify( object Sender, TOWPinBitmapNotifyArgs Args );
public delegate void TOWPinBoolStringNotify( object Sender, TOWPinBoolStringNotifyArgs Args );
public delegate void TOWPinBooleanNotify( object Sender, TOWPinBooleanNotifyArgs Args );
public delegate void TOWPinByIndexNotify( object Sender, TOWPinByIndexNotifyArgs Args );
public delegate void TOWPinConnectAfterNotify( object Sender, TOWPinConnectAfterNotifyArgs Args );
public delegate void TOWPinConnectNotify( object Sender, TOWPinConnectNotifyArgs Args );
public delegate void TOWPinConnectionStringNotify( object Sender, TOWPinConnectionStringNotifyArgs Args );
public delegate void TOWPinDisconnectNotify( object Sender, TOWPinDisconnectNotifyArgs Args );
public delegate void TOWPinIdentsNotify( object Sender, TOWPinIdentsNotifyArgs Args );
public delegate void TOWPinIntegerNotify( object Sender, TOWPinIntegerNotifyArgs Args );
public delegate void TOWPinIntegerSetNotify( object Sender, TOWPinIntegerSetNotifyArgs Args );
public delegate void TOWPinPointerNotify( object Sender, TOWPinPointerNotifyArgs Args );
public delegate void TOWPinStringByIndexNotify( object Sender, TOWPinStringByIndexNotifyArgs Args );
public delegate void TOWPinStringNotify( object Sender, TOWPinStringNotifyArgs Args );
public delegate void TOWPinStringSetByIndexNotify( object Sender, TOWPinStringSetByIndexNotifyArgs Args );
public delegate void TOWPinStringSetterNotify( object Sender, TOWPinStringSetterNotifyArgs Args );
}
