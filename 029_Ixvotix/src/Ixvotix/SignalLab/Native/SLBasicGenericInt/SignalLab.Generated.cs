using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.SignalLab
{
public class RemoveCollectionControlArgs : System.EventArgs
{
	private System.ComponentModel.Component _m_AComp;
	public System.ComponentModel.Component Comp { get { return _m_AComp; } }
	public RemoveCollectionControlArgs( System.ComponentModel.Component _a_AComp )
	{
		_m_AComp = _a_AComp;
	}
}
}

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Description( "Rotation properties class." )]
[System.ComponentModel.ToolboxItem( false )]
public class Rotation : BasicControlProperty
{
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null ) {
			__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != 0 ) {
				tmp_storage.Angle.Set( this.Angle );
				tmp_storage.Width.Set( this.Width );
			}
			__VCL_TMP_Storage__ = tmp_storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		int iHandle = this.Get_Own_Handle();
		if( iHandle != 0 && __VCL_TMP_Storage__ != null ) {
			// Make sure future access after .Angle don't land in expired instance
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( tmp_storage.Angle.IsAssigned() ) {
				this.Angle = tmp_storage.Angle.Get();
			}
			if( tmp_storage.Width.IsAssigned() ) {
				this.Width = tmp_storage.Width.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<float> Angle;
		public VclTmpStorage<float> Width;
	}

	[System.ComponentModel.Description("Specifies the angle of the rotation.")]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(0f)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual float Angle
	{
		get {
			return __VCL_Getter_Angle(0F);
		}
		set {
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Angle.Set( value );
				return;
			}
			Vcl.Native.Access.VCL_SetFloatProperty( Get_VCL_Handle(), "Angle", value );
		}
	}

	protected float __VCL_Getter_Angle( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Angle.Get();
		if( Get_Own_Handle() != 0 ) {
			float _local_Value_ = Vcl.Native.Access.VCL_GetFloatProperty( Get_VCL_Handle(), "Angle" );
			return (float)( _local_Value_ );
		}
		return _default_value_;
	}

	[System.ComponentModel.Description("Specifies the width of the component when rotated to arbitrary angle.")]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(20f)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual float Width
	{
		get {
			return __VCL_Getter_Width(20F);
		}
		set {
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Width.Set( value );
				return;
			}
			Vcl.Native.Access.VCL_SetFloatProperty( Get_VCL_Handle(), "Width", value );
		}
	}

	protected float __VCL_Getter_Width( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Width.Get();
		if( Get_Own_Handle() != 0 ) {
			float _local_Value_ = Vcl.Native.Access.VCL_GetFloatProperty( Get_VCL_Handle(), "Width" );
			return (float)( _local_Value_ );
		}
		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	private void _VCL_InitMembers( IVclContainer container, Rotation other )
	{
		if(container != null)
		{
			if(container.Get_Has_Storage())
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
		}
		if(other != null)
		{
			if( other.__VCL_TMP_Storage__ != null ) {
				if( other.__VCL_TMP_Storage__.Angle.IsAssigned() ) {
					Angle = other.__VCL_TMP_Storage__.Angle.Get();
				}
				if( other.__VCL_TMP_Storage__.Width.IsAssigned() ) {
					Width = other.__VCL_TMP_Storage__.Width.Get();
				}
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != 0 ) {
				Angle = other.Angle;
				Width = other.Width;
			}
		}
	}

	public Rotation()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public Rotation( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, string property_name, Rotation other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Rotation( IVclContainer container, int handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, int handle, Rotation other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Rotation( int handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}
}

namespace Vcl
{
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
	private System.Windows.Forms.Design.IUIService fUIService;
	private VclComponentDesignerImpl fDesigner;

	public VclWindowService(System.Windows.Forms.Design.IUIService aUIService, VclComponentDesignerImpl aDesigner)
	{
		fUIService = aUIService;
		fDesigner = aDesigner;
	}

  	public virtual void CloseDropDown()
	{
	}

	public virtual void DropDownControl(System.Windows.Forms.Control control)
	{
	}

	public virtual System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.Form dialog)
	{
		System.Windows.Forms.DialogResult result = dialog.ShowDialog(fUIService.GetDialogOwnerWindow());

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

	public virtual bool OnComponentChanging()
	{
		return true;
	}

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
		return _host.GetIntService( serviceType );
	}

	public DesignerContext( VclComponentDesignerImpl host, System.ComponentModel.IContainer container, object instance, string aProperty )
	{
		_host = host;
		_container = container;
		_instance = instance;
		_property = GetProperty( instance, aProperty );
	}
}

}

namespace Vcl
{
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
		Owner.OnExecute( Index );
	}
}
}
