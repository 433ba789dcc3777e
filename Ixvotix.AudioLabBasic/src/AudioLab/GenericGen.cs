/*
 * A toolbox component that lets user code fill audio buffers through the Generate event, backed by
 * a native generator object. The constructors open the native object through
 * _VCL_InitializeDefaults, which also loads the package libraries and creates the dispatcher that
 * links the event to a native callback. Adding or removing a handler rebuilds the combined
 * delegate and passes it, with the current handle, to the dispatcher. On disposal or
 * VCL_ReleaseDelegates, the native callback is cleared and the dispatcher is dropped. The nested
 * LocalImports class holds the two native calls that set and clear the callback.
 */
namespace Ixvotix.AudioLab
{
[global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLabBasic.GenericGen.bmp")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[global::System.ComponentModel.Designer("Ixvotix.Design.AudioLabBasic.LocalComponentDesigner, Ixvotix.AudioLabBasic.Design")]
[global::System.ComponentModel.Description("User defined generator for Audio data.")]

public class GenericGen : Ixvotix.AudioLab.CommonGen
{
/// <summary>
/// Calling this runs the static constructor, which registers the native class name.
/// </summary>
public static void ____ForceInit____()
{
}
static GenericGen()
{
Vcl.TGlobalMap.RegisterVclName( "TALGenericGen", "Ixvotix.AudioLab.GenericGen" );
}
public override void VCL_PopulateFromStorage()
{
var __l_own_handle = Get_Own_Handle();
if( __l_own_handle != global::System.IntPtr.Zero )
{
	// Once a handle exists, the dispatcher gets the handle and the current delegate chain so that
	// the handlers added earlier are applied to the native object.
	__m_VCL_OnGenerate.Dispatch.CheckReff( __l_own_handle, __m_VCL_OnGenerate.Value );
}
base.VCL_PopulateFromStorage();
}

[global::System.ComponentModel.Description("Occurs when a new buffer of data is generated.")]
public event global::Ixvotix.AudioLab.AudioBufferGenEvent Generate
{
	add
	{
		__m_VCL_OnGenerate.Value = (global::Ixvotix.AudioLab.AudioBufferGenEvent) global::System.Delegate.Combine( __m_VCL_OnGenerate.Value, value );
		// The dispatcher receives the whole combined delegate, not just value, along with the
		// current handle.
		__m_VCL_OnGenerate.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
	}
	remove
	{
		__m_VCL_OnGenerate.Value = (global::Ixvotix.AudioLab.AudioBufferGenEvent) global::System.Delegate.Remove( __m_VCL_OnGenerate.Value, value );
		__m_VCL_OnGenerate.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
	}
}

public override void MakeVCLInstance( bool FromAddRange )
{
	// This acts only outside an update bracket; the constructors that take a root or a container
	// raise m_InUpdate while they initialize.
	if( m_InUpdate == 0 )
	{
		_VCL_InitializeDefaults( false, false );
		if( ! FromAddRange )
			VCL_DestroyIntStorage(); // Release memory before making actually an object
	}
}

public GenericGen() : base( null, null, true )
{
	_VCL_InitializeDefaults( false, false );
}

public GenericGen( global::System.ComponentModel.IComponent root ) : base( null, root, false )
{
	// While m_InUpdate is raised, the third OpenVcl argument reduces to m_FromDesignMode; when
	// m_InUpdate is 0, that argument is true.
	++ m_InUpdate;
	_VCL_InitializeDefaults( (root != null), false );
	-- m_InUpdate;
}
public GenericGen( global::System.ComponentModel.IContainer container ) : base( container, null, false )
{
	++ m_InUpdate;
	_VCL_InitializeDefaults( ( container != null ), false );
	-- m_InUpdate;
}
public GenericGen( bool FormInitSection ) : base( null, null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false );
}
public GenericGen( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
{
	// This overload brackets with m_InLayerUpdate rather than m_InUpdate, and passes whether root
	// is non-null as FormInitSection.
	++ m_InLayerUpdate;
	_VCL_InitializeDefaults( ( root != null ), false );
	-- m_InLayerUpdate;
}
/// <summary>
/// No initialization happens here; this constructor does not open the native object.
/// </summary>
protected GenericGen(  global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
{
}
static System.IntPtr _LoadVCLLibrary_()
{
return Ixvotix.AudioLabBasic.Package.Get_Package();
}
/// <summary>
/// The package libraries are loaded before the native object is opened. Passing Opened as true
/// skips OpenVcl. The dispatcher is created last, bound to this component, and replaces any earlier
/// one.
/// </summary>
protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
	_LoadVCLLibrary_();
	if( ! Opened )
		base.OpenVcl( "TALGenericGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
	base._VCL_InitializeDefaults( FormInitSection, true );
	__m_VCL_OnGenerate.Dispatch = new global::Ixvotix.AudioLab.LocalImports.GenericGen.__t_VCL_OnGenerate( this );
}
private void VCL_Int_ReleaseDelegates()
{
	var __l_own_handle = Get_Own_Handle();
	// Casting to object compares the reference itself, bypassing any overloaded equality.
	if( (object) __m_VCL_OnGenerate.Dispatch != null )
	{
		// The native callback is cleared before the dispatcher is disposed and set to null, so a
		// second call does nothing.
		__m_VCL_OnGenerate.Dispatch.ClearReff( __l_own_handle );
		__m_VCL_OnGenerate.Dispatch.Dispose();
		__m_VCL_OnGenerate.Dispatch = null;
	}
}

override protected void VCL_ReleaseDelegates()
{
VCL_Int_ReleaseDelegates();
base.VCL_ReleaseDelegates();
}
~GenericGen()
{
	Dispose( false );
}

protected override void __INT_Disposed( bool disposing )
{
// Delegates are released only when disposing is true.
if( disposing )
	VCL_Int_ReleaseDelegates();
base.__INT_Disposed( disposing );
}


/// <summary>
/// Holds the managed handler chain in Value and the native bridge in Dispatch.
/// </summary>
private Vcl.VclEventStorage< global::Ixvotix.AudioLab.AudioBufferGenEvent, Ixvotix.AudioLab.LocalImports.GenericGen.__t_VCL_OnGenerate > __m_VCL_OnGenerate;
}
}

namespace Ixvotix.AudioLab.LocalImports 
{
	using global::System.Runtime.InteropServices;
	using System.Runtime.InteropServices;
	using System;
	class GenericGen
	{
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "ALGenericGen_o_TALGenericGen_o_SetProperty_o_OnGenerate", SetLastError = true )]
		static extern IntPtr ALGenericGen_o_TALGenericGen_o_SetProperty_o_OnGenerate(
			System.IntPtr _Instance,
			global::Ixvotix.AudioLab._TALAudioBufferGenEvent_EventHandler_.CallbackDelegateType CallbackFunc,
			System.IntPtr CallbackInstance );
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "ALGenericGen_o_TALGenericGen_o_ClearProperty_o_OnGenerate", SetLastError = true )]
		static extern void ALGenericGen_o_TALGenericGen_o_ClearProperty_o_OnGenerate(
			System.IntPtr _Instance );
		/// <summary>
		/// Bridge for the Generate event: the base class decides when to register or clear the
		/// callback, and these overrides supply the two native calls.
		/// </summary>
		internal class __t_VCL_OnGenerate : global::Ixvotix.AudioLab._TALAudioBufferGenEvent_EventHandler_
		{
			public __t_VCL_OnGenerate( object aOwner ) : base( aOwner )
			{
			}
			override protected void RegisterDelegate( System.IntPtr aVCLHandle, global::Ixvotix.AudioLab._TALAudioBufferGenEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALGenericGen_o_TALGenericGen_o_SetProperty_o_OnGenerate( aVCLHandle, aDelegate, aInstance );
			}
			override protected void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALGenericGen_o_TALGenericGen_o_ClearProperty_o_OnGenerate( aVCLHandle );
			}
		}
	}
}
