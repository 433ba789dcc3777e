/*
 * Wraps the unit-scaling settings of a native scope X axis: AutoScale (default true) and Exponent
 * (default 0). Values are kept in a temporary storage object while there is no native handle or
 * while storage mode is active, and otherwise are read and written through P/Invoke calls on the
 * own handle. VCL_PopulateStorage copies live native values into storage, and
 * VCL_PopulateFromStorage writes the assigned ones back to the native object and leaves storage
 * mode. Constructors decide the starting mode from the container and can copy settings from
 * another instance.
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
[Description("Controls the way the units scaling will be done - Hz, KHz, MHz etc.")]
public class ScopeXAxisUnitScale : VclProperty
{
	/// <summary>
	/// Empty on purpose; calling it forces the static constructor, and so the type-name
	/// registration, to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Reports storage mode, in which values are buffered in managed memory rather than in the
	/// native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// The slots record assignment, so a value of false or 0 that was set can be told apart from
	/// one that was never set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> AutoScale;
		public VclTmpStorage<int> Exponent;
	}
	/// <summary>
	/// When this is null, property access goes directly to the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Repeated calls keep the first snapshot instead of overwriting buffered edits.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
			// With no native object there is nothing to snapshot, so the slots stay unassigned and
			// the getters report their defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				vcl_tmp_storage.AutoScale.Set( this.AutoScale );
				vcl_tmp_storage.Exponent.Set( this.Exponent );
			}
			__VCL_TMP_Storage__ = vcl_tmp_storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr handle = Get_Own_Handle();
		// Both a live handle and pending storage are needed; otherwise only the base class runs.
		if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ vcl_tmp_storage = __VCL_TMP_Storage__;
			// Clearing the field first makes the setters below call native code; left set, they
			// would just refill storage.
			__VCL_TMP_Storage__ = null;
			// Unassigned slots are skipped so the native object keeps its own current values.
			if( vcl_tmp_storage.AutoScale.IsAssigned() )
				this.AutoScale = vcl_tmp_storage.AutoScale.Get();
			if( vcl_tmp_storage.Exponent.IsAssigned() )
				this.Exponent = vcl_tmp_storage.Exponent.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Enables or disables the units units auto scale.")]
	[DefaultValue( true )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual bool AutoScale
	{
		get
		{
			return __VCL_Getter_AutoScale( true );
		}
		set
		{
			// Before a native object exists, a write creates storage on demand so the value is
			// kept for later.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Whenever storage exists it receives the write, even with a valid handle.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.AutoScale.Set( value );
			else
				Ixvotix.PlotLab.LocalImports.ScopeXAxisUnitScale.SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_AutoScale(Get_Own_Handle(), value);
		}
	}
	protected bool __VCL_Getter_AutoScale( bool _default_value_ )
	{
		// An assigned storage slot wins, then the native value, and last the supplied default.
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoScale.IsAssigned() )
			return __VCL_TMP_Storage__.AutoScale.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.ScopeXAxisUnitScale.SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_AutoScale(Get_Own_Handle());
		return _default_value_;
	}
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Specifies the desired scale - Hz, KHz, MHz, S, mS, nS etc.")]
	[DefaultValue( 0 )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual int Exponent
	{
		get
		{
			// 0 is passed as the fallback, which matches the DefaultValue attribute.
			return __VCL_Getter_Exponent( (int)0 );
		}
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Exponent.Set( value );
			else
				Ixvotix.PlotLab.LocalImports.ScopeXAxisUnitScale.SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_Exponent(Get_Own_Handle(), value);
		}
	}
	protected int __VCL_Getter_Exponent( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Exponent.IsAssigned() )
			return __VCL_TMP_Storage__.Exponent.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.ScopeXAxisUnitScale.SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_Exponent(Get_Own_Handle());
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage()
	{
		// Buffered values are dropped without being pushed, and later reads fall through to the
		// native object or the default.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers(IVclContainer container, ScopeXAxisUnitScale other)
	{
		// Storage mode follows the container: a container with storage makes this object buffer
		// too.
		if(( container != null ) && ( container.Get_Has_Storage() ))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		// Copying from another instance: only its assigned storage slots if it is in storage mode,
		// otherwise its current values when it has storage or a handle.
		if( other != null )
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.AutoScale.IsAssigned() )
					this.AutoScale = other.__VCL_TMP_Storage__.AutoScale.Get();
				if( other.__VCL_TMP_Storage__.Exponent.IsAssigned() )
					this.Exponent = other.__VCL_TMP_Storage__.Exponent.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero  ))
			{
				this.AutoScale = other.AutoScale;
				this.Exponent = other.Exponent;
			}
	}
	public ScopeXAxisUnitScale():base()
	{
		// No handle exists here, so storage is made up front and every setting is buffered.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public ScopeXAxisUnitScale(IVclContainer container):base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeXAxisUnitScale(IVclContainer container, string property_name):base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeXAxisUnitScale(IVclContainer container, string property_name, ScopeXAxisUnitScale other):base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeXAxisUnitScale(IVclContainer container, IntPtr handle):base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeXAxisUnitScale(IVclContainer container, IntPtr handle, ScopeXAxisUnitScale other):base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeXAxisUnitScale(IntPtr handle):base(handle)
	{
		// With only a handle and no container, storage is not created and the properties act on
		// the native object directly.
		_VCL_InitMembers(null, null);
	}
	static ScopeXAxisUnitScale()
	{
		TGlobalMap.RegisterVclName("TSLScopeXAxisUnitScale", "Ixvotix.PlotLab.ScopeXAxisUnitScale");
	}
}
}
namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations for the native getters and setters, each keyed by the instance handle.
	/// </summary>
	class ScopeXAxisUnitScale
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_AutoScale", SetLastError = true)]
		public static extern bool SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_AutoScale(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_AutoScale", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_AutoScale(IntPtr _Instance, bool _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_Exponent", SetLastError = true)]
		public static extern int SLScope_o_TSLScopeXAxisUnitScale_o_GetProperty_o_Exponent(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_Exponent", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeXAxisUnitScale_o_SetProperty_o_Exponent(IntPtr _Instance, int _Value);
	}
}
