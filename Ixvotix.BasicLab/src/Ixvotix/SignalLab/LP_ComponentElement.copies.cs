// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Imports from the native package. Each entry takes the native instance handle as its first
/// argument, and the managed ComponentElement below passes Get_Own_Handle() as that handle.
/// </summary>
internal class  ComponentElement
{
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible", SetLastError = true) ]
	public extern static bool SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible", SetLastError = true) ]
	public extern static void SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible(System.IntPtr _Instance, bool _Value);

	/// <summary>
	/// Used by the GetHasEnable override, which passes the handle straight through with no storage
	/// fallback.
	/// </summary>
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable", SetLastError = true) ]
	public extern static bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(System.IntPtr _Instance);

	/// <summary>
	/// Used by the GetCanDisable override, which also calls it directly with the current handle.
	/// </summary>
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable", SetLastError = true) ]
	public extern static bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(System.IntPtr _Instance);

}
}

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Component element.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Component element.")]
public class ComponentElement : Ixvotix.SignalLab.ComponentItem
{
	/// <summary>
	/// Maps the native class name to this managed type name in the global map.
	/// </summary>
	static ComponentElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPComponentElement", "Ixvotix.SignalLab.ComponentElement" );
	}

	/// <summary>
	/// Empty on purpose: any call to a static member runs the static constructor first, so calling
	/// this forces the name registration.
	/// </summary>
	new public static void ____ForceInit____() {}

	/// <summary>
	/// Holds Visible while there is no native handle. While it is non-null, every read and write of
	/// Visible uses it instead of the native side.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ local = new __T_VCL_TMP_STORAGE__();
			// Visible is read before local is stored in the field, so the getter still reads the
			// native value rather than the new, empty storage.
			if( Get_Own_Handle() != System.IntPtr.Zero )
				local.Visible.Set( Visible );
			__VCL_TMP_Storage__ = local;
		}
		// The base storage step runs only after this class's own storage is in place.
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr nHandle = Get_Own_Handle();
		if( nHandle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ local = __VCL_TMP_Storage__;
				// The field is cleared before Visible is assigned, so the setter writes to the
				// native side instead of back into storage.
				__VCL_TMP_Storage__ = null;
				// Only a value that was actually set is written back; an unset value leaves the
				// native default in place.
				if( local.Visible.IsAssigned() )
					Visible = local.Visible.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	/// <summary>
	/// Description: Specifies if the components element will be visible.
	/// </summary>
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies if the components element will be visible.")]
	public virtual bool Visible
	{
		get
		{
			// The fallback true matches the DefaultValue attribute and is used when there is
			// neither storage nor a handle.
			return __VCL_Getter_Visible( true );
		}
		set
		{
			// With no handle, storage is created on demand so the value is kept until a native
			// object exists. With a handle and no storage, the value goes straight to the native
			// setter.
			if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Visible.Set( value );
			else
				SignalLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Read order: storage first, then the native getter when a handle exists, else the given
	/// default.
	/// </summary>
	protected bool __VCL_Getter_Visible(bool _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Visible.Get();
		System.IntPtr _instance = Get_Own_Handle();
		if( _instance != System.IntPtr.Zero )
			return SignalLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible( _instance );
		return _default_value_;
	}
	public override bool GetHasEnable()
	{
		return SignalLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(Get_Own_Handle());
	}
	public override bool GetCanDisable()
	{
		return SignalLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(Get_Own_Handle());
	}
	/// <summary>
	/// Drops any pending stored value without writing it to the native side.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// The only public constructor that passes true for from_default to the base.
	/// </summary>
	public ComponentElement() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public ComponentElement( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// The base counter m_InUpdate is raised while the defaults are applied and lowered right
		// after.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public ComponentElement( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	public ComponentElement( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	/// <summary>
	/// The first argument comes from root != null, not from FormInitSection. This overload raises
	/// m_InLayerUpdate rather than m_InUpdate.
	/// </summary>
	public ComponentElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	/// <summary>
	/// Passes straight to the base without calling _VCL_InitializeDefaults.
	/// </summary>
	protected ComponentElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage< bool > Visible;
	} //class ComponentElement::__T_VCL_TMP_STORAGE__
} //class Ixvotix.SignalLab.ComponentElement
}
