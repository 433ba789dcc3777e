/*
 * Defines a segment-clock control base that owns two child property objects, Sections and
 * Elements, and registers its pairing with a VCL class name when the type is first used. Each
 * public constructor funnels into _VCL_InitializeDefaults, which runs the base defaults, sets a
 * default size when a native handle exists, and then replaces both children with fresh default
 * instances. The property setters build a new child copied from the assigned object, dispose the
 * child they replace, and then dispose the assigned object itself. Teardown releases both children
 * before the base does.
 */
using Vcl;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
[ToolboxItem(false), Description("Abstract base class for segment clock components.")] public class BasicSegmentClock : CustomizableSegmentIndicator
{
		private DigitalClockSections __m_VCL_Sections;
		private ClockComponentElements __m_VCL_Elements;

	static BasicSegmentClock()
	{
		TGlobalMap.RegisterVclName( "TILBasicSegmentClock", "Ixvotix.InstrumentLab.BasicSegmentClock" );
	}

	/// <summary>
	/// The body is empty; calling it makes the runtime run the static constructor, and so the name
	/// registration, before the caller goes on.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	
	protected override int GetIntColorType()
	{
		return 2;
	}
		
	[Description("Specifies the sections settings."), 
	Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor)), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)] 
	public virtual DigitalClockSections Sections
	{
		get { return __m_VCL_Sections; }
		set
		{
			// The old child is kept in a local so it can be detached and disposed only after its
			// replacement exists; value is copied into a new child owned by this control, then
			// disposed, so the caller must not use value after assigning it.
			IDisposable oldSections = __m_VCL_Sections;
			Remove_VCL_Child( __m_VCL_Sections );
			__m_VCL_Sections = new DigitalClockSections( this, "Sections", value );
			VclProperty.DisposeElement<IDisposable>( ref oldSections );
			value.Dispose();
		}
	}
	
	[Description("Allows adding component elements."), 
	DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true)] 
	public virtual ClockComponentElements Elements
	{
		get { return __m_VCL_Elements; }
		set
		{
			// Same replace-copy-dispose sequence as Sections: the object passed in is copied, and
			// that object is disposed, never kept.
			IDisposable oldElements = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new ClockComponentElements( this, "Elements", value );
			VclProperty.DisposeElement<IDisposable>( ref oldElements );
			value.Dispose();
		}
	}
	
	/// <summary>
	/// Children release their temporary storage before the base does.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Sections.VCL_DestroyIntStorage();
		__m_VCL_Elements.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// This is the only public constructor that passes true as the last base argument; it also runs
	/// defaults with FormInitSection false.
	/// </summary>
	public  BasicSegmentClock() :
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public  BasicSegmentClock( System.ComponentModel.IComponent root ) :
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		// m_InUpdate is raised only for the duration of the defaults and lowered again, so it
		// returns to its earlier value.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	
	public  BasicSegmentClock( System.ComponentModel.IContainer container ) :
		base( container, (System.ComponentModel.IComponent)null, false )
	{
		++m_InUpdate;
		// FormInitSection is true only when a container was supplied.
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public  BasicSegmentClock( bool FormInitSection ) :
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public  BasicSegmentClock( System.ComponentModel.IComponent root, bool FormInitSection ) :
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		// This overload raises m_InLayerUpdate rather than m_InUpdate, and derives the flag from
		// root != null.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	
	/// <summary>
	/// Runs no defaults, leaving both child fields unset until a derived class initializes them.
	/// </summary>
	protected  BasicSegmentClock( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
		base( container, root, from_default )
	{
	}
	
	protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The base defaults always run with Opened true, whatever Opened was passed in.
		base._VCL_InitializeDefaults( FormInitSection, true );
		if( Get_VCL_Handle() != IntPtr.Zero )
		{
			// Setting Size can change fInInit, so its value is saved and put back after the
			// resize.
			bool tempInInit = fInInit;
			((System.Windows.Forms.Control)this).Size = new System.Drawing.Size( 162, 40 );
			fInInit = tempInInit;
		}
		// Any children that already exist are detached and disposed, and new default ones are
		// created, so calling this again resets both properties.
		IDisposable oldSections = __m_VCL_Sections;
		Remove_VCL_Child( __m_VCL_Sections );
		__m_VCL_Sections = new DigitalClockSections( this, "Sections" );
		VclProperty.DisposeElement<IDisposable>( ref oldSections );
		IDisposable oldElements = __m_VCL_Elements;
		Remove_VCL_Child( __m_VCL_Elements );
		__m_VCL_Elements = new ClockComponentElements( this, "Elements" );
		VclProperty.DisposeElement<IDisposable>( ref oldElements );
	}
	
	~ BasicSegmentClock()
	{
		Dispose( false );
	}
	
	protected override void __INT_Disposed( bool disposing )
	{
		// Both children are disposed before the base disposal runs.
		VclProperty.DisposeElement<DigitalClockSections>( ref __m_VCL_Sections );
		VclProperty.DisposeElement<ClockComponentElements>( ref __m_VCL_Elements );
		
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Native entry points for reading and writing the two child properties by instance handle;
/// SetLastError lets callers read the Win32 error code after each call.
/// </summary>
internal class BasicSegmentClock
{
	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILBasicSegmentClock_o_GetProperty_o_Sections", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILBasicSegmentClock_o_GetProperty_o_Sections( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILBasicSegmentClock_o_SetProperty_o_Sections", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILBasicSegmentClock_o_SetProperty_o_Sections( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILBasicSegmentClock_o_GetProperty_o_Elements", SetLastError = true)]
	public static extern IntPtr ILSegmentClock_o_TILBasicSegmentClock_o_GetProperty_o_Elements( IntPtr _Instance );

	[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentClock_o_TILBasicSegmentClock_o_SetProperty_o_Elements", SetLastError = true)]
	public static extern void ILSegmentClock_o_TILBasicSegmentClock_o_SetProperty_o_Elements( IntPtr _Instance, IntPtr _Value );
}
}
