/*
 * Wraps a native snapshot filter as a .NET component with one buffered property
 * (PreserveFrameRate), one OpenWire sink pin (SnapshotPin) and one direct native call
 * (TakeSnapshot). PreserveFrameRate follows the shared pattern: without a native handle it is kept
 * in a temporary storage object, and VCL_PopulateFromStorage later pushes it to the native object.
 * _VCL_InitializeDefaults opens the native object, then creates and registers SnapshotPin.
 * _VCL_RegisterPins and _VCL_UnRegisterPins register or delete that pin, and disposal releases it
 * before the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;
using System.Runtime.InteropServices;

using OpenWire;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points for the native object; each takes the instance handle first.
	/// </summary>
	class Snapshot
	{
#pragma warning disable 1591
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLSnapshot_o_TVLSnapshot_o_GetProperty_o_SnapshotPin( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLSnapshot_o_TVLSnapshot_o_SetProperty_o_SnapshotPin( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLSnapshot_o_TVLSnapshot_o_GetProperty_o_PreserveFrameRate( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLSnapshot_o_TVLSnapshot_o_SetProperty_o_PreserveFrameRate( IntPtr _Instance, bool _Value );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLSnapshot_o_TVLSnapshot_o_Method_o_TakeSnapshot( IntPtr _Instance );
#pragma warning restore 1591
	}
}

[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabAdditional.Snapshot.bmp" )]
[Description( "Takes a snapshot frame." )]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
[ToolboxItem(true)]
public class Snapshot : CommonFilter
{
	static Snapshot()
	{
		// Maps the native class name to this type's full name once, before first use.
		TGlobalMap.RegisterVclName( "TVLSnapshot", "Ixvotix.VideoLab.Snapshot" );
	}
	/// <summary>
	/// Empty; calling it triggers the static constructor under the C# rule that the first static
	/// member access runs it.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Buffers PreserveFrameRate while it cannot go to the native object; IsAssigned tells a
	/// buffered false apart from an unset value.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public 	VclTmpStorage<bool>  PreserveFrameRate;
	}

	/// <summary>
	/// Null until _VCL_InitializeDefaults creates and registers it.
	/// </summary>
	private OpenWire.Proxy.MultiSinkPin __m_VCL_SnapshotPin = null;
	private 	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Copies the live native value in only when a handle exists; storage that already exists is
	/// left as is.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				Storage.PreserveFrameRate.Set(PreserveFrameRate);
			}

			__VCL_TMP_Storage__ = Storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Handle = this.Get_Own_Handle();

		if( _Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			// Cleared before the value is applied, so the setter forwards to the native object
			// instead of buffering again.
			__VCL_TMP_Storage__ = null;

			if( Storage.PreserveFrameRate.IsAssigned() )
                PreserveFrameRate = Storage.PreserveFrameRate.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Category("OpenWire")]
	[Browsable(true)]
	[Description("Take Snapshot Clock Input Pin.")]
	public virtual OpenWire.Proxy.MultiSinkPin SnapshotPin
	{
		get { return __m_VCL_SnapshotPin; }
		// Disposes the current pin, builds a new one from value and registers it, then disposes
		// the pin object that was held before the swap.
		set
		{
			OpenWire.Proxy.MultiSinkPin oldProperty = SnapshotPin;
			VclProperty.DisposeElement( ref __m_VCL_SnapshotPin );
			__m_VCL_SnapshotPin = new OpenWire.Proxy.MultiSinkPin(this, "SnapshotPin", value);
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SnapshotPin );
			oldProperty.Dispose();
		}
	}

	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue( false )]
	[Description( "Preserve the output frame rate." )]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual bool PreserveFrameRate
	{
		get
		{
			// False matches DefaultValue(false) and is returned only when neither storage nor a
			// handle supplies a value.
			return __VCL_Getter_PreserveFrameRate(false);
		}

		set
		{
			// Writes are buffered whenever storage exists or no handle is open; they go to native
			// only after the storage is cleared.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PreserveFrameRate.Set( value );
				return;
			}

			LocalImports.Snapshot.VLSnapshot_o_TVLSnapshot_o_SetProperty_o_PreserveFrameRate( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order: an assigned buffered value, then the native property if a handle exists, then
	/// the caller's default.
	/// </summary>
	protected bool __VCL_Getter_PreserveFrameRate(bool _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.PreserveFrameRate.IsAssigned() )
			return __VCL_TMP_Storage__.PreserveFrameRate.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Snapshot.VLSnapshot_o_TVLSnapshot_o_GetProperty_o_PreserveFrameRate( Get_Own_Handle() );

		return _default_value_;
	}



	/// <summary>
	/// Calls the native method directly on the current handle. Unlike PreserveFrameRate, it has no
	/// buffered path.
	/// </summary>
	public bool TakeSnapshot()
	{
		return LocalImports.Snapshot.VLSnapshot_o_TVLSnapshot_o_Method_o_TakeSnapshot( this.Get_Own_Handle() );
	}

	/// <summary>
	/// Registers this class's pin before the base registers its own pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SnapshotPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Deletes this class's pin registration before the base handles its own pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_SnapshotPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Only drops the buffered value; the pin is not touched.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero; otherwise reopens, and unless called from an add-range
	/// path, discards the buffered value.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public Snapshot() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public Snapshot( System.ComponentModel.IComponent root )
              : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is set.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public Snapshot( System.ComponentModel.IContainer container )
              : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public Snapshot( bool FormInitSection )
              : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public Snapshot( System.ComponentModel.IComponent root, bool FormInitSection )
              : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}


	protected Snapshot( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
              : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Loads the package and opens the native object unless Opened is true, then calls the base
	/// with Opened true. The pin is disposed, recreated and registered only after the native object
	/// is open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		if( ! Opened )
			OpenVcl( "TVLSnapshot", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		VclProperty.DisposeElement( ref __m_VCL_SnapshotPin );
		__m_VCL_SnapshotPin = new OpenWire.Proxy.MultiSinkPin(this, "SnapshotPin");
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SnapshotPin );
	}

	~Snapshot()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// The pin's registration is disposed before the wrapper is released, and both happen before
	/// the base teardown.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_SnapshotPin );
		VclProperty.DisposeElement( ref __m_VCL_SnapshotPin );
		base.__INT_Disposed( disposing );
	}
}
}
