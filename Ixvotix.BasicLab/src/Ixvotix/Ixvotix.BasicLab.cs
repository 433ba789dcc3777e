/*
 * Wraps native lab objects through P/Invoke so each property has one of two homes: a pending store
 * while no native handle exists, and the native object once it does. Getters check an assigned
 * pending value first, then the native value, then a fixed default. Setters write into the store
 * when there is no handle or a store already exists, and otherwise call the native setter.
 * VCL_PopulateStorage snapshots live native values into the store, and VCL_PopulateFromStorage
 * replays them once a handle exists. ParallelProcessingEngine owns a ParallelProcessingPool child,
 * which is created in every constructor, swapped by the Pool setter and disposed with the engine.
 */
using System;

using Vcl;

namespace Ixvotix
{
namespace BasicLab
{
namespace LocalImports
{
/// <summary>
/// Native entry points for the transparent control; every call takes the native instance pointer as
/// its first argument.
/// </summary>
internal class TransparentControl
{
    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent", SetLastError=true)]
	public static extern bool LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent", SetLastError=true)]
	public static extern void LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent(IntPtr _Instance, bool _Value);

	/// <summary>
	/// The bitmap travels as a GDI bitmap handle passed by reference; the managed wrapper creates
	/// it and deletes it after the call returns.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap", SetLastError=true)]
	public static extern void LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap(IntPtr _Instance, ref IntPtr ABitmap);
}
}


/// <summary>
/// Base class for LabPacks transparent controls.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Base class for LabPacks transparent controls.")]
public class TransparentControl: ControlDrawLayer
{
	/// <summary>
	/// Holds values written while there is no native object, one slot per property; IsAssigned
	/// tells a slot that was set from one that never was.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Transparent;
	}
	/// <summary>
	/// While null, reads and writes go straight to the native object; while non-null, the store
	/// answers first and absorbs writes.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
	/// <summary>
	/// Resolution order is an assigned pending value, then the native value if a handle exists,
	/// then the caller's default. For example, a fresh control with no handle and no writes returns
	/// false, and after Transparent = true it returns true from the store.
	/// </summary>
	protected bool __VCL_Getter_Transparent( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Transparent.IsAssigned() )
			return __VCL_TMP_Storage__.Transparent.Get();
			
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent(Get_Own_Handle());
		return _default_value_;
	}
	
	/// <summary>
	/// Maps the native class name to this .NET type in the global map; it runs once, before the
	/// type is first used.
	/// </summary>
	static TransparentControl()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPTransparentControl", "Ixvotix.BasicLab.TransparentControl");
	}

	/// <summary>
	/// The body is empty on purpose: calling it forces the static constructor, and so the name
	/// registration, to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	/// <summary>
	/// Switches to store mode. When a handle exists, the live native value is copied in first, so
	/// reads keep returning it after the switch. An existing store is left untouched so pending
	/// values are not overwritten.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var LTemp = new __T_VCL_TMP_STORAGE__();
			__VCL_TMP_Storage__ = LTemp;
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// The slot is still unassigned here, so the getter falls through to the native
				// value.
				__VCL_TMP_Storage__.Transparent.Set( Transparent );
			}
		}
		
		base.VCL_PopulateStorage( InvalidateHandle);
	}
	
	/// <summary>
	/// Pushes pending values into the native object, but only once a handle exists; without one,
	/// the store is kept for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		var LHandle = Get_Own_Handle();
		
		if( LHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var LTemp = __VCL_TMP_Storage__;
				// The store is cleared before the assignments so the setter finds no store and
				// calls the native setter, instead of writing the value back into the store.
				__VCL_TMP_Storage__ = null;
				// Only slots that were set are replayed, so properties never touched keep whatever
				// the native object holds.
				if( LTemp.Transparent.IsAssigned())
					Transparent = LTemp.Transparent.Get();
					
			}
		}
		
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Specifies if the component will be transparent.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(false)]
	[System.ComponentModel.Description("Specifies if the component will be transparent.")]
	public virtual bool Transparent
	{
		get
		{
			// false matches the DefaultValue attribute and is returned only when nothing is
			// pending and no handle exists.
			return __VCL_Getter_Transparent( false );
		}

		set
		{
			// Without a handle, a store is created on demand so the value survives until the
			// native object exists. With a handle and no store, the value goes straight to native
			// code.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Transparent.Set( value );
			else
				LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent(Get_Own_Handle(), value);
		}
	}

	/// <summary>
	/// Converts the managed bitmap to a GDI bitmap, hands it to the native control, then frees it.
	/// A null ABitmap throws NullReferenceException at GetHbitmap before any native call.
	/// </summary>
	public void SetTransparentBackground(System.Drawing.Bitmap ABitmap)
	{
		var LHandle = ABitmap.GetHbitmap();
		LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap(Get_Own_Handle(), ref LHandle);
		// GetHbitmap gives the caller a new GDI handle to own, so it is released here once the
		// native side has used it.
		Vcl.Imports.DeleteObject(LHandle);
	}

	/// <summary>
	/// Discards pending values without replaying them, then lets the base clear its own store.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// Constructor for the TransparentControl class.
	/// </summary>
	public TransparentControl():
		base((global::System.ComponentModel.IContainer )null, (global::System.ComponentModel.IComponent )null, true)
	{
		// Only this overload passes true to the base's from_default flag; both initialization
		// flags are false.
		_VCL_InitializeDefaults(false, false);
	}
	
	public TransparentControl(global::System.ComponentModel.IComponent root):
		base((global::System.ComponentModel.IContainer )null, root, false)
	{
		// Raises the inherited m_InUpdate counter only while defaults are initialized; the first
		// flag is true only when a root is given.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	
	public TransparentControl(global::System.ComponentModel.IContainer container):
		base(container, (global::System.ComponentModel.IComponent )null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	
	/// <summary>
	/// The caller's FormInitSection value is forwarded directly as the first initialization flag.
	/// </summary>
	public TransparentControl(System.Boolean FormInitSection):
		base((global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	
	public TransparentControl(global::System.ComponentModel.IComponent root, System.Boolean FormInitSection):
		base((global::System.ComponentModel.IContainer )null, root, false)
	{
		// Here m_InLayerUpdate is the counter raised, and the first flag is derived from root !=
		// null rather than from FormInitSection.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	
	/// <summary>
	/// Forwards to the base without calling _VCL_InitializeDefaults, so a derived class that uses
	/// it decides how defaults are set.
	/// </summary>
	protected TransparentControl (global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default):
		base(container, root, from_default)
	{
	}
}
}
}
namespace Ixvotix
{
namespace BasicLab
{
namespace LocalImports
{
/// <summary>
/// Native accessors for the pool settings; Count is marshalled as int and GroupSize as uint.
/// </summary>
internal class ParallelProcessingPool
{
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_Count", SetLastError=true)]
	public static extern int Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_Count(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_Count", SetLastError=true)]
	public static extern void Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_Count(IntPtr _Instance, int _Value);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_GroupSize", SetLastError=true)]
	public static extern uint Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_GroupSize(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_GroupSize", SetLastError=true)]
	public static extern void Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_GroupSize(IntPtr _Instance, uint _Value);
}
}


namespace LocalImports
{
/// <summary>
/// Native accessors for engine settings; Pool exchanges native instance pointers, and Priority is
/// marshalled as the Vcl.ThreadPriority enum.
/// </summary>
internal class ParallelProcessingEngine
{
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_Pool", SetLastError=true)]
	public static extern IntPtr Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_Pool(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_Pool", SetLastError=true)]
	public static extern void Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_Pool(IntPtr _Instance, IntPtr _Value);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_MemoryStrideSize", SetLastError=true)]
	public static extern uint Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_MemoryStrideSize(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_MemoryStrideSize", SetLastError=true)]
	public static extern void Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_MemoryStrideSize(IntPtr _Instance, uint _Value);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_Priority", SetLastError=true)]
	public static extern Vcl.ThreadPriority Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_Priority(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_Priority", SetLastError=true)]
	public static extern void Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_Priority(IntPtr _Instance, Vcl.ThreadPriority _Value);
}
}


/// <summary>
/// Collection of processing engines class.
/// </summary>
[System.ComponentModel.Description("Collection of processing engines class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ProcessingEngines: Vcl.VclPersistentCollection
{
	/// <summary>
	/// Registers the native collection class name for this type once, before first use.
	/// </summary>
	static ProcessingEngines()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPProcessingEngines", "Ixvotix.BasicLab.ProcessingEngines");
	}

	public static void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// Constructor for the ProcessingEngines class.
	/// </summary>
	public ProcessingEngines(): base()
	{
	}
	
	/// <summary>
	/// All constructors forward unchanged to the collection base; this class adds only its name
	/// registration.
	/// </summary>
	public ProcessingEngines(Vcl.IVclContainer container): base(container)
	{
	}
	
	public ProcessingEngines(Vcl.IVclContainer container, System.String property_name): base(container, property_name)
	{
	}
	
	public ProcessingEngines(Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ProcessingEngines other): base(container, property_name, other)
	{
	}
	
	public ProcessingEngines(Vcl.IVclContainer container, IntPtr handle): base(container, handle)
	{
	}
	
	public ProcessingEngines(Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.ProcessingEngines other): base(container, handle, other)
	{
	}
	
	public ProcessingEngines(IntPtr handle): base(handle)
	{
	}
}
}
}
namespace Ixvotix
{
namespace BasicLab
{
/// <summary>
/// Processing engine base class.
/// </summary>
[System.ComponentModel.Description("Processing engine base class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ProcessingEngine: Vcl.EnabledPersistent
{
	/// <summary>
	/// Registers the native engine base class name once, before first use.
	/// </summary>
	static ProcessingEngine()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPProcessingEngine", "Ixvotix.BasicLab.ProcessingEngine");
	}

	public static void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// Constructor for the ProcessingEngine class.
	/// </summary>
	public ProcessingEngine(): base()
	{
	}
	
	public ProcessingEngine(Vcl.IVclContainer container): base(container)
	{
	}
	
	public ProcessingEngine(Vcl.IVclContainer container, System.String property_name): base(container, property_name)
	{
	}
	
	public ProcessingEngine(Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ProcessingEngine other): base(container, property_name, other)
	{
	}
	
	public ProcessingEngine(Vcl.IVclContainer container, IntPtr handle): base(container, handle)
	{
	}
	
	public ProcessingEngine(Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.ProcessingEngine other): base(container, handle, other)
	{
	}
	
	public ProcessingEngine(IntPtr handle): base(handle)
	{
	}
}
}
}
namespace Ixvotix
{
namespace BasicLab
{
/// <summary>
/// Parallel processing settings class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Parallel processing settings class.")]
public class ParallelProcessingPool : Vcl.EnabledPersistent
{
	/// <summary>
	/// Pending slots for Count and GroupSize, used while the pool has no native object.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Count;
		public Vcl.VclTmpStorage<uint> GroupSize;
	}
	/// <summary>
	/// Null means the pool reads and writes its native object directly.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
	static ParallelProcessingPool()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPParallelProcessingPool", "Ixvotix.BasicLab.ParallelProcessingPool");
	}

	public static void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	/// <summary>
	/// Same snapshot as the transparent control, applied to both settings when a handle exists.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var LTemp = new __T_VCL_TMP_STORAGE__();
			__VCL_TMP_Storage__ = LTemp;
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// Both slots are unassigned at this point, so each getter reads the native value.
				__VCL_TMP_Storage__.Count.Set( Count );
				__VCL_TMP_Storage__.GroupSize.Set( GroupSize );
			}
		}
		
		base.VCL_PopulateStorage( InvalidateHandle);
	}
	
	/// <summary>
	/// Replays pending Count and GroupSize into the native pool once a handle exists.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		var LHandle = Get_Own_Handle();
		
		if( LHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var LTemp = __VCL_TMP_Storage__;
				// Clearing the store first makes the setters below go to native code rather than
				// back into the store.
				__VCL_TMP_Storage__ = null;
				if( LTemp.Count.IsAssigned())
					Count = LTemp.Count.Get();
					
				if( LTemp.GroupSize.IsAssigned())
					GroupSize = LTemp.GroupSize.Get();
					
			}
		}
		
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Specifies the maximum number of threads to use for the processing.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(4)]
	[System.ComponentModel.Description("Specifies the maximum number of threads to use for the processing.")]
	public virtual int Count
	{
		get
		{
			// 4 matches the DefaultValue attribute and applies only with nothing pending and no
			// handle.
			return __VCL_Getter_Count( 4 );
		}

		set
		{
			// Creates a store on demand when no native pool exists yet, so a value set early is
			// replayed later.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Count.Set( value );
			else
				LocalImports.ParallelProcessingPool.Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_Count(Get_Own_Handle(), value);
		}
	}
	
	/// <summary>
	/// Example: before a handle exists, setting Count to 8 makes this return 8 from the store,
	/// while an unset pool returns 4. With a handle and no store, the native count is returned.
	/// </summary>
	protected int __VCL_Getter_Count( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Count.IsAssigned() )
			return __VCL_TMP_Storage__.Count.Get();
			
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ParallelProcessingPool.Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_Count(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Specifies the size of the group of tasks to be scheduled to the same thread before selecting another thread.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(10)]
	[System.ComponentModel.Description("Specifies the size of the group of tasks to be scheduled to the same thread before selecting another thread.")]
	public virtual uint GroupSize
	{
		get
		{
			// 10 matches the DefaultValue attribute for GroupSize.
			return __VCL_Getter_GroupSize( 10 );
		}

		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.GroupSize.Set( value );
			else
				LocalImports.ParallelProcessingPool.Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_SetProperty_o_GroupSize(Get_Own_Handle(), value);
		}
	}
	
	/// <summary>
	/// Follows the same order as Count: pending slot, then native value, then the default of 10.
	/// </summary>
	protected uint __VCL_Getter_GroupSize( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.GroupSize.IsAssigned() )
			return __VCL_TMP_Storage__.GroupSize.Get();
			
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ParallelProcessingPool.Ixvotix_DOT_Processing_o_TLPParallelProcessingPool_o_GetProperty_o_GroupSize(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Drops pending pool values without replaying them.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	
/// <summary>
/// Sets up store mode and copies settings from another pool. The result is used both by copy
/// constructors and by the engine's Pool setter.
/// </summary>
private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.ParallelProcessingPool other )
{
	// A container that is itself holding pending values makes this child start in store mode too,
	// so values copied below are held rather than sent to native code.
	if( container != null && container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	if( other != null )
	{
		// When the source has pending values, only its assigned slots are copied, so settings it
		// never set stay at this pool's defaults.
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
				Count = other.__VCL_TMP_Storage__.Count.Get();

			if( other.__VCL_TMP_Storage__.GroupSize.IsAssigned() )
				GroupSize = other.__VCL_TMP_Storage__.GroupSize.Get();
		}
		else
			if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
			{
				Count = other.Count;
				GroupSize = other.GroupSize;
			}
	}
}

	/// <summary>
	/// With no native object, the pool always starts in store mode, and the null arguments leave
	/// the empty store as the only setup.
	/// </summary>
	public ParallelProcessingPool(): base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null , null );
	}
	public ParallelProcessingPool( Vcl.IVclContainer container): base(container)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingPool( Vcl.IVclContainer container, System.String property_name): base(container, property_name)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingPool( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ParallelProcessingPool other): base(container, property_name, other)
	{
		_VCL_InitMembers( container , other );
	}
	public ParallelProcessingPool( Vcl.IVclContainer container, IntPtr handle): base(container, handle)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingPool( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.ParallelProcessingPool other): base(container, handle, other)
	{
		_VCL_InitMembers( container , other );
	}
	/// <summary>
	/// No store is created, so every read and write goes to the native pool behind the handle.
	/// </summary>
	public ParallelProcessingPool( IntPtr handle): base(handle)
	{
		_VCL_InitMembers( null , null );
	}
}
}
}
namespace Ixvotix
{
namespace BasicLab
{
/// <summary>
/// Parallel processing engine.
/// </summary>
[System.ComponentModel.Description("Parallel processing engine.")]
[System.ComponentModel.ToolboxItem(false)]
public class ParallelProcessingEngine : Ixvotix.BasicLab.ProcessingEngine
{
	/// <summary>
	/// Pending slots for the engine's own settings; the pool keeps its values in its own store.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<uint> MemoryStrideSize;
		public Vcl.VclTmpStorage<Vcl.ThreadPriority> Priority;
	}
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// The child pool owned by this engine. It is created under the property name Pool with this
	/// engine as container, replaced by the Pool setter and disposed with the engine.
	/// </summary>
	ParallelProcessingPool __m_VCL_Pool;
	
	static ParallelProcessingEngine()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPParallelProcessingEngine", "Ixvotix.BasicLab.ParallelProcessingEngine");
	}

	public static void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	/// <summary>
	/// Snapshots MemoryStrideSize and Priority when a handle exists; the child pool keeps its own
	/// store.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var LTemp = new __T_VCL_TMP_STORAGE__();
			__VCL_TMP_Storage__ = LTemp;
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.MemoryStrideSize.Set( MemoryStrideSize );
				__VCL_TMP_Storage__.Priority.Set( Priority );
			}
		}
		
		base.VCL_PopulateStorage( InvalidateHandle);
	}
	
	/// <summary>
	/// Replays pending engine settings into the native object once a handle exists.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		var LHandle = Get_Own_Handle();
		
		if( LHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var LTemp = __VCL_TMP_Storage__;
				// Cleared before assigning so the setters reach the native engine instead of the
				// store.
				__VCL_TMP_Storage__ = null;
				if( LTemp.MemoryStrideSize.IsAssigned())
					MemoryStrideSize = LTemp.MemoryStrideSize.Get();
					
				if( LTemp.Priority.IsAssigned())
					Priority = LTemp.Priority.Get();
					
			}
		}
		
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Specifies the thread pool options.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the thread pool options.")]
	public virtual ParallelProcessingPool Pool
	{
		// Returns the owned child, which is a different instance from any object given to the
		// setter.
		get
		{
			return __m_VCL_Pool;
		}

		// Detaches and later disposes the current pool, then builds a new child that copies
		// value's settings. The passed object is disposed at the end. A null value throws
		// NullReferenceException at value.Dispose after the old pool has already been replaced.
		set
		{
			System.IDisposable LTemp = __m_VCL_Pool;
			Remove_VCL_Child(__m_VCL_Pool);
			__m_VCL_Pool = new ParallelProcessingPool((Vcl.IVclContainer)(this), "Pool", value);
			// The old pool is disposed only after the new one exists, so the engine always has a
			// pool while the swap runs.
			Vcl.VclProperty.DisposeElement(ref LTemp);
			value.Dispose();
		}
	}

	/// <summary>
	/// Specifies the memory size to be allocated to each thread when dividing the task.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(1024)]
	[System.ComponentModel.Description("Specifies the memory size to be allocated to each thread when dividing the task.")]
	public virtual uint MemoryStrideSize
	{
		get
		{
			// 1024 matches the DefaultValue attribute for MemoryStrideSize.
			return __VCL_Getter_MemoryStrideSize( 1024 );
		}

		set
		{
			// Creates a store on demand so an early value is kept until the native engine exists.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.MemoryStrideSize.Set( value );
			else
				LocalImports.ParallelProcessingEngine.Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_MemoryStrideSize(Get_Own_Handle(), value);
		}
	}
	
	/// <summary>
	/// Pending slot first, then the native value, then the default of 1024.
	/// </summary>
	protected uint __VCL_Getter_MemoryStrideSize( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MemoryStrideSize.IsAssigned() )
			return __VCL_TMP_Storage__.MemoryStrideSize.Get();
			
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ParallelProcessingEngine.Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_MemoryStrideSize(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Specifies the thread priority for the execution.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(Vcl.ThreadPriority.Normal)]
	[System.ComponentModel.Description("Specifies the thread priority for the execution.")]
	public virtual Vcl.ThreadPriority Priority
	{
		// This property is hidden from designer serialization; its value is persisted as the first
		// entry of GetEnumsData.
		get
		{
			// Normal is the default when nothing is pending and no handle exists.
			return __VCL_Getter_Priority( Vcl.ThreadPriority.Normal );
		}

		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Priority.Set( value );
			else
				LocalImports.ParallelProcessingEngine.Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_SetProperty_o_Priority(Get_Own_Handle(), value);
		}
	}
	
	/// <summary>
	/// Same resolution order as the other getters, with the native enum returned directly.
	/// </summary>
	protected Vcl.ThreadPriority __VCL_Getter_Priority( Vcl.ThreadPriority _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Priority.IsAssigned() )
			return __VCL_TMP_Storage__.Priority.Get();
			
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ParallelProcessingEngine.Ixvotix_DOT_Processing_o_TLPParallelProcessingEngine_o_GetProperty_o_Priority(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Kept out of the property grid but still serialized; reads come from the base, and writes go
	/// through __VCL_SetBinaryDataProperty.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue((string)null)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	/// <summary>
	/// Builds the enum array as this engine's Priority followed by the base's entries. It returns
	/// null only when the base has nothing and Priority is Normal. For example, a null base with a
	/// non-Normal Priority gives one element, and a base of length 2 gives length 3.
	/// </summary>
	public override int[] GetEnumsData()
	{
		var LArray = base.GetEnumsData();
		
		int LNewLength = 1;
		if( LArray != null )
			LNewLength = LNewLength + LArray.Length;
			
		var LResult = new int[LNewLength];
		
		// Tracks whether every enum owned here is still at its default.
		bool LEnables = true;
		
		
		LResult[ 0 ] = (int)( Priority );
		if( Priority != Vcl.ThreadPriority.Normal )
			LEnables = false;
		
		// With no base entries and default values, null signals that there is nothing to persist.
		if( LArray == null )
		{
			if( LEnables )
				return null;
		}
		else
		{
			// Base entries shift up by one to make room for Priority at index 0.
			for(int i = 0; i < LArray.Length; ++i )
				LResult[i + 1] = LArray[i];
		}
		
		return LResult;
	}
	
	/// <summary>
	/// Reads the layout GetEnumsData writes: Priority at start_index, then the base reads from the
	/// next index. If start_index is past the end, nothing is set and the base is not called. A
	/// null array throws NullReferenceException.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
		if( start_index >= enums.Length )
			return;
			
		Priority = ( Vcl.ThreadPriority )( enums[start_index] );
		
		base.SetEnumsData( enums, start_index + 1 );
	}
	
	/// <summary>
	/// Also clears the child pool's pending values, so no pending state remains anywhere in the
	/// engine.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Pool.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	
/// <summary>
/// Sets up store mode and the child pool. Every path creates a pool, so Pool is never null after
/// construction.
/// </summary>
private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.ParallelProcessingEngine other )
{
	// Starts in store mode when the container is holding pending values, so the values copied
	// below are held.
	if( container != null && container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	if( other != null )
	{
		// The new pool copies other's pool settings, so the two engines never share a pool
		// instance.
		__m_VCL_Pool = new ParallelProcessingPool((Vcl.IVclContainer)(this), "Pool", other.Pool);
		// Copies only the assigned pending slots when the source has a store; otherwise it reads
		// the source's getters, provided the source has a handle.
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.MemoryStrideSize.IsAssigned() )
				MemoryStrideSize = other.__VCL_TMP_Storage__.MemoryStrideSize.Get();

			if( other.__VCL_TMP_Storage__.Priority.IsAssigned() )
				Priority = other.__VCL_TMP_Storage__.Priority.Get();
		}
		else
			if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
			{
				MemoryStrideSize = other.MemoryStrideSize;
				Priority = other.Priority;
			}
	}
	else
		__m_VCL_Pool = new ParallelProcessingPool((Vcl.IVclContainer)(this), "Pool");
}

	public ParallelProcessingEngine(): base()
	{
		// With no native object, the engine always starts in store mode before the child pool is
		// created.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null , null );
	}
	public ParallelProcessingEngine( Vcl.IVclContainer container): base(container)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingEngine( Vcl.IVclContainer container, System.String property_name): base(container, property_name)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingEngine( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ParallelProcessingEngine other): base(container, property_name, other)
	{
		_VCL_InitMembers( container , other );
	}
	public ParallelProcessingEngine( Vcl.IVclContainer container, IntPtr handle): base(container, handle)
	{
		_VCL_InitMembers( container , null );
	}
	public ParallelProcessingEngine( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.ParallelProcessingEngine other): base(container, handle, other)
	{
		_VCL_InitMembers( container , other );
	}
	/// <summary>
	/// Without a container, no store is created, and settings go to the native engine behind the
	/// handle.
	/// </summary>
	public ParallelProcessingEngine( IntPtr handle): base(handle)
	{
		_VCL_InitMembers( null , null );
	}
	/// <summary>
	/// The finalizer disposes with false so only the disposal logic for that case runs during
	/// finalization.
	/// </summary>
	~ParallelProcessingEngine()
	{
		Dispose( false );
	}
	/// <summary>
	/// Disposes the owned child pool before the base class disposes the engine itself.
	/// </summary>
	protected override void __INT_Disposed( bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Pool);
		base.__INT_Disposed( disposing);
	}
}
}
}
