/*
 * Holds an output buffer's Size (default 1024) and AutoSize (default true) either in a temporary
 * storage object or in a native instance reached through its handle. A setter writes to storage
 * whenever storage exists, creating it first if there is no handle; otherwise it calls the native
 * import. Getters read storage first, then the native instance, then fall back to the default.
 * VCL_PopulateStorage snapshots native values into storage, and VCL_PopulateFromStorage pushes
 * assigned stored values back once a handle exists.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
[Description("Output buffer size settings property type.")]
[ToolboxItem(false)]
public class OutputBufferSize : VclProperty
{
	static OutputBufferSize()
	{
		TGlobalMap.RegisterVclName ( "TSLOutputBufferSize", "Ixvotix.SignalLab.OutputBufferSize" );
	}
		
	public static void ____ForceInit____ ()
	{
	}

	/// <summary>
	/// Each field records whether it was set, so only values actually assigned are written back or
	/// copied.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<int> Size;
		public VclTmpStorage<bool> AutoSize;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage () { return ( __VCL_TMP_Storage__ != null ); }

	public override void VCL_PopulateStorage ( bool InvalidateHandle )
	{
		// A second call keeps the existing snapshot; with no handle the new storage starts with
		// nothing assigned.
		if ( __VCL_TMP_Storage__ != null )
			return;

		__T_VCL_TMP_STORAGE__ VCLTmpStorage = new __T_VCL_TMP_STORAGE__();
		if ( Get_Own_Handle () != IntPtr.Zero )
		{
			VCLTmpStorage.Size.Set ( Size );
			VCLTmpStorage.AutoSize.Set ( AutoSize );
		}

		__VCL_TMP_Storage__ = VCLTmpStorage;

		base.VCL_PopulateStorage ( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage ()
	{
		IntPtr _Handle = Get_Own_Handle ();
		if ( _Handle != IntPtr.Zero )
		{
			if ( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ VCLTmpStorage = __VCL_TMP_Storage__;
				// Storage is cleared before the assignments so the setters below take their native
				// path instead of refilling storage.
				__VCL_TMP_Storage__ = null;
				if ( VCLTmpStorage.Size.IsAssigned ())
					Size = VCLTmpStorage.Size.Get ();
				if ( VCLTmpStorage.AutoSize.IsAssigned ())
					AutoSize = VCLTmpStorage.AutoSize.Get ();
			}
		}

		base.VCL_PopulateFromStorage ();
	}
	
	[DefaultValue(1024)]
	[Description("Specifies the desired size of the buffer.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	public virtual int Size
	{
		get
		{
			return __VCL_Getter_Size ( 1024 );
		}
		
		set 
		{
			// Example: with no handle, setting Size to 2048 creates storage and stores 2048; the
			// getter then returns 2048, and VCL_PopulateFromStorage later sends it to the native
			// instance.
			if ( ( Get_Own_Handle () == IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) 
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
 
			if ( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Size.Set ( value );
			else
				Ixvotix.SignalLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_Size ( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_Size ( int _default_value_ )
	{
		// Stored values win even when a handle exists; the default is used only with neither
		// storage nor handle.
		if ( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Size.Get();

		IntPtr _Handle = Get_Own_Handle ();
		if ( _Handle != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_Size ( _Handle );
		return _default_value_;
	}

	[DefaultValue(true)]
	[Description("Specifies if the buffer size will be calculated automatically.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	public virtual bool AutoSize
	{
		get
		{
			return __VCL_Getter_AutoSize ( true );
		}
		
		set 
		{
			if ( ( Get_Own_Handle () == IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) 
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
 
			if ( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.AutoSize.Set ( value );
			else
				Ixvotix.SignalLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_AutoSize ( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_AutoSize ( bool _default_value_ )
	{
		if ( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.AutoSize.Get();

		IntPtr _Handle = Get_Own_Handle ();
		if ( _Handle != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_AutoSize ( _Handle );
		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		// Pending values not yet sent to the native instance are discarded.
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorge();
	}

	void _VCL_InitMembers ( IVclContainer container, OutputBufferSize other )
	{
		// When the container keeps storage this object does too, so the copies below are stored
		// rather than sent to the native instance.
		if (( container != null )&&( container.Get_Has_Storage () ))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if ( other != null )
		{
			// From a source with storage only its assigned values are copied; otherwise both
			// values are read through its getters if it reports storage or has a handle.
			if ( other.__VCL_TMP_Storage__ != null )
			{
				if ( other.__VCL_TMP_Storage__.Size.IsAssigned())
					Size = other.__VCL_TMP_Storage__.Size.Get();
				if ( other.__VCL_TMP_Storage__.AutoSize.IsAssigned())
					AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();
			}
			else
				if (( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					Size = other.Size;
					AutoSize = other.AutoSize;
				}
		}
	}

	/// <summary>
	/// Storage is created up front, so values set on a standalone instance stay in memory.
	/// </summary>
	public OutputBufferSize () : base () { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null ); }
	public OutputBufferSize ( IVclContainer container ) : base ( container ) { _VCL_InitMembers( container, null ); }
	public OutputBufferSize ( IVclContainer container, string property_name ) : base ( container, property_name ) { _VCL_InitMembers( container, null ); }
	public OutputBufferSize ( IVclContainer container, string property_name, OutputBufferSize other ) : base ( container, property_name, other ) { _VCL_InitMembers( container, other ); }
	public OutputBufferSize ( IVclContainer container, IntPtr handle ) : base ( container, handle ) { _VCL_InitMembers( container, null ); }
	public OutputBufferSize ( IVclContainer container, IntPtr handle, OutputBufferSize other ) : base ( container, handle, other ) { _VCL_InitMembers( container, other ); }
	public OutputBufferSize ( IntPtr handle ) : base ( handle ) { _VCL_InitMembers( null, null ); }
}
}
