/*
 * Base control wrapper that exposes the native control's Visible flag with the same pending-store
 * scheme as the property wrappers. Values are held while there is no handle or while a store
 * exists, and VCL_PopulateFromStorage replays them once the native control is present. The Visible
 * setter also calls __VCL__SetVisible before it stores or forwards the value. InternalData is
 * routed through the base binary-data setter. Constructors differ in the arguments they pass to
 * the base and in the flags they give _VCL_InitializeDefaults.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;
using Ixvotix.SignalLab;
namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
internal class CustomControl
{
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_GetProperty_o_Visible", SetLastError = true)]
    public static extern bool LPControl_o_TLPCustomControl_o_GetProperty_o_Visible(IntPtr _Instance);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_Visible", SetLastError = true)]
    public static extern void LPControl_o_TLPCustomControl_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);
}
}

[Description(@"Base abstract class for Lab Packs controls.")]
[ToolboxItem(false)]
public partial class CustomControl : Vcl.VclControl
{
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Visible;
	}

	/// <summary>
	/// Null once values have been replayed; the getter then reads from native, and it returns true
	/// when there is neither a store nor a handle.
	/// </summary>
	private CustomControl.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	static CustomControl()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPCustomControl", "Ixvotix.SignalLab.CustomControl" );
	}

	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			CustomControl.__T_VCL_TMP_STORAGE__ TmpStore__ = new CustomControl.__T_VCL_TMP_STORAGE__();
			// With a handle, Visible is captured before the store is assigned, so the getter still
			// reads from native.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				{
					TmpStore__.Visible.Set(Visible);
				}
			}
			__VCL_TMP_Storage__ = TmpStore__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr LocalHandle__ = Get_Own_Handle();
		if(( LocalHandle__ != IntPtr.Zero )
		&& ( __VCL_TMP_Storage__ != null  )
		)
		{
			CustomControl.__T_VCL_TMP_STORAGE__ CurrentStore__ = __VCL_TMP_Storage__;
			// Detached before replaying, so the Visible setter sends the value to native.
			__VCL_TMP_Storage__ = null;
			if( CurrentStore__.Visible.IsAssigned() )
			{
				Visible = CurrentStore__.Visible.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DefaultValue(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	public virtual bool Visible
	{
		get
		{
			return __VCL_Getter_Visible( true );
		}
		set
		{
			// Called for every assignment, including those that are only held in the store.
			__VCL__SetVisible( value );
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new CustomControl.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Visible.Set(value);
				return;
			}
			LocalImports.CustomControl.LPControl_o_TLPCustomControl_o_SetProperty_o_Visible(Get_Own_Handle(), value);
		}
	}

	protected bool __VCL_Getter_Visible( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Visible.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.CustomControl.LPControl_o_TLPCustomControl_o_GetProperty_o_Visible( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable(false)]
	[DefaultValue(null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			// Writes go through __VCL_SetBinaryDataProperty; reads return the base value
			// unchanged.
			__VCL_SetBinaryDataProperty( value );
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// The only public constructor that passes from_default true to the base; initialization runs
	/// with both flags false.
	/// </summary>
	public CustomControl() : base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CustomControl( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Initialization is bracketed by m_InUpdate, and the first flag is true only when a root
		// was given.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public CustomControl( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public CustomControl(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CustomControl( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload brackets initialization with m_InLayerUpdate, and its first flag comes
		// from root != null rather than from FormInitSection.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Only chains to the base; no _VCL_InitializeDefaults call is made here.
	/// </summary>
	protected CustomControl( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

}

}
}
