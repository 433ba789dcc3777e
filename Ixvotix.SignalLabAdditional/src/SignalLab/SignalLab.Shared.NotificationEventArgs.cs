/*
 * Declares callback signatures for value-change notifications, one per value type, each taking the
 * sender and a typed arguments object.
 */
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Every delegate here has the shape (object Sender, XArgs Args), so handlers differ only in
	/// which arguments class they read.
	/// </summary>
	public delegate void BooleanValueNotify( object Sender, BooleanValueNotifyArgs Args );
	public delegate void AlphaColorValueNotify( object Sender, AlphaColorValueNotifyArgs Args );
	public delegate void ColorValueNotify( object Sender, ColorValueNotifyArgs Args );
	public delegate void DateTimeValueNotify( object Sender, DateTimeValueNotifyArgs Args );
	public delegate void FloatValueNotify( object Sender, FloatValueNotifyArgs Args );
	public delegate void Int16ValueNotify( object Sender, Int16ValueNotifyArgs Args );
	public delegate void Int64ValueNotify( object Sender, Int64ValueNotifyArgs Args );
	public delegate void Int8ValueNotify( object Sender, Int8ValueNotifyArgs Args );
	public delegate void IntegerValueNotify( object Sender, IntegerValueNotifyArgs Args );
	/// <summary>
	/// Float and Real are distinct delegate types with distinct argument classes, so an instance of
	/// one cannot be assigned to a variable of the other.
	/// </summary>
	public delegate void RealValueNotify( object Sender, RealValueNotifyArgs Args );
	public delegate void UInt16ValueNotify( object Sender, UInt16ValueNotifyArgs Args );
	public delegate void UInt64ValueNotify( object Sender, UInt64ValueNotifyArgs Args );
	public delegate void UInt8ValueNotify( object Sender, UInt8ValueNotifyArgs Args );
	public delegate void UnsignedValueNotify( object Sender, UnsignedValueNotifyArgs Args );
}
