/*
 * Holds two settings of a native scope object, Autosize (default true) and Value (default 1024).
 * Each setting lives either in a private temporary storage object or in the native object reached
 * through P/Invoke and the own handle. A getter checks storage first, then the handle, then the
 * default. A setter writes to storage whenever storage exists or there is no handle, and otherwise
 * calls native code. VCL_PopulateStorage snapshots native values into a new storage object;
 * VCL_PopulateFromStorage drops the storage and pushes its assigned values to the native object
 * once a handle exists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using System.Drawing.Design;
namespace Ixvotix.PlotLab
{
[ToolboxItem(false)]
[Description("Max Sample settings class.")]
public class ScopeMaxSample : VclProperty
{
	/// <summary>
	/// Empty; a call triggers the static constructor and so the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// True while values are held locally instead of in the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// Each slot tracks whether it was assigned, so unassigned values are never pushed or copied.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Autosize;
		public VclTmpStorage<uint> Value;
	}
	/// <summary>
	/// Null means reads and writes go to the native object through the handle.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Only the first call takes a snapshot; an existing storage object keeps its values
		// unchanged.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
			// Without a handle the storage starts empty, so getters return their defaults until
			// something is set.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				vcl_tmp_storage.Autosize.Set( this.Autosize );
				vcl_tmp_storage.Value.Set( this.Value );
			}
			__VCL_TMP_Storage__ = vcl_tmp_storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr handle = Get_Own_Handle();
		if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ vcl_tmp_storage = __VCL_TMP_Storage__;
			// Storage is cleared before the assignments below, so the setters go to the native
			// object instead of writing back into storage.
			__VCL_TMP_Storage__ = null;
			// Only assigned slots are pushed; any other setting keeps whatever the native object
			// already has.
			if( vcl_tmp_storage.Autosize.IsAssigned() )
				this.Autosize = vcl_tmp_storage.Autosize.Get();
			if( vcl_tmp_storage.Value.IsAssigned() )
				this.Value = vcl_tmp_storage.Value.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Specifies if the scope will auto size the maximum number of samples per channel.")]
	[DefaultValue( true )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual bool Autosize
	{
		get
		{
			return __VCL_Getter_Autosize( true );
		}
		set
		{
			// With neither a handle nor storage, storage is created so the write is not lost.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Storage takes precedence even when a handle exists, for example between
			// VCL_PopulateStorage and VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Autosize.Set( value );
			else
				Ixvotix.PlotLab.LocalImports.ScopeMaxSample.SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Autosize(Get_Own_Handle(), value);
		}
	}
	protected bool __VCL_Getter_Autosize( bool _default_value_ )
	{
		// Lookup order is storage slot if assigned, then native value, then the caller's default.
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Autosize.IsAssigned() )
			return __VCL_TMP_Storage__.Autosize.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.ScopeMaxSample.SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Autosize(Get_Own_Handle());
		return _default_value_;
	}
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("User defined number of samples per channel.")]
	[DefaultValue( 1024 )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual uint Value
	{
		get
		{
			return __VCL_Getter_Value( (uint)1024 );
		}
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Value.Set( value );
			else
				Ixvotix.PlotLab.LocalImports.ScopeMaxSample.SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Value(Get_Own_Handle(), value);
		}
	}
	protected uint __VCL_Getter_Value( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned() )
			return __VCL_TMP_Storage__.Value.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.ScopeMaxSample.SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Value(Get_Own_Handle());
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage()
	{
		// After this, reads go to the native object or fall back to defaults, and unassigned
		// buffered values are discarded.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers(IVclContainer container, ScopeMaxSample other)
	{
		// Storage is created whenever the container keeps storage, so this object buffers its
		// values along with the container.
		if(( container != null ) && ( container.Get_Has_Storage() ))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		// A source in storage mode contributes only its assigned slots; otherwise the live values
		// are copied through its getters.
		if( other != null )
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Autosize.IsAssigned() )
					this.Autosize = other.__VCL_TMP_Storage__.Autosize.Get();
				if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					this.Value = other.__VCL_TMP_Storage__.Value.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero  ))
			{
				this.Autosize = other.Autosize;
				this.Value = other.Value;
			}
	}
	public ScopeMaxSample():base()
	{
		// The parameterless form has no handle, so it always buffers values locally.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public ScopeMaxSample(IVclContainer container):base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeMaxSample(IVclContainer container, string property_name):base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeMaxSample(IVclContainer container, string property_name, ScopeMaxSample other):base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeMaxSample(IVclContainer container, IntPtr handle):base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeMaxSample(IVclContainer container, IntPtr handle, ScopeMaxSample other):base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeMaxSample(IntPtr handle):base(handle)
	{
		// No storage is created here, so when a handle was given, setters write straight to the
		// native object.
		_VCL_InitMembers(null, null);
	}
	static ScopeMaxSample()
	{
		TGlobalMap.RegisterVclName("TSLScopeMaxSample", "Ixvotix.PlotLab.ScopeMaxSample");
	}
}
}
namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Native get and set entry points; each takes the instance handle as its first argument.
	/// </summary>
	class ScopeMaxSample
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Autosize", SetLastError = true)]
		public static extern bool SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Autosize(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Autosize", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Autosize(IntPtr _Instance, bool _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Value", SetLastError = true)]
		public static extern uint SLScope_o_TSLScopeMaxSample_o_GetProperty_o_Value(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeMaxSample_o_SetProperty_o_Value(IntPtr _Instance, uint _Value);
	}
}
