/*
 * Wraps a native mixer control-group object as a designer-visible property that owns eight child
 * collections, one per control kind. On construction, every collection is created with this object
 * as owner and with its own property name, either empty or copied from another instance. Assigning
 * a collection property does not store the given object: it builds a fresh copy, then disposes
 * both the old collection and the assigned one. Teardown walks the same eight fields.
 * VCL_DestroyIntStorage cascades to each child before the base, and disposal releases each child
 * before the base.
 */
namespace Ixvotix.AudioLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description(@"Class that contains all the user created collections of controls.")]
public class SystemMixerControlGroups
	: Vcl.VclProperty
{
	/// <summary>
	/// Runs once before first use of the type and maps the native class name to the managed full
	/// type name in the global map.
	/// </summary>
	static SystemMixerControlGroups()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerControlGroups", "Ixvotix.AudioLab.SystemMixerControlGroups" );
	}
/// <summary>
/// The empty body is enough: calling it forces the static constructor to run.
/// </summary>
public static new void ____ForceInit____()
{
}

/// <summary>
/// Backing field for Faders. It is written by the setter and by _VCL_InitMembers, and passed by
/// reference to DisposeElement during disposal.
/// </summary>
private SystemMixerFaderCollection __m_VCL_Faders;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined faders.")]
public virtual Ixvotix.AudioLab.SystemMixerFaderCollection Faders
{
	get { return __m_VCL_Faders; }
	// The order matters. The old field is saved first so it can still be disposed after being
	// overwritten, and it goes to Remove_VCL_Child before the replacement is built. The
	// replacement copies value while value is still alive.
	set
		{
		System.IDisposable __prev = __m_VCL_Faders;
		Remove_VCL_Child( __m_VCL_Faders );
		__m_VCL_Faders = new Ixvotix.AudioLab.SystemMixerFaderCollection( this, "Faders", value );
		DisposeElement( ref __prev );
		// The assigned object itself is disposed. After Faders = x, the property holds a different
		// instance, and x must not be used again.
		value.Dispose();
		}
}

private SystemMixerListCollection __m_VCL_Lists;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined List controls.")]
public virtual Ixvotix.AudioLab.SystemMixerListCollection Lists
{
	get { return __m_VCL_Lists; }
	set
		{
		System.IDisposable __prev = __m_VCL_Lists;
		Remove_VCL_Child( __m_VCL_Lists );
		// The Lists setter follows the same save, remove, copy, dispose sequence as Faders, with
		// "Lists" as the child's name.
		__m_VCL_Lists = new Ixvotix.AudioLab.SystemMixerListCollection( this, "Lists", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerBooleanMeterCollection __m_VCL_BoolMeters;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined Boolean Meters.")]
public virtual Ixvotix.AudioLab.SystemMixerBooleanMeterCollection BoolMeters
{
	get { return __m_VCL_BoolMeters; }
	set
		{
		System.IDisposable __prev = __m_VCL_BoolMeters;
		Remove_VCL_Child( __m_VCL_BoolMeters );
		// The name string is kept equal to the property name by hand; it is a plain string, so the
		// compiler cannot check it.
		__m_VCL_BoolMeters = new Ixvotix.AudioLab.SystemMixerBooleanMeterCollection( this, "BoolMeters", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerIntegerMeterCollection __m_VCL_IntegerMeters;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined Integer Meters.")]
public virtual Ixvotix.AudioLab.SystemMixerIntegerMeterCollection IntegerMeters
{
	get { return __m_VCL_IntegerMeters; }
	set
		{
		System.IDisposable __prev = __m_VCL_IntegerMeters;
		Remove_VCL_Child( __m_VCL_IntegerMeters );
		__m_VCL_IntegerMeters = new Ixvotix.AudioLab.SystemMixerIntegerMeterCollection( this, "IntegerMeters", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerNumberCollection __m_VCL_Numbers;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined number controls.")]
public virtual Ixvotix.AudioLab.SystemMixerNumberCollection Numbers
{
	get { return __m_VCL_Numbers; }
	set
		{
		System.IDisposable __prev = __m_VCL_Numbers;
		Remove_VCL_Child( __m_VCL_Numbers );
		// Numbers copies from value exactly like the other setters, and the caller's Numbers
		// object is disposed at the end of the setter.
		__m_VCL_Numbers = new Ixvotix.AudioLab.SystemMixerNumberCollection( this, "Numbers", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerSliderCollection __m_VCL_Sliders;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined sliders.")]
public virtual Ixvotix.AudioLab.SystemMixerSliderCollection Sliders
{
	get { return __m_VCL_Sliders; }
	set
		{
		System.IDisposable __prev = __m_VCL_Sliders;
		Remove_VCL_Child( __m_VCL_Sliders );
		__m_VCL_Sliders = new Ixvotix.AudioLab.SystemMixerSliderCollection( this, "Sliders", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerSwitchCollection __m_VCL_Switches;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined switches.")]
public virtual Ixvotix.AudioLab.SystemMixerSwitchCollection Switches
{
	get { return __m_VCL_Switches; }
	set
		{
		System.IDisposable __prev = __m_VCL_Switches;
		Remove_VCL_Child( __m_VCL_Switches );
		// Switches is built from value before value is disposed; reversing those two steps would
		// copy from a disposed object.
		__m_VCL_Switches = new Ixvotix.AudioLab.SystemMixerSwitchCollection( this, "Switches", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}

private SystemMixerTimeCollection __m_VCL_Times;
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
[System.ComponentModel.Description(@"Collection of user defined Time Controls.")]
public virtual Ixvotix.AudioLab.SystemMixerTimeCollection Times
{
	get { return __m_VCL_Times; }
	set
		{
		System.IDisposable __prev = __m_VCL_Times;
		Remove_VCL_Child( __m_VCL_Times );
		// This is the last of the eight setters. Any new collection kind needs the same setter
		// shape, plus matching lines in _VCL_InitMembers, VCL_DestroyIntStorage and
		// __INT_Disposed.
		__m_VCL_Times = new Ixvotix.AudioLab.SystemMixerTimeCollection( this, "Times", value );
		DisposeElement( ref __prev );
		value.Dispose();
		}
}
/// <summary>
/// Calls each of the eight children before the base, without null checks. It therefore requires all
/// eight fields to be set, which every constructor ensures through _VCL_InitMembers.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__m_VCL_Faders.VCL_DestroyIntStorage();
	__m_VCL_Lists.VCL_DestroyIntStorage();
	__m_VCL_BoolMeters.VCL_DestroyIntStorage();
	__m_VCL_IntegerMeters.VCL_DestroyIntStorage();
	__m_VCL_Numbers.VCL_DestroyIntStorage();
	__m_VCL_Sliders.VCL_DestroyIntStorage();
	__m_VCL_Switches.VCL_DestroyIntStorage();
	__m_VCL_Times.VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}

/// <summary>
/// Fills all eight fields. When other is non-null, each collection is built from the matching
/// property of other, read through its virtual getters. When other is null, each collection starts
/// empty.
/// </summary>
void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerControlGroups other )
{
	if( other != null )
	{
		__m_VCL_Faders = new Ixvotix.AudioLab.SystemMixerFaderCollection( this, "Faders", other.Faders );
		__m_VCL_Lists = new Ixvotix.AudioLab.SystemMixerListCollection( this, "Lists", other.Lists );
		__m_VCL_BoolMeters = new Ixvotix.AudioLab.SystemMixerBooleanMeterCollection( this, "BoolMeters", other.BoolMeters );
		__m_VCL_IntegerMeters = new Ixvotix.AudioLab.SystemMixerIntegerMeterCollection( this, "IntegerMeters", other.IntegerMeters );
		__m_VCL_Numbers = new Ixvotix.AudioLab.SystemMixerNumberCollection( this, "Numbers", other.Numbers );
		__m_VCL_Sliders = new Ixvotix.AudioLab.SystemMixerSliderCollection( this, "Sliders", other.Sliders );
		__m_VCL_Switches = new Ixvotix.AudioLab.SystemMixerSwitchCollection( this, "Switches", other.Switches );
		__m_VCL_Times = new Ixvotix.AudioLab.SystemMixerTimeCollection( this, "Times", other.Times );
		}
else
		{
		__m_VCL_Faders = new Ixvotix.AudioLab.SystemMixerFaderCollection( this, "Faders" );
		__m_VCL_Lists = new Ixvotix.AudioLab.SystemMixerListCollection( this, "Lists" );
		__m_VCL_BoolMeters = new Ixvotix.AudioLab.SystemMixerBooleanMeterCollection( this, "BoolMeters" );
		__m_VCL_IntegerMeters = new Ixvotix.AudioLab.SystemMixerIntegerMeterCollection( this, "IntegerMeters" );
		__m_VCL_Numbers = new Ixvotix.AudioLab.SystemMixerNumberCollection( this, "Numbers" );
		__m_VCL_Sliders = new Ixvotix.AudioLab.SystemMixerSliderCollection( this, "Sliders" );
		__m_VCL_Switches = new Ixvotix.AudioLab.SystemMixerSwitchCollection( this, "Switches" );
		__m_VCL_Times = new Ixvotix.AudioLab.SystemMixerTimeCollection( this, "Times" );
		}
}

/// <summary>
/// Every constructor runs the base constructor first and only then fills the collections, so all
/// eight fields are still null while the base constructor runs.
/// </summary>
public SystemMixerControlGroups( )
  : base()
{
	_VCL_InitMembers( null, null );
}
public SystemMixerControlGroups( Vcl.IVclContainer container )
  : base( container )
{
	_VCL_InitMembers( container, null );
}
public SystemMixerControlGroups( Vcl.IVclContainer container, string property_name )
  : base( container, property_name )
{
	_VCL_InitMembers( container, null );
}
public SystemMixerControlGroups( Vcl.IVclContainer container, string property_name, SystemMixerControlGroups other )
  : base( container, property_name, other )
{
	// The copy constructors pass other to both the base and _VCL_InitMembers. The remaining
	// overloads pass null and end up with empty collections.
	_VCL_InitMembers( container, other );
}
public SystemMixerControlGroups( Vcl.IVclContainer container, System.IntPtr handle )
  : base( container, handle )
{
	_VCL_InitMembers( container, null );
}
public SystemMixerControlGroups( Vcl.IVclContainer container, System.IntPtr handle, SystemMixerControlGroups other )
  : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}
/// <summary>
/// Wraps an existing native handle with no container and empty collections.
/// </summary>
public SystemMixerControlGroups( System.IntPtr handle )
  : base( handle )
{
	_VCL_InitMembers( null, null );
}
/// <summary>
/// Calls Dispose with false, the conventional flag for the finalizer path.
/// </summary>
~SystemMixerControlGroups()
{
	Dispose( false );
}

/// <summary>
/// Releases the children in declaration order, then defers to the base. Each field is passed by
/// reference, so DisposeElement can update the field itself.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	DisposeElement( ref __m_VCL_Faders );
	DisposeElement( ref __m_VCL_Lists );
	DisposeElement( ref __m_VCL_BoolMeters );
	DisposeElement( ref __m_VCL_IntegerMeters );
	DisposeElement( ref __m_VCL_Numbers );
	DisposeElement( ref __m_VCL_Sliders );
	DisposeElement( ref __m_VCL_Switches );
	DisposeElement( ref __m_VCL_Times );
	base.__INT_Disposed( disposing );
}

}

}
