/*
 * Exposes a native TALBufferQueue as a component with designer-editable Min and Max queue limits
 * and MasterPumping settings, while Count and Clear reach the native queue directly. Min and Max
 * use a two-stage store: while no native handle exists, or while a __T_VCL_TMP_STORAGE__ is
 * present, writes land in that storage and reads prefer it. VCL_PopulateFromStorage later moves
 * assigned values onto the native object, and VCL_DestroyIntStorage drops them. Initialization
 * opens the native instance, runs CommonFilter's setup, then installs a fresh MasterPumping child,
 * which is disposed with the component.
 */
using OpenWire;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.AudioLab
{
[Description("Audio buffer queue component.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.BufferQueue.bmp")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[TypeConverter( typeof( VCLCopmonentConverter ))]
[ToolboxItem(true)]
public class BufferQueue : CommonFilter
{
	static BufferQueue()
	{
        TGlobalMap.RegisterVclName( "TALBufferQueue", "Ixvotix.AudioLab.BufferQueue" );
	}
	
	public static void ____ForceInit____() {}

		/// <summary>
		/// Owned child holding the pumping settings. It is replaced in the setter and in
		/// _VCL_InitializeDefaults, and disposed in __INT_Disposed.
		/// </summary>
		DefaultEnabledMasterPumping __m_VCL_MasterPumping;

		/// <summary>
		/// Pending Min and Max values. An entry counts only after Set, as IsAssigned reports.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<uint> Min = new VclTmpStorage<uint>();
			public VclTmpStorage<uint> Max = new VclTmpStorage<uint>();
		}
		/// <summary>
		/// Null means writes go straight to the native object once a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage() { return( __VCL_TMP_Storage__ != null );  }
		/// <summary>
		/// Snapshots the current limits only if no storage exists yet, so pending values are never
		/// overwritten. With no handle, both entries stay unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_RESULT__ = new __T_VCL_TMP_STORAGE__();
				// The storage field is still null at this point, so reading this.Min asks the
				// native object rather than storage.
				if( Get_Own_Handle() != System.IntPtr.Zero ) { __VCL_TMP_RESULT__.Min.Set( this.Min ); }
				if( Get_Own_Handle() != System.IntPtr.Zero ) { __VCL_TMP_RESULT__.Max.Set( this.Max ); }
				__VCL_TMP_Storage__ = __VCL_TMP_RESULT__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _LocalHandle_ = Get_Own_Handle();
			if( ( _LocalHandle_ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Storage is detached before the assignments below, so the Min and Max setters see
				// null storage and a live handle and forward to the native object instead of
				// writing back into storage. Example: a Min of 5 set before the handle existed
				// becomes a native SetProperty call with 5 here.
				__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = this.__VCL_TMP_Storage__;
				this.__VCL_TMP_Storage__ = null;
				if( __VCL_TMP_Storage__.Min.IsAssigned() ) { Min = __VCL_TMP_Storage__.Min.Get(); }
				if( __VCL_TMP_Storage__.Max.IsAssigned() ) { Max = __VCL_TMP_Storage__.Max.Get(); }
			}
			base.VCL_PopulateFromStorage();
		}
		
	/// <summary>
	/// Discards pending values without applying them, then clears the storage of the MasterPumping
	/// child and of the base.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_MasterPumping.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	[Browsable( true )]
	[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ))]
	[Description("Specifies the masterpumping settings.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual Ixvotix.BasicLab.DefaultEnabledMasterPumping MasterPumping
	{
		get { return __m_VCL_MasterPumping; }
		set 
		{ 
			// The replacement is built from value before the old child is disposed. The passed
			// object is disposed too, so callers must not use it afterwards.
			System.IDisposable __Old = __m_VCL_MasterPumping;
			Remove_VCL_Child( __m_VCL_MasterPumping );
			__m_VCL_MasterPumping = new DefaultEnabledMasterPumping( this, "MasterPumping", value );
			VclProperty.DisposeElement<System.IDisposable>( ref __Old );
			value.Dispose();
		}
  	}

	[Browsable( true )]
	[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ))]
	[DefaultValue( (uint)0 )]
	[Description("Specifies the minimal desired limit for the queue.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual uint Min
	{
		get { return __VCL_Getter_Min( 0 ); }
		set 
		{ 
			// With no handle, storage is created on demand. Once storage exists, even with a
			// handle, writes keep going there until VCL_PopulateFromStorage clears it.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Min.Set( value );
				return;
			}

			// Reached only with a live handle and no storage.
			LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Min( Get_Own_Handle(), value ); 
		}
  	}
	/// <summary>
	/// Lookup order is an assigned storage entry, then the native object, then the given default.
	/// Example: with no handle and no storage, Min reads as 0.
	/// </summary>
	protected uint __VCL_Getter_Min( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Min.IsAssigned() ) { return __VCL_TMP_Storage__.Min.Get(); }
		}

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Min( Get_Own_Handle() ); 

		return _default_value_;
	}

	[Browsable( true )]
	[DefaultValue( (uint)30 )]
	[Description("Specifies the maximal desired limit for the queue.")]
	[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual uint Max
	{
		// Falls back to 30, matching the DefaultValue attribute. Storage that exists but lacks an
		// assigned Max still falls through to the native getter, or to 30 without a handle.
		get { return __VCL_Getter_Max( 30 ); }
		set 
		{ 
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Max.Set( value );
				return;
			}

			LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Max( Get_Own_Handle(), value ); 
		}
  	}
	protected uint __VCL_Getter_Max( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Max.IsAssigned() ) { return __VCL_TMP_Storage__.Max.Get(); }
		}

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Max( Get_Own_Handle() ); 

		return _default_value_;
	}

	[Description("Returns the number of queued frames.")]
	[Browsable( false )]	
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
	public virtual uint Count
	{
		// Unlike Min and Max, this has no storage path and always queries the native object with
		// the current handle.
		get { return LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Count( Get_Own_Handle() ); }
	}

	public  void Clear()
	{
		// Empties the native queue directly. Pending Min and Max storage is left as it is.
		LocalImports.BufferQueue.ALBufferQueue_o_TALBufferQueue_o_Method_o_Clear( Get_Own_Handle() );
	}

	public override void MakeVCLInstance(  bool FromAddRange )
	{
		// Outside an update, this reinitializes, which also replaces MasterPumping, and drops
		// pending storage unless FromAddRange is true.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();

		}

	}

	public BufferQueue() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public BufferQueue( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// The counter is raised only around initialization, so OpenVcl sees m_InUpdate above zero
		// and its third argument depends on m_FromDesignMode alone.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public BufferQueue( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public BufferQueue( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public BufferQueue( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected BufferQueue( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	
	static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALBufferQueue", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Detaches and disposes any earlier MasterPumping child before creating a default one, so
		// repeated initialization keeps a single child.
		System.IDisposable __Old = __m_VCL_MasterPumping;
		Remove_VCL_Child( __m_VCL_MasterPumping );
		__m_VCL_MasterPumping = new DefaultEnabledMasterPumping( this, "MasterPumping" );
		VclProperty.DisposeElement<System.IDisposable>( ref __Old );
	}

    /// <summary>
    /// The finalizer calls Dispose(false), the usual signal that disposal is not coming from user
    /// code.
    /// </summary>
    ~BufferQueue()
	{
		this.Dispose(false);
	}	
	
	protected override void __INT_Disposed( bool disposing )
	{
		// MasterPumping is released before the base teardown runs.
		VclProperty.DisposeElement<Ixvotix.BasicLab.DefaultEnabledMasterPumping>( ref __m_VCL_MasterPumping );
		
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, each taking the instance handle. SetLastError
	/// lets callers read the native error code through Marshal.GetLastWin32Error.
	/// </summary>
	class BufferQueue
	{
		
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_MasterPumping", SetLastError = true)]
		public static extern System.IntPtr ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_MasterPumping(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_MasterPumping", SetLastError = true)]
		public static extern void ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_MasterPumping(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Min", SetLastError = true)]
		public static extern uint ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Min(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Min", SetLastError = true)]
		public static extern void ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Min(System.IntPtr _Instance, uint _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Max", SetLastError = true)]
		public static extern uint ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Max(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Max", SetLastError = true)]
		public static extern void ALBufferQueue_o_TALBufferQueue_o_SetProperty_o_Max(System.IntPtr _Instance, uint _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Count", SetLastError = true)]
		public static extern uint ALBufferQueue_o_TALBufferQueue_o_GetProperty_o_Count(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALBufferQueue_o_TALBufferQueue_o_Method_o_Clear", SetLastError = true)]
		public static extern void ALBufferQueue_o_TALBufferQueue_o_Method_o_Clear(System.IntPtr _Instance);

	}
}
