/*
 * Holds the two hour-section settings, 24-hour mode and leading zero, and keeps them in managed
 * temporary storage while no native handle exists or while storage is active. Getters check
 * storage first, then the native object, and otherwise return the default true.
 * VCL_PopulateStorage takes a snapshot of the native values into storage. VCL_PopulateFromStorage
 * writes stored values back through the setters once a handle exists.
 */
using Vcl;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab
{
[ToolboxItem(false), Description("Digital clock hour section properties class.")] public class DigitalHourSection : Ixvotix.BasicLab.OptionalInstrumentProperty
{
	/// <summary>
	/// Null means values are read from and written to the native object; non-null means values stay
	/// in managed storage.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static DigitalHourSection()
	{
		TGlobalMap.RegisterVclName( "TILDigitalHourSection", "Ixvotix.InstrumentLab.DigitalHourSection" );
	}

	public static void ____ForceInit____()
	{
	}
	
		 protected bool __VCL_Getter_Mode24Hours( bool _default_value_ )
		{
			// Order of lookup: an assigned stored value, then the native value, then the default.
			// With storage present but Mode24Hours never set and no handle, this returns
			// _default_value_, which the property passes as true.
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Mode24Hours.IsAssigned()) return __VCL_TMP_Storage__.Mode24Hours.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.DigitalHourSection.ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_Mode24Hours( Get_Own_Handle() ) : _default_value_;
		}
		
		 protected bool __VCL_Getter_LeadingZero( bool _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.LeadingZero.IsAssigned()) return __VCL_TMP_Storage__.LeadingZero.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.DigitalHourSection.ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_LeadingZero( Get_Own_Handle() ) : _default_value_;
		}
		
	/// <summary>
	/// True whenever temporary storage exists, even when no value in it has been assigned yet.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Existing storage is left as it is; a snapshot is taken only when there is none.
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ newStorage = new __T_VCL_TMP_STORAGE__();
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				// The getters run before storage is assigned on the line below, so they read the
				// native values rather than the still-empty storage.
				newStorage.Mode24Hours.Set( Mode24Hours );
				newStorage.LeadingZero.Set( LeadingZero );
			}
			__VCL_TMP_Storage__ = newStorage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr thisHandle = Get_Own_Handle();
		if( thisHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			// Storage is cleared before the setters run; otherwise they would find storage
			// non-null and write back into it instead of calling the native setter.
			__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( tempStorage.Mode24Hours.IsAssigned() ) Mode24Hours = tempStorage.Mode24Hours.Get();
			if( tempStorage.LeadingZero.IsAssigned() ) LeadingZero = tempStorage.LeadingZero.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DefaultValue(true), Description("Specifies if the hours will be displayed in 24 or 12 hours mode."), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual bool Mode24Hours
	{
		get { return __VCL_Getter_Mode24Hours( true ); }
		set
		{
			// With no handle and no storage, storage is created so the value is not lost. With
			// storage present, the value goes to storage even if a handle exists; only with no
			// storage does it reach the native setter.
			if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Mode24Hours.Set( value ); else LocalImports.DigitalHourSection.ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_Mode24Hours( Get_Own_Handle(), value );
		}
	}
	
	
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DefaultValue(true), Description("Specifies if the leading zeros will be displayed."), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual bool LeadingZero
	{
		get { return __VCL_Getter_LeadingZero( true ); }
		set
		{
			if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.LeadingZero.Set( value ); else LocalImports.DigitalHourSection.ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_LeadingZero( Get_Own_Handle(), value );
		}
	}
	
	public override void VCL_DestroyIntStorage()
	{
		// Drops any stored values that were not yet written to the native object.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	
	private void _VCL_InitMembers( Vcl.IVclContainer container, DigitalHourSection other )
	{
		// A section whose container is in storage mode starts in storage mode too, so later
		// assignments are kept in managed storage.
		if (container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if (other != null)
		{
			// Only values that were assigned in other's storage are copied; unassigned ones keep
			// this object's defaults.
			if (other.__VCL_TMP_Storage__ != null)
			{
				if( other.__VCL_TMP_Storage__.Mode24Hours.IsAssigned() ) Mode24Hours = other.__VCL_TMP_Storage__.Mode24Hours.Get();
				if( other.__VCL_TMP_Storage__.LeadingZero.IsAssigned() ) LeadingZero = other.__VCL_TMP_Storage__.LeadingZero.Get();
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
			{
				Mode24Hours = other.Mode24Hours;
				LeadingZero = other.LeadingZero;
			}
		}
	}
	
	public DigitalHourSection() :
		base()
	{
		// The parameterless instance starts with storage, so its values stay in managed storage
		// until something moves them to a native object.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	
	public DigitalHourSection( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DigitalHourSection( Vcl.IVclContainer container, String property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DigitalHourSection( Vcl.IVclContainer container, String property_name, DigitalHourSection other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	
	public DigitalHourSection( Vcl.IVclContainer container, IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DigitalHourSection( Vcl.IVclContainer container, IntPtr handle, DigitalHourSection other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	
	public DigitalHourSection( IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	
	
	   /// <summary>
	   /// Each field tracks whether a value was assigned (IsAssigned) and what that value is (Get).
	   /// </summary>
	   private class __T_VCL_TMP_STORAGE__
	   {
	      public VclTmpStorage<bool>    Mode24Hours;
	      public VclTmpStorage<bool>    LeadingZero;
	   }
}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Native accessors for the two flags; bool values use the default P/Invoke marshaling, a 4-byte
/// Win32 BOOL.
/// </summary>
internal class DigitalHourSection
{
	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_Mode24Hours", SetLastError = true)]
	public static extern bool ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_Mode24Hours( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_Mode24Hours", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_Mode24Hours( IntPtr _Instance, bool _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_LeadingZero", SetLastError = true)]
	public static extern bool ILSegmentClock_o_TILDigitalHourSection_o_GetProperty_o_LeadingZero( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_LeadingZero", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalHourSection_o_SetProperty_o_LeadingZero( IntPtr _Instance, bool _Value );
}
}
