/*
 * Wraps a native TVLDelay instance whose one managed property, FrameDelay, is read and written
 * through P/Invoke into the VideoLab package. Until a native handle exists, FrameDelay is held in
 * a temporary storage object, and VCL_PopulateFromStorage pushes it to the native side once a
 * handle appears. The public constructors and MakeVCLInstance all end in _VCL_InitializeDefaults,
 * which opens the native object and then initializes the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(true)]
[System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.Delay.bmp")]
[System.ComponentModel.Description("Delays the video by a number of frames.")]
public class Delay : 
	CommonFilter
{
	static Delay()
	{
		TGlobalMap.RegisterVclName("TVLDelay", "Ixvotix.VideoLab.Delay");
	}

	public new static void ____ForceInit____() { }
	

	/// <summary>
	/// Keeps a FrameDelay assigned before a native handle exists; IsAssigned tells an unset value
	/// apart from an explicit 0.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		
		public VclTmpStorage<int> FrameDelay = new VclTmpStorage<int>();
	}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
	/// <summary>
	/// Storage is created once. With a handle, the live native value is copied in; without one, it
	/// stays unassigned, so reads fall back to 30.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.FrameDelay.Set( FrameDelay );
			};
		};
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LHandle = Get_Own_Handle();
		// Nothing is flushed unless there is both a handle and storage.
		if( (LHandle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
		{
			// Storage is set to null before the assignment so the setter goes to the native
			// instance instead of back into storage.
			__T_VCL_TMP_STORAGE__ LVCLStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			
			if( LVCLStorage.FrameDelay.IsAssigned() )
				FrameDelay = LVCLStorage.FrameDelay.Get();
		};
		
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[System.ComponentModel.DefaultValue((int)30)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Delay in number of frames.")]
	public virtual int FrameDelay
	{
		get
		{
			// Storage value first, then the native value, then 30, which matches DefaultValue; for
			// example, a new unopened Delay reads 30, and after FrameDelay = 5 it reads 5 from
			// storage.
			if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.FrameDelay.IsAssigned() )
				return __VCL_TMP_Storage__.FrameDelay.Get() ;
			else if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.Delay.VLDelay_o_TVLDelay_o_GetProperty_o_FrameDelay( Get_Own_Handle() );
			return 30;
		}
		set
		{
			if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			// Storage takes priority even when a handle exists, so the value stays local until
			// VCL_PopulateFromStorage runs.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.FrameDelay.Set( value );
				
				return;
			};
			
			LocalImports.Delay.VLDelay_o_TVLDelay_o_SetProperty_o_FrameDelay(Get_Own_Handle(), value);
		}
	}

	/// <summary>
	/// Same lookup as the getter, with the caller's fallback in place of 30.
	/// </summary>
	protected int __VCL_Getter_FrameDelay(int _default_value_)
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FrameDelay.IsAssigned() )
			return __VCL_TMP_Storage__.FrameDelay.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Delay.VLDelay_o_TVLDelay_o_GetProperty_o_FrameDelay(Get_Own_Handle());
		else
			return _default_value_;	
	}

	public override void VCL_DestroyIntStorage()
	{
		
		// Pending values are dropped without being sent to the native instance.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}



	public override void MakeVCLInstance( bool FromAddRange /* True - From AddRange function */ )
	{

		// Skipped while a root or container constructor holds m_InUpdate above zero; AddRange
		// calls keep the storage, and other calls discard it.
		if(m_InUpdate > 0)
			return ;
			
		_VCL_InitializeDefaults( false, false ) ;
		if( !FromAddRange )
			VCL_DestroyIntStorage() ;
	}
	public Delay () : base( null, null, true  )
	{
		
		_VCL_InitializeDefaults( false, false );


	}

	public Delay ( System.ComponentModel.IComponent root ) : base( null, root, false )
	{

		m_InUpdate++ ;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	public Delay ( System.ComponentModel.IContainer container ) : base( container , null, false )
	{

		m_InUpdate++ ;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	public Delay ( bool FormInitSection ) : base( null, null, false  )
	{
		
		_VCL_InitializeDefaults( FormInitSection, false );


	}

	public Delay ( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{

		// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl still receives true as its
		// third argument when m_InUpdate is zero.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected Delay ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
			return VideoLab.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
	{ 
		
		_LoadVCLLibrary_() ;
		// Opens the native TVLDelay unless the caller already did; the base receives Opened = true
		// so it does not open another.
		if( !Opened )	OpenVcl("TVLDelay", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false ) ;

		base._VCL_InitializeDefaults(FormInitSection, true) ;

	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entries that take the native instance handle; FrameDelay crosses as a plain int.
	/// </summary>
	class Delay
	{
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static int VLDelay_o_TVLDelay_o_GetProperty_o_FrameDelay(IntPtr _Instance);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static void VLDelay_o_TVLDelay_o_SetProperty_o_FrameDelay(IntPtr _Instance, int _Value);

	}
}
