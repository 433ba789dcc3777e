/*
 * Registers a named settings class for queued input that adds no state or behavior of its own.
 * Every constructor just forwards its container, property name, handle or source object to
 * DisabledPersistent.
 */
namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Queuing Input settings class.")]
public class QueuedInputQueuing : Vcl.DisabledPersistent
{
	static QueuedInputQueuing()
	{
		Vcl.TGlobalMap.RegisterVclName("TALQueuedInputQueuing", "Ixvotix.AudioLab.QueuedInputQueuing");
	}
	/// <summary>
	/// Has no body; calling it runs the static constructor, which registers the native class name.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	public QueuedInputQueuing() : base()
	{}

	public QueuedInputQueuing( Vcl.IVclContainer container ) : base( container )
	{}

	public QueuedInputQueuing( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{}

	public QueuedInputQueuing( Vcl.IVclContainer container, string property_name, QueuedInputQueuing other ) : base( container, property_name, other )
	{}

	public QueuedInputQueuing( Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
	{}

	public QueuedInputQueuing( Vcl.IVclContainer container, global::System.IntPtr handle, QueuedInputQueuing other ) : base( container, handle, (Vcl.DisabledPersistent)other )
	{}

	public QueuedInputQueuing( global::System.IntPtr handle ) : base( handle )
	{}
}

}
}
