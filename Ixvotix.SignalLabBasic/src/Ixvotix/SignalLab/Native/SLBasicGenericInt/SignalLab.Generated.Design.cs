// Design-time classes of the generated unit; built in 019 (Ixvotix.BasicLab.Design) with VclComponentDesignerImpl.
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Vcl
{
/// <summary>
/// Integer codes for designer notifications: 0 means the component was modified, and 1 asks for its
/// property dialog.
/// </summary>
public class DialogConsts
{
	public const int dnModified = 0;
	public const int dnShowPropertyDialog = 1;
}
}

namespace Vcl
{
// ComponentDesigner support

internal class VclWindowService : System.Windows.Forms.Design.IWindowsFormsEditorService
{
	/// <summary>
	/// Supplies the owner window for every dialog shown through this service.
	/// </summary>
	private System.Windows.Forms.Design.IUIService fUIService;
	/// <summary>
	/// Receives OnModify after a dialog closes with an accepted result.
	/// </summary>
	private VclComponentDesignerImpl fDesigner;

	public VclWindowService(System.Windows.Forms.Design.IUIService aUIService, VclComponentDesignerImpl aDesigner)
	{
		fUIService = aUIService;
		fDesigner = aDesigner;
	}

  	/// <summary>
  	/// Both drop-down members are empty, so an editor that asks for a drop-down gets no UI, and
  	/// closing one does nothing.
  	/// </summary>
  	public virtual void CloseDropDown()
	{
	}

	public virtual void DropDownControl(System.Windows.Forms.Control control)
	{
	}

	public virtual System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.Form dialog)
	{
		System.Windows.Forms.DialogResult result = dialog.ShowDialog(fUIService.GetDialogOwnerWindow());

		// Every result except Cancel and Abort marks the component modified, including OK, Yes, No
		// and None.
		if(
			(result != System.Windows.Forms.DialogResult.Cancel) &&
			(result != System.Windows.Forms.DialogResult.Abort)
		)
			fDesigner.OnModify();

		return result;
	}
}

public class DesignerContext : System.ComponentModel.ITypeDescriptorContext, IServiceProvider
{
	private VclComponentDesignerImpl _host;
	protected System.ComponentModel.IContainer _container;
	protected object _instance;
	protected System.ComponentModel.PropertyDescriptor _property;

	public virtual void OnComponentChanged()
	{
	}

	/// <summary>
	/// Always returns true, so no change is ever vetoed.
	/// </summary>
	public virtual bool OnComponentChanging()
	{
		return true;
	}

	/// <summary>
	/// Resolves a dotted path one segment at a time. For example, "Font.Size" looks up Font on
	/// instance, takes its value, and recurses with "Size" on that value. As a side effect,
	/// _instance becomes the object that owns the final property. An unknown middle segment yields
	/// a null descriptor, and its GetValue call then throws NullReferenceException.
	/// </summary>
	protected System.ComponentModel.PropertyDescriptor GetProperty( object instance, string property_name )
	{
		int index = property_name.IndexOf('.');
		if( index >= 0 )
		{
			string next_name = property_name.Remove( 0, index + 1 );
			string iName = property_name.Substring( 0, index );
			System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(instance)[iName];
			object local_instance = prop.GetValue( instance );
			_instance = local_instance;
			return GetProperty( local_instance, next_name );
		}

		// For the last segment, the collection indexer returns null when no property has that
		// name.
		return System.ComponentModel.TypeDescriptor.GetProperties(instance)[property_name];

	}

	public virtual System.ComponentModel.IContainer Container
	{
		get { return _container; }
	}

	public virtual object Instance { get { return _instance; } }
	public virtual System.ComponentModel.PropertyDescriptor PropertyDescriptor { get { return _property; } }

	public virtual object GetService( System.Type serviceType )
	{
		// Service requests are delegated to the designer implementation.
		return _host.GetIntService( serviceType );
	}

	public DesignerContext( VclComponentDesignerImpl host, System.ComponentModel.IContainer container, object instance, string aProperty )
	{
		_host = host;
		_container = container;
		_instance = instance;
		// This must run after _instance is set, because GetProperty may replace it with a nested
		// object for dotted names.
		_property = GetProperty( instance, aProperty );
	}
}

}

namespace Vcl
{
/// <summary>
/// Binds one verb index to its designer, so a single handler signature can serve every verb.
/// </summary>
public class VclDesignerVerbItem
{
	private VclComponentDesignerImpl Owner;
	private int Index;

	public VclDesignerVerbItem( VclComponentDesignerImpl owner, int index )
	{
		Owner = owner;
		Index = index;
	}

	public void OnExecute(object sender, System.EventArgs e)
	{
		// The sender and event args are dropped; only the stored index reaches the designer.
		Owner.OnExecute( Index );
	}
}
}
