/*
 * Groups the five display sections of a digital clock (hours, minutes, seconds, milliseconds and
 * AM/PM) into one property object that a clock control owns. Every constructor ends in
 * _VCL_InitMembers, which creates all five sections with this object as their container and their
 * property name, copying each one from a source object when one is given. Each property setter
 * swaps in a fresh section copied from the assigned object, disposes the section it replaces and
 * then disposes the assigned object, so ownership of a section never leaves this object. Temporary
 * storage and disposal are passed down to all five sections before the base class handles its own
 * part.
 */
using Vcl;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab
{
[ToolboxItem(false), Description("Digital clock sections properties class.")] public class DigitalClockSections : Ixvotix.BasicLab.BasicControlProperty
{
		/// <summary>
		/// Hours has its own section type; minutes and seconds share DigitalClockSection;
		/// milliseconds and AM/PM each have their own type.
		/// </summary>
		private DigitalHourSection __m_VCL_Hours;
		private DigitalClockSection __m_VCL_Minutes;
		private DigitalClockSection __m_VCL_Seconds;
		private MillisecondsClockSection __m_VCL_Milliseconds;
		private DigitalAmPmSection __m_VCL_AmPm;

	/// <summary>
	/// Registers the pairing between the VCL class name and this managed type once, before the type
	/// is first used.
	/// </summary>
	static DigitalClockSections()
	{
		TGlobalMap.RegisterVclName( "TILDigitalClockSections", "Ixvotix.InstrumentLab.DigitalClockSections" );
	}

	/// <summary>
	/// Empty; calling it only makes the static constructor, and so the registration, run before the
	/// caller goes on.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
		
	[Description("Specifies the hours section settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual DigitalHourSection Hours
	{
		get { return __m_VCL_Hours; }
		set
		{
			// The previous section is held in a local, detached, and disposed only after the new
			// copy exists; value is copied, then disposed, so callers must not reuse it.
			IDisposable oldHours = __m_VCL_Hours;
			Remove_VCL_Child( __m_VCL_Hours );
			__m_VCL_Hours = new DigitalHourSection( this, "Hours", value );
			VclProperty.DisposeElement<IDisposable>( ref oldHours );
			value.Dispose();
		}
	}
	
	[Description("Specifies the minutes section settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual DigitalClockSection Minutes
	{
		get { return __m_VCL_Minutes; }
		set
		{
			// Minutes and Seconds both create DigitalClockSection copies; only the property name
			// passed in tells them apart.
			IDisposable oldMinutes = __m_VCL_Minutes;
			Remove_VCL_Child( __m_VCL_Minutes );
			__m_VCL_Minutes = new DigitalClockSection( this, "Minutes", value );
			VclProperty.DisposeElement<IDisposable>( ref oldMinutes );
			value.Dispose();
		}
	}
	
	[Description("Specifies the seconds section settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual DigitalClockSection Seconds
	{
		get { return __m_VCL_Seconds; }
		set
		{
			// Same replace-copy-dispose order as Minutes, under the name "Seconds".
			IDisposable oldSeconds = __m_VCL_Seconds;
			Remove_VCL_Child( __m_VCL_Seconds );
			__m_VCL_Seconds = new DigitalClockSection( this, "Seconds", value );
			VclProperty.DisposeElement<IDisposable>( ref oldSeconds );
			value.Dispose();
		}
	}
	
	[Description("Specifies the milliseconds section settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual MillisecondsClockSection Milliseconds
	{
		get { return __m_VCL_Milliseconds; }
		set
		{
			// The copy uses MillisecondsClockSection's copy constructor, so settings defined on
			// that type carry over with it.
			IDisposable oldMilliseconds = __m_VCL_Milliseconds;
			Remove_VCL_Child( __m_VCL_Milliseconds );
			__m_VCL_Milliseconds = new MillisecondsClockSection( this, "Milliseconds", value );
			VclProperty.DisposeElement<IDisposable>( ref oldMilliseconds );
			value.Dispose();
		}
	}
	
	[Description("Specifies the AM/PM section settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual DigitalAmPmSection AmPm
	{
		get { return __m_VCL_AmPm; }
		set
		{
			// After this setter returns, AmPm refers to a new object, not to the one that was
			// assigned.
			IDisposable oldAmPm = __m_VCL_AmPm;
			Remove_VCL_Child( __m_VCL_AmPm );
			__m_VCL_AmPm = new DigitalAmPmSection( this, "AmPm", value );
			VclProperty.DisposeElement<IDisposable>( ref oldAmPm );
			value.Dispose();
		}
	}
	
	/// <summary>
	/// All five sections drop their temporary storage first, in declaration order, and the base
	/// class goes last.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Hours.VCL_DestroyIntStorage();
		__m_VCL_Minutes.VCL_DestroyIntStorage();
		__m_VCL_Seconds.VCL_DestroyIntStorage();
		__m_VCL_Milliseconds.VCL_DestroyIntStorage();
		__m_VCL_AmPm.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// Each section gets this object as its container, not the container argument, so sections
	/// attach to this property object.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, DigitalClockSections other )
	{
		if (other != null)
		{
		// Copy branch: each new section is built from the matching property of other, read through
		// its public getter.
		__m_VCL_Hours = new DigitalHourSection( this, "Hours", other.Hours ); 
		__m_VCL_Minutes = new DigitalClockSection( this, "Minutes", other.Minutes ); 
		__m_VCL_Seconds = new DigitalClockSection( this, "Seconds", other.Seconds ); 
		__m_VCL_Milliseconds = new MillisecondsClockSection( this, "Milliseconds", other.Milliseconds ); 
		__m_VCL_AmPm = new DigitalAmPmSection( this, "AmPm", other.AmPm );
		}
		else
		{
		// Default branch: with no source, each section is created with only its container and
		// property name.
		__m_VCL_Hours = new DigitalHourSection( this, "Hours" ); 
		__m_VCL_Minutes = new DigitalClockSection( this, "Minutes" ); 
		__m_VCL_Seconds = new DigitalClockSection( this, "Seconds" ); 
		__m_VCL_Milliseconds = new MillisecondsClockSection( this, "Milliseconds" ); 
		__m_VCL_AmPm = new DigitalAmPmSection( this, "AmPm" );
		}

	}
	
	/// <summary>
	/// Creates a standalone object with default sections and no container.
	/// </summary>
	public  DigitalClockSections() :
		base()
	{
		_VCL_InitMembers( null, null );
	}
	
	/// <summary>
	/// Sections are default ones; the container is handed only to the base constructor.
	/// </summary>
	public  DigitalClockSections( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	/// <summary>
	/// The property name reaches the base constructor; the sections still get their own fixed
	/// names.
	/// </summary>
	public  DigitalClockSections( Vcl.IVclContainer container, String property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	
	/// <summary>
	/// other is passed both to the base constructor and to the section copying, so the inherited
	/// state and all five sections come from the same source.
	/// </summary>
	public  DigitalClockSections( Vcl.IVclContainer container, String property_name, DigitalClockSections other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	
	/// <summary>
	/// Wraps an existing native handle; the sections are still created with default settings.
	/// </summary>
	public  DigitalClockSections( Vcl.IVclContainer container, IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
	/// <summary>
	/// Handle-based copy constructor: copies all five sections from other, as in the copy branch
	/// above.
	/// </summary>
	public  DigitalClockSections( Vcl.IVclContainer container, IntPtr handle, DigitalClockSections other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	
	/// <summary>
	/// Handle only, with no container and no source, so all five sections are defaults.
	/// </summary>
	public  DigitalClockSections( IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	
	
	/// <summary>
	/// The finalizer passes false, meaning it is not an explicit Dispose call.
	/// </summary>
	~ DigitalClockSections()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// All five sections are disposed before the base disposal runs.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<DigitalHourSection>( ref __m_VCL_Hours );
		VclProperty.DisposeElement<DigitalClockSection>( ref __m_VCL_Minutes );
		VclProperty.DisposeElement<DigitalClockSection>( ref __m_VCL_Seconds );
		VclProperty.DisposeElement<MillisecondsClockSection>( ref __m_VCL_Milliseconds );
		VclProperty.DisposeElement<DigitalAmPmSection>( ref __m_VCL_AmPm );
		
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Native getters and setters for the five sections, each keyed by the instance handle and passing
/// section handles as IntPtr.
/// </summary>
internal class DigitalClockSections
{
	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Hours", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Hours( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Hours", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Hours( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Minutes", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Minutes( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Minutes", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Minutes( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Seconds", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Seconds( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Seconds", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Seconds( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Milliseconds", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_Milliseconds( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Milliseconds", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_Milliseconds( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_AmPm", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILDigitalClockSections_o_GetProperty_o_AmPm( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_AmPm", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILDigitalClockSections_o_SetProperty_o_AmPm( IntPtr _Instance, IntPtr _Value );
}
}
