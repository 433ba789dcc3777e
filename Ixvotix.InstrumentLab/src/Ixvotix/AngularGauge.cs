/*
 * Wraps a native angular gauge control for the .NET designer and runtime, reading and writing its
 * properties through a native handle. While there is no handle, or while a snapshot is held,
 * TabStop is kept in a private buffer. VCL_PopulateStorage fills that buffer from the live
 * instance, and VCL_PopulateFromStorage writes it back and drops it. Construction and
 * MakeVCLInstance run _VCL_InitializeDefaults, which opens the native instance, lets the base set
 * up value storage and the input pin, then copies TabStop and creates a fresh Background wrapper
 * that is disposed with the gauge.
 */
using System;
namespace Ixvotix
{
namespace InstrumentLab
{
namespace LocalImports
{
/// <summary>
/// P/Invoke entry points that get and set Background and TabStop on a native instance pointer;
/// SetLastError=true lets a caller read the native error code with Marshal.GetLastWin32Error after
/// a call.
/// </summary>
internal class AngularGauge
{
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGauge_o_GetProperty_o_Background", SetLastError=true)]
	public static extern System.IntPtr ILAngularGauge_o_TILAngularGauge_o_GetProperty_o_Background(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGauge_o_SetProperty_o_Background", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILAngularGauge_o_SetProperty_o_Background(System.IntPtr _Instance, System.IntPtr _Value);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGauge_o_GetProperty_o_TabStop", SetLastError=true)]
	public static extern bool ILAngularGauge_o_TILAngularGauge_o_GetProperty_o_TabStop(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGauge_o_SetProperty_o_TabStop", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILAngularGauge_o_SetProperty_o_TabStop(System.IntPtr _Instance, bool _Value);

	public AngularGauge() {}
}
}


[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Angular gauge.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.AngularGauge.bmp")]
[System.ComponentModel.ToolboxItem(true)]
public class AngularGauge : ExternalAngularGauge
{
	/// <summary>
	/// Maps the native class name to this .NET type once, before the type is first used.
	/// </summary>
	static AngularGauge() {
		Vcl.TGlobalMap.RegisterVclName("TILAngularGauge", "Ixvotix.InstrumentLab.AngularGauge");
	}

	/// <summary>
	/// Calling this empty static method makes the runtime run the static constructor, and so the
	/// name registration, ahead of first real use.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	protected override bool GetIntHasTabStop() {
		return true;
	}

	protected override int GetIntColorType() {
		return 2;
	}

	/// <summary>
	/// Buffers TabStop while no native instance can take it; each VclTmpStorage slot tracks whether
	/// it was set, so a slot never written is skipped on restore.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> TabStop;
	}

	/// <summary>
	/// Non-null only between a snapshot and its restore, which is exactly what Get_Has_Storage
	/// reports.
	/// </summary>
	private AngularGauge.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		return !((object)(__VCL_TMP_Storage__) == null);
	}

	/// <summary>
	/// Snapshots only once: an existing buffer is left alone, so a second call does not overwrite
	/// buffered values with live ones. Without an own handle the buffer starts empty.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if ((object)(__VCL_TMP_Storage__) == null)
		{
			AngularGauge.__T_VCL_TMP_STORAGE__ nextStorage = new AngularGauge.__T_VCL_TMP_STORAGE__();
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				nextStorage.TabStop.Set(TabStop);
			}
			__VCL_TMP_Storage__ = nextStorage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr handle = Get_Own_Handle();
		// With no handle the buffer is kept for a later call.
		if(handle != System.IntPtr.Zero)
		{
			if((object)(__VCL_TMP_Storage__) != null)
			{
				AngularGauge.__T_VCL_TMP_STORAGE__ populateStorage = __VCL_TMP_Storage__;
				// The buffer is cleared before the write so each snapshot is restored at most
				// once.
				__VCL_TMP_Storage__ = null;
				if(populateStorage.TabStop.IsAssigned()) TabStop = populateStorage.TabStop.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the background settings of the Gauge.")]
	[System.ComponentModel.Browsable(true)]
	public virtual Ixvotix.BasicLab.ControlBackground Background
	{
		get
		{
			return __m_VCL_Background;
		}
		set
		{
			System.IDisposable was = __m_VCL_Background;
			Remove_VCL_Child(__m_VCL_Background);
			// The new wrapper is built from value, and value is then disposed, so an object a
			// caller assigns must not be used afterwards; the old wrapper is detached before it is
			// disposed.
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground((Vcl.IVclContainer)this, "Background", value);
			Vcl.VclProperty.DisposeElement(ref was);
			((Vcl.VclProperty)value).Dispose();
		}
	}
	private Ixvotix.BasicLab.ControlBackground __m_VCL_Background;
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	public virtual bool TabStop
	{
		get
		{
			return base.TabStop;
		}
		set
		{
			base.TabStop = value;
		}
	}

	/// <summary>
	/// Drops buffered values without applying them, including the Background wrapper's own buffer,
	/// then the base class's.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		((Vcl.VclProperty)__m_VCL_Background).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Re-creates the native instance only outside an update; when not called from AddRange,
	/// buffered values are dropped after it.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if (m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if (!FromAddRange) VCL_DestroyIntStorage();
		}
	}

	public AngularGauge() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	/// <summary>
	/// Raising m_InUpdate during setup makes OpenVcl's third argument false unless m_FromDesignMode
	/// is set; the counter is back to its old value afterwards.
	/// </summary>
	public AngularGauge(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public AngularGauge(System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public AngularGauge(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public AngularGauge(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	protected AngularGauge(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		// The instance is opened first so the base setup and the TabStop read below have a handle
		// to work with.
		if(!Opened) OpenVcl("TILAngularGauge", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults(FormInitSection, true);
		if(Get_VCL_Handle() != System.IntPtr.Zero)
		{
			// Saving and restoring fInInit keeps the TabStop assignment from leaving the init flag
			// changed.
			bool was = fInInit;
			// Any non-zero native integer gives true.
			TabStop = Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0;
			fInInit = was;
		}
		// Runs on every initialization, so a re-created instance gets a fresh Background wrapper
		// and the previous one is detached and disposed.
		System.IDisposable oldBackground = __m_VCL_Background;
		Remove_VCL_Child(__m_VCL_Background);
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground((Vcl.IVclContainer)this, "Background");
		Vcl.VclProperty.DisposeElement(ref oldBackground);
	}

	~AngularGauge()
	{
		Dispose(false);
	}

	/// <summary>
	/// Background is released before the base class tears down the rest.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Background);
		base.__INT_Disposed(disposing);
	}
}
}
}
