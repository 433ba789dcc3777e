/*
 * Wraps native VCL objects from the package library as .NET components. The LocalImports classes
 * declare P/Invoke entry points that read and write native properties by instance handle.
 * FitLinesAccuracy and HaarScaling keep values in a temporary storage object while storage exists
 * and go to the native getters and setters only when storage is null and a handle is set.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move values between the two. FitLines opens its
 * native object in _VCL_InitializeDefaults, then builds its Lines event dispatcher, output pin and
 * child property wrappers, and releases them in __INT_Disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
/// <summary>
/// Raw bindings for the native accuracy object; each call takes the native instance handle first
/// and exchanges Radius and Angle as doubles.
/// </summary>
class FitLinesAccuracy
{
	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Radius", SetLastError=true)]
	public static extern double VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Radius( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Radius", SetLastError=true)]
	public static extern void VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Radius( IntPtr _Instance, double _Value );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Angle", SetLastError=true)]
	public static extern double VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Angle( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Angle", SetLastError=true)]
	public static extern void VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Angle( IntPtr _Instance, double _Value );

}
}
}
namespace Ixvotix.VisionLab
{
namespace LocalImports
{
/// <summary>
/// Bindings for the native line-fitting component; the output pin and the Distance and Accuracy
/// sub-objects cross the boundary as raw IntPtr handles.
/// </summary>
class FitLines
{
	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_GetProperty_o_OutputPin", SetLastError=true)]
	public static extern IntPtr VLFitLines_o_TVLFitLines_o_GetProperty_o_OutputPin( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_SetProperty_o_OutputPin", SetLastError=true)]
	public static extern void VLFitLines_o_TVLFitLines_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_GetProperty_o_Distance", SetLastError=true)]
	public static extern IntPtr VLFitLines_o_TVLFitLines_o_GetProperty_o_Distance( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_SetProperty_o_Distance", SetLastError=true)]
	public static extern void VLFitLines_o_TVLFitLines_o_SetProperty_o_Distance( IntPtr _Instance, IntPtr _Value );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_GetProperty_o_Accuracy", SetLastError=true)]
	public static extern IntPtr VLFitLines_o_TVLFitLines_o_GetProperty_o_Accuracy( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_SetProperty_o_Accuracy", SetLastError=true)]
	public static extern void VLFitLines_o_TVLFitLines_o_SetProperty_o_Accuracy( IntPtr _Instance, IntPtr _Value );

	/// <summary>
	/// Connects the generic notify-event handler base to this component's native OnLines slot by
	/// overriding the two hooks the base calls to install and remove the callback.
	/// </summary>
	internal class __t_VCL_OnLines : _TVLNormalizedLinesNotifyEvent_EventHandler_
	{
		/// <summary>
		/// Passes the managed callback delegate and an instance pointer to the native object; the
		/// returned pointer is discarded by RegisterDelegate.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_SetProperty_o_OnLines", SetLastError=true)]
		extern static IntPtr VLFitLines_o_TVLFitLines_o_SetProperty_o_OnLines( IntPtr _Instance, _TVLNormalizedLinesNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLFitLines_o_TVLFitLines_o_ClearProperty_o_OnLines", SetLastError=true)]
		extern static void VLFitLines_o_TVLFitLines_o_ClearProperty_o_OnLines( IntPtr _Instance );

		public __t_VCL_OnLines( object aOwner ) : base( aOwner ) {}

		protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLNormalizedLinesNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLFitLines_o_TVLFitLines_o_SetProperty_o_OnLines( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			VLFitLines_o_TVLFitLines_o_ClearProperty_o_OnLines( aVCLHandle );
		}
	}
}
}
}
namespace Ixvotix.VisionLab
{
namespace LocalImports
{
/// <summary>
/// Bindings for the native Haar scaling object; Mode is marshalled directly as the HaarScaleMode
/// enum.
/// </summary>
class HaarScaling
{
	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_ScaleFactor", SetLastError=true)]
	public static extern double VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_ScaleFactor( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_ScaleFactor", SetLastError=true)]
	public static extern void VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_ScaleFactor( IntPtr _Instance, double _Value );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_Mode", SetLastError=true)]
	public static extern HaarScaleMode VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_Mode( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_Mode", SetLastError=true)]
	public static extern void VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_Mode( IntPtr _Instance, HaarScaleMode _Value );

}
}
}
namespace Ixvotix.VisionLab {

[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Line fitting accuracy settings.")]
public partial class FitLinesAccuracy : Vcl.VclProperty
{
  /// <summary>
  /// Empty on purpose: calling any static member makes the runtime run the static constructor
  /// first, so this forces the name registration below.
  /// </summary>
  public static new void ____ForceInit____()
  {
  }

	/// <summary>
	/// Maps the native class name to this .NET type name in the global map; runs once, before the
	/// type is first used.
	/// </summary>
	static FitLinesAccuracy()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLFitLinesAccuracy", "Ixvotix.VisionLab.FitLinesAccuracy" );
	}

	/// <summary>
	/// Each VclTmpStorage slot tracks whether it was assigned, so only values actually set are
	/// later pushed to the native object.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> Radius;
		public Vcl.VclTmpStorage<double> Angle;
	}
	/// <summary>
	/// Non-null means property reads and writes are served here rather than by the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Switches the wrapper to storage mode, seeding storage from the native object when a handle
	/// exists; a second call while storage exists only reaches the base.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// The local deliberately shadows the field, which stays null until the assignment
			// below, so the Radius and Angle getters read the native object instead of the new
			// empty storage.
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.Radius.Set( Radius );
				__VCL_TMP_Storage__.Angle.Set( Angle );
			}
		  this.__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
		}
	  base.VCL_PopulateStorage( InvalidateHandle );
	}


	/// <summary>
	/// Runs only when both a handle and storage exist; otherwise only the base method runs.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr aOwnHandle = Get_Own_Handle();
		if( ( aOwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			var LTMP_Storage = __VCL_TMP_Storage__;
			// Clearing the field before the assignments makes the setters take their native
			// branch, since that branch requires null storage and a non-zero handle.
			__VCL_TMP_Storage__ = null;
			// Unassigned slots are skipped, so the native object keeps its own value for them.
			if( LTMP_Storage.Radius.IsAssigned())
				Radius = LTMP_Storage.Radius.Get();
			if( LTMP_Storage.Angle.IsAssigned())
				Angle = LTMP_Storage.Angle.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies the desired accuracy for the radius.")]
	public virtual double Radius
	{
		get
		{
			// Zero is the fallback when there is neither storage nor a handle.
			return __VCL_Getter_Radius(0);
		}
		set
		{
			// With no handle and no storage, storage is created so the value is not dropped;
			// whenever storage exists it takes the value even if a handle is present.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Radius.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.FitLinesAccuracy.VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Radius( Get_Own_Handle(), value );
		}
	}
  /// <summary>
  /// Storage wins over the native object; the default is returned only when both are absent.
  /// </summary>
  protected double __VCL_Getter_Radius(double _default_value_) 
  {
	if( __VCL_TMP_Storage__ != null )
	  return __VCL_TMP_Storage__.Radius.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
	  return Ixvotix.VisionLab.LocalImports.FitLinesAccuracy.VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Radius( Get_Own_Handle() );
	else
	  return _default_value_;
  }

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies the desired accuracy for the angle.")]
	public virtual double Angle
	{
		get
		{
			return __VCL_Getter_Angle(0);
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Angle.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.FitLinesAccuracy.VLFitLines_o_TVLFitLinesAccuracy_o_SetProperty_o_Angle( Get_Own_Handle(), value );
		}
	}
  /// <summary>
  /// Same lookup order as the Radius getter: storage, then native handle, then the supplied
  /// default.
  /// </summary>
  protected double __VCL_Getter_Angle(double _default_value_) 
  {
	if( __VCL_TMP_Storage__ != null )
	  return __VCL_TMP_Storage__.Angle.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
	  return Ixvotix.VisionLab.LocalImports.FitLinesAccuracy.VLFitLines_o_TVLFitLinesAccuracy_o_GetProperty_o_Angle( Get_Own_Handle() );
	else
	  return _default_value_;
  }

	/// <summary>
	/// Drops stored values without pushing them, so later access goes to the native handle or falls
	/// back to the default.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Storage is created when the container itself is in storage mode, keeping child and parent in
	/// the same mode. Values from other are copied slot by slot when it has storage; otherwise they
	/// are read through its getters if it reports storage or has a handle. The assignments go
	/// through the setters, so they land in storage or the native object by the rules above.
	/// </summary>
	void _VCL_InitMembers( Vcl.IVclContainer container, FitLinesAccuracy other )
	{
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Radius.IsAssigned())
					Radius = other.__VCL_TMP_Storage__.Radius.Get();
				if( other.__VCL_TMP_Storage__.Angle.IsAssigned())
					Angle = other.__VCL_TMP_Storage__.Angle.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Radius = other.Radius;
				Angle = other.Angle;
			}
		}
	} 

	/// <summary>
	/// Starts in storage mode so values set before any native object exists are kept.
	/// </summary>
	public FitLinesAccuracy() 
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public FitLinesAccuracy( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null ); 
    }

	public FitLinesAccuracy( Vcl.IVclContainer container, String property_name ) : base( container, property_name ) 
	{
		_VCL_InitMembers( container, null ); 
    }

	/// <summary>
	/// Copies Radius and Angle from other after the base constructor has run, so the handle and
	/// container state decide where the copies land.
	/// </summary>
	public FitLinesAccuracy( Vcl.IVclContainer container, String property_name, FitLinesAccuracy other ) : base( container, property_name, other ) 
	{
		_VCL_InitMembers( container, other );
    }

	public FitLinesAccuracy( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null ); 
    }

	public FitLinesAccuracy( Vcl.IVclContainer container, IntPtr handle, FitLinesAccuracy other ) : base( container, handle, other ) 
	{
		_VCL_InitMembers( container, other );
    }

	/// <summary>
	/// Without a container no storage is created up front; the setters create it on demand if the
	/// handle is zero.
	/// </summary>
	public FitLinesAccuracy( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null ); 
    }

}
}
namespace Ixvotix.VisionLab {

[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[System.ComponentModel.ToolboxItem( true )]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.FitLines.bmp")]
[System.ComponentModel.Description("Fits lines to polygons or contours.")]
[System.ComponentModel.Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
public partial class FitLines : Ixvotix.VisionLab.BasicFit
{
  /// <summary>
  /// Forces the static constructor to run, as in the accuracy wrapper.
  /// </summary>
  public static new void ____ForceInit____()
  {
  }

	static FitLines()
	{
		// Registers the native class name so the global map can resolve it to this type.
		Vcl.TGlobalMap.RegisterVclName( "TVLFitLines", "Ixvotix.VisionLab.FitLines" );
	}

  /// <summary>
  /// Created and registered in _VCL_InitializeDefaults; the OutputPin setter replaces it.
  /// </summary>
  OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

	/// <summary>
	/// Holds the managed delegate chain in Value and, in Dispatch, the object that binds it to the
	/// native OnLines callback.
	/// </summary>
	Vcl.VclEventStorage<Ixvotix.VisionLab.NormalizedLinesNotifyEvent, Ixvotix.VisionLab.LocalImports.FitLines.__t_VCL_OnLines> __m_VCL_OnLines;

  FitLinesDistance __m_VCL_Distance;

  FitLinesAccuracy __m_VCL_Accuracy;
	
	/// <summary>
	/// Once a handle exists, the native callback registration is rechecked against the current
	/// delegate chain before the base restores stored values.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr aOwnHandle = Get_Own_Handle();
		if( aOwnHandle != IntPtr.Zero )
			__m_VCL_OnLines.Dispatch.CheckReff( aOwnHandle, __m_VCL_OnLines.Value );
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description("Occurs when the lines are fitted.")]
	public event Ixvotix.VisionLab.NormalizedLinesNotifyEvent Lines
	{
		[System.Diagnostics.DebuggerNonUserCode]
		add
		{
			__m_VCL_OnLines.Value += value;
			__m_VCL_OnLines.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnLines.Value );
		}
		[System.Diagnostics.DebuggerNonUserCode]
		remove
		{
			__m_VCL_OnLines.Value -= value;
			__m_VCL_OnLines.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnLines.Value );
		}
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The lines data output pin of the component.")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		[System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return __m_VCL_OutputPin;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		set
		{
			// Wraps the given value in a new pin owned by this component under the name OutputPin
			// and registers it.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		}
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the desired distance settings for the fitting.")]

	public virtual FitLinesDistance Distance
	{
		get
		{
				return this.__m_VCL_Distance;
		}
		set
		{
			// The old child is kept in a local and removed from the child list, and disposed only
			// after the replacement is built, so copying still works when value is the current
			// instance.
			IDisposable __prev = __m_VCL_Distance;
			Remove_VCL_Child( __m_VCL_Distance );
			__m_VCL_Distance = new FitLinesDistance( this, "Distance", value );
		  Vcl.VclProperty.DisposeElement<IDisposable>( ref __prev );
		}
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the desired accuracy settings for the fitting.")]

	public virtual FitLinesAccuracy Accuracy
	{
		get
		{
				return this.__m_VCL_Accuracy;
		}
		set
		{
			IDisposable __prev = __m_VCL_Accuracy;
			Remove_VCL_Child( __m_VCL_Accuracy );
			// The three-argument FitLinesAccuracy constructor copies the assigned stored values,
			// or the live values, from value into the new child.
			__m_VCL_Accuracy = new FitLinesAccuracy( this, "Accuracy", value );
		  Vcl.VclProperty.DisposeElement<IDisposable>( ref __prev );
		}
	}

	/// <summary>
	/// Adds this component's pin to the base pin registration.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Deletes the output pin before the base unregisters its own pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		base._VCL_UnRegisterPins();
	}
	
	/// <summary>
	/// Child wrappers drop their stored values before the base does.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
			__m_VCL_Distance.VCL_DestroyIntStorge();
			__m_VCL_Accuracy.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Does nothing while an update count is raised; otherwise reinitializes, and discards internal
	/// storage unless called from AddRange.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}
	}

  /// <summary>
  /// Only this constructor passes true as from_default to the base.
  /// </summary>
  public FitLines() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
  {
	_VCL_InitializeDefaults( false, false );
  }

  /// <summary>
  /// With m_InUpdate raised from zero to one during init, the third OpenVcl argument reduces to
  /// m_FromDesignMode.
  /// </summary>
  public FitLines( System.ComponentModel.IComponent root ) : base( null, root, false )
  {
	m_InUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
  }

  public FitLines( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
  {
	m_InUpdate++;
	_VCL_InitializeDefaults( container != null, false );
	m_InUpdate--;
  }

  /// <summary>
  /// The caller's flag goes straight to initialization, and no update counter is raised.
  /// </summary>
  public FitLines( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
  {
	_VCL_InitializeDefaults( FormInitSection, false );
  }

  /// <summary>
  /// Raises m_InLayerUpdate rather than m_InUpdate, and passes root != null as the form-init flag.
  /// </summary>
  public FitLines( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
  {
	m_InLayerUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
  }
  
  /// <summary>
  /// Does no initialization; the dispatcher, pin and child properties stay unset until
  /// _VCL_InitializeDefaults runs.
  /// </summary>
  protected FitLines( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
	: base( container, root, from_default )
  {
  }

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VisionLab.Package.Get_Package();
	}
  /// <summary>
  /// Order matters: the native object is opened first unless Opened is true, and the base is told
  /// it is already open. The dispatcher, pin and children come after, and the children get this as
  /// container, so _VCL_InitMembers sees this component's storage state.
  /// </summary>
  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
	// Its return value is ignored; the call comes before OpenVcl.
	_LoadVCLLibrary_();
	if( !Opened )
		OpenVcl( "TVLFitLines", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
	base._VCL_InitializeDefaults( FormInitSection, true );
    __m_VCL_OnLines.Dispatch = new Ixvotix.VisionLab.LocalImports.FitLines.__t_VCL_OnLines( this );
    __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( ( Vcl.IVclContainer ) this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
    __m_VCL_Distance = new FitLinesDistance( ( Vcl.IVclContainer ) this, "Distance" );
    __m_VCL_Accuracy = new FitLinesAccuracy( ( Vcl.IVclContainer ) this, "Accuracy" );
  }

	/// <summary>
	/// The finalizer path passes false, so managed event objects are left alone.
	/// </summary>
	~FitLines()
	{
		 Dispose( false );
	}

	/// <summary>
	/// Native callback registration and the dispatcher are released only on explicit disposal; the
	/// pin and child properties are released on both paths, and the base runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			IntPtr aOwnHandle = Get_Own_Handle();
			__m_VCL_OnLines.Dispatch.ClearReff( aOwnHandle );
			__m_VCL_OnLines.Dispatch.Dispose();
			__m_VCL_OnLines.Dispatch = null;
		}
  		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.FitLinesDistance>( ref __m_VCL_Distance );
		Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.FitLinesAccuracy>( ref __m_VCL_Accuracy );
		base.__INT_Disposed( disposing );
	}

}
}
namespace Ixvotix.VisionLab {

[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Haar scaling mode settings.")]
public partial class HaarScaling : Vcl.VclProperty
{
  public static new void ____ForceInit____()
  {
  }

	static HaarScaling()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLHaarScaling", "Ixvotix.VisionLab.HaarScaling" );
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> ScaleFactor;
		public Vcl.VclTmpStorage<Ixvotix.VisionLab.HaarScaleMode> Mode;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.ScaleFactor.Set( ScaleFactor );
				__VCL_TMP_Storage__.Mode.Set( Mode );
			}
		  this.__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
		}
	  base.VCL_PopulateStorage( InvalidateHandle );
	}


	public override void VCL_PopulateFromStorage()
	{
		IntPtr aOwnHandle = Get_Own_Handle();
		if( ( aOwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			var LTMP_Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( LTMP_Storage.ScaleFactor.IsAssigned())
				ScaleFactor = LTMP_Storage.ScaleFactor.Get();
			if( LTMP_Storage.Mode.IsAssigned())
				Mode = LTMP_Storage.Mode.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the Haar scale factor.")]
	public virtual double ScaleFactor
	{
		get
		{
			return __VCL_Getter_ScaleFactor(0);
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.ScaleFactor.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.HaarScaling.VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_ScaleFactor( Get_Own_Handle(), value );
		}
	}
  protected double __VCL_Getter_ScaleFactor(double _default_value_) 
  {
	if( __VCL_TMP_Storage__ != null )
	  return __VCL_TMP_Storage__.ScaleFactor.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
	  return Ixvotix.VisionLab.LocalImports.HaarScaling.VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_ScaleFactor( Get_Own_Handle() );
	else
	  return _default_value_;
  }

	/// <summary>
	/// Hidden keeps the designer from writing Mode as its own property; GetEnumsData reports it as
	/// an integer instead.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( HaarScaleMode.Zoom )]
	[System.ComponentModel.Description("Specifies the Haar scale mode.")]
	public virtual Ixvotix.VisionLab.HaarScaleMode Mode
	{
		get
		{
			// Zoom is the fallback when there is neither storage nor a handle.
			return __VCL_Getter_Mode(HaarScaleMode.Zoom);
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Mode.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.HaarScaling.VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
  protected HaarScaleMode __VCL_Getter_Mode(HaarScaleMode _default_value_) 
  {
	if( __VCL_TMP_Storage__ != null )
	  return __VCL_TMP_Storage__.Mode.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
	  return Ixvotix.VisionLab.LocalImports.HaarScaling.VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_Mode( Get_Own_Handle() );
	else
	  return _default_value_;
  }

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue(null)]
	[System.ComponentModel.Browsable( false )]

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
	/// Places Mode at index 0 ahead of the inherited entries. For example, inherited {3, 1} yields
	/// {Mode, 3, 1}. With no inherited data and a Mode whose integer is 0, it returns null, so a
	/// zero integer counts as default here.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] aInherited = base.GetEnumsData();

		int Length = 1;
		if( aInherited != null )
			Length += aInherited.Length;

		int[] aRes = new int[Length];

		bool aDefault = true;

		aRes[0] = (int)Mode;
		if((int)Mode != 0)
			aDefault = false;

		if( aInherited != null )
			for( int i = 0; i < aInherited.Length; i++ )
				aRes[i + 1] = aInherited[i];
		else
			if( aDefault )
				return null;

		return aRes;
	}

	/// <summary>
	/// Consumes one entry for Mode and hands the next index to the base. For example, enums {2, 5}
	/// with start 0 set Mode from 2, and the base gets index 1. An index past the end leaves
	/// everything unchanged.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		Mode = (Ixvotix.VisionLab.HaarScaleMode)enums[start_index];

		base.SetEnumsData( enums, start_index + 1 );
	}
	
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Same rules as in FitLinesAccuracy: storage follows the container's storage mode, and values
	/// are copied from other slot by slot when it has storage, or read live otherwise.
	/// </summary>
	void _VCL_InitMembers( Vcl.IVclContainer container, HaarScaling other )
	{
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.ScaleFactor.IsAssigned())
					ScaleFactor = other.__VCL_TMP_Storage__.ScaleFactor.Get();
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned())
					Mode = other.__VCL_TMP_Storage__.Mode.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				ScaleFactor = other.ScaleFactor;
				Mode = other.Mode;
			}
		}
	} 

	/// <summary>
	/// Starts in storage mode so values set before a native object exists are kept.
	/// </summary>
	public HaarScaling() 
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public HaarScaling( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null ); 
    }

	public HaarScaling( Vcl.IVclContainer container, String property_name ) : base( container, property_name ) 
	{
		_VCL_InitMembers( container, null ); 
    }

	public HaarScaling( Vcl.IVclContainer container, String property_name, HaarScaling other ) : base( container, property_name, other ) 
	{
		_VCL_InitMembers( container, other );
    }

	public HaarScaling( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null ); 
    }

	public HaarScaling( Vcl.IVclContainer container, IntPtr handle, HaarScaling other ) : base( container, handle, other ) 
	{
		_VCL_InitMembers( container, other );
    }

	public HaarScaling( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null ); 
    }

}
}
