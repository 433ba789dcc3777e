/*
 * Exposes a native audio FIR filter component and a channel splitter to .NET through P/Invoke
 * entry points in a native package. CommonFIRFilter's WindowType, Alpha and NumTaps properties
 * keep values in a temporary storage object while no native handle exists, and call the native
 * getters and setters once it does. VCL_PopulateStorage copies live native values into that
 * storage, and VCL_PopulateFromStorage pushes stored values back once a handle exists.
 * GetEnumsData and SetEnumsData put WindowType at the front of the base class's enum array. The
 * event handler base registers one static callback with native code and uses a GCHandle pointer to
 * route each call back to its managed handler.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Raw native entry points; each takes the native instance pointer as its first argument and
	/// reads or writes one property directly, with no caching.
	/// </summary>
	internal class CommonFIRFilter
	{
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_WindowType", SetLastError = true )]
		static public extern Ixvotix.SignalLab.WindowType ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_WindowType( IntPtr _Instance );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_WindowType", SetLastError = true )]
		static public extern void ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_WindowType( IntPtr _Instance, Ixvotix.SignalLab.WindowType _Value );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Alpha", SetLastError = true )]
		static public extern double ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Alpha( IntPtr _Instance );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_Alpha", SetLastError = true )]
		static public extern void ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_Alpha( IntPtr _Instance, double _Value );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_NumTaps", SetLastError = true )]
		static public extern int ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_NumTaps( IntPtr _Instance );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_NumTaps", SetLastError = true )]
		static public extern void ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_NumTaps( IntPtr _Instance, int _Value );
	
		/// <summary>
		/// Takes an index into the calculated taps; no range check is made on this side.
		/// </summary>
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Taps", SetLastError = true )]
		static public extern double ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Taps( IntPtr _Instance, int Index );
	}
}

  /// <summary>
  /// Kept out of the toolbox; it is meant to be used through derived filter components.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base abstract class for TSLLowPass, TSLHighPass and Band filters.")]
  public class CommonFIRFilter : Ixvotix.AudioLab.CommonFilter
  {
    /// <summary>
    /// Null means nothing is cached and property writes go straight to native code; non-null means
    /// writes are held here until the cache is applied or dropped.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }// Get_Has_Storage(); 
    
    /// <summary>
    /// Creates the cache only once; a second call while it exists leaves the cached values
    /// untouched.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // If the temp storage doesn't exist, and is created once..
      if( __VCL_TMP_Storage__ == null )
      {
        // Create a temporary storage and remember to remove it after use is over..
        __T_VCL_TMP_STORAGE__ StorageData = new __T_VCL_TMP_STORAGE__();
        // With no handle the cache stays empty, so every getter falls back to its default until a
        // value is set.
        if( Get_Own_Handle() != IntPtr.Zero )	// If the handle exists..
        {
					// The cache field is still null at this point, so these getters read the live
					// native values rather than the cache.
					StorageData.WindowType.Set( WindowType );
					StorageData.Alpha.Set( Alpha );
					StorageData.NumTaps.Set( NumTaps );

        }
        // The temporary storage comes from the storage
        __VCL_TMP_Storage__ = StorageData;
      }
      // The base class populates its own storage after this class, so each level in the hierarchy
      // caches its own properties.
      base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Applies cached values only when both a handle and a cache exist; otherwise nothing is
    /// written, and the base still runs.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      IntPtr Handle = Get_Own_Handle();
      // If the temp storage has been created..
      if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
      {
        // Create a copy reference to the Temporary Storage..
        __T_VCL_TMP_STORAGE__ StorageData = __VCL_TMP_Storage__;
        // Initialize the Temporary Storage to zero to make sure only one pass is done on it..
        __VCL_TMP_Storage__ = null;
				// Only values that were actually set are pushed, so unset ones keep whatever the
				// native object already holds.
				if( StorageData.WindowType.IsAssigned() )
				{
					WindowType = StorageData.WindowType.Get();
				}
				if( StorageData.Alpha.IsAssigned() )
				{
					Alpha = StorageData.Alpha.Get();
				}
				if( StorageData.NumTaps.IsAssigned() )
				{
					NumTaps = StorageData.NumTaps.Get();
				}

			}
      base.VCL_PopulateFromStorage();
    }
		#region Public Properties

	  /// <summary>
	  /// Serialization is hidden here because WindowType is persisted through GetEnumsData instead;
	  /// the Blackman default matches the getter fallback and the check in GetEnumsData.
	  /// </summary>
	  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [Description("Windowing function to be used when calculating the filters of the Filter.")]
    [DefaultValue(Ixvotix.SignalLab.WindowType.Blackman)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual Ixvotix.SignalLab.WindowType WindowType
    {
      get { return __VCL_Getter_WindowType( Ixvotix.SignalLab.WindowType.Blackman ); }
      set
      {
        // If the handle is not created and the contents of this component have not yet been populated ..
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          // Create the temporary storage, which caches the properties until the handle is created so they can be set to the object when the component is created..
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        // If the temporary storage exists ..
        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.WindowType.Set( value );
          return;
        }
        LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_WindowType( Get_Own_Handle(), value );

      }//set WindowType
    }//WindowType


		/// <summary>
		/// Read order is assigned cache value, then live native value, then the default. For
		/// example, before a handle exists with nothing set, this returns Blackman.
		/// </summary>
		protected Ixvotix.SignalLab.WindowType __VCL_Getter_WindowType( Ixvotix.SignalLab.WindowType _default_value_)
		{
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned() )
				return __VCL_TMP_Storage__.WindowType.Get();
			else if ( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_WindowType( Get_Own_Handle() );
			return _default_value_;
		}

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [Description("Adjustable parameter associated with some of the windowing equations.")]
    [DefaultValue(1.0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual double Alpha
    {
      // Falls back to 1.0, matching the DefaultValue attribute.
      get { return __VCL_Getter_Alpha( 1D ); }
      set
      {
        // If the handle is not created and the contents of this component have not yet been populated ..
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          // Create the temporary storage, which caches the properties until the handle is created so they can be set to the object when the component is created..
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        // If the temporary storage exists ..
        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Alpha.Set( value );
          return;
        }
        LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_Alpha( Get_Own_Handle(), value );

      }//set Alpha
    }//Alpha


		protected double __VCL_Getter_Alpha( double _default_value_)
		{
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned() )
				return __VCL_TMP_Storage__.Alpha.Get();
			else if ( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Alpha( Get_Own_Handle() );
			return _default_value_;
		}

    [Description("Number of Taps(Coefficients).")]
    [Browsable(true)]
    [DefaultValue(41)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    public virtual int NumTaps
    {
      // Falls back to 41, matching the DefaultValue attribute.
      get { return __VCL_Getter_NumTaps(41); }
      set
      {
        // If the handle is not created and the contents of this component have not yet been populated ..
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          // Create the temporary storage, which caches the properties until the handle is created so they can be set to the object when the component is created..
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        // If the temporary storage exists ..
        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.NumTaps.Set( value );
          return;
        }
        LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_SetProperty_o_NumTaps( Get_Own_Handle(), value );

      }//set NumTaps
    }//NumTaps


		protected int __VCL_Getter_NumTaps( int _default_value_)
		{
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumTaps.IsAssigned() )
				return __VCL_TMP_Storage__.NumTaps.Get();
			else if ( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_NumTaps( Get_Own_Handle() );
			return _default_value_;
		}

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Description("Returns the calculated filter tap.")]
    public virtual double get_Taps( int Index )
    {
      // Taps have no cache entry, so this always asks the native object for the value.
      return LocalImports.CommonFIRFilter.ALCommonFIRFilter_o_TALCommonFIRFilter_o_GetProperty_o_Taps( Get_Own_Handle(), Index );

    }//get Taps


		[DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public override VclBinaryData InternalData
    { 
      get { return base.InternalData; } 
      // Writes go through the shared binary-data setter rather than straight to the base property.
      set { __VCL_SetBinaryDataProperty( value ); } 
    }

    /// <summary>
    /// Layout is WindowType at index 0 followed by the parent's entries; for example, parent [3,5]
    /// with WindowType 2 gives [2,3,5].
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] ParentResult = base.GetEnumsData();

        int Length = 1;

        if( ParentResult != null )
            Length += ParentResult.Length;

        int[] Result = new int[ Length ];

				bool HasDefaults = true;

        Result[0] = (int)WindowType;
        if( WindowType != Ixvotix.SignalLab.WindowType.Blackman )
          HasDefaults = false;

        // Null is returned only when the parent has nothing and WindowType is still Blackman, so
        // nothing is stored for all-default components.
        if( ParentResult == null )
        {
            if( HasDefaults )
                return null;
        }
        else
            for( int iIndex = 0; iIndex < ParentResult.Length; ++iIndex )
                Result[ iIndex + 1 ] = ParentResult[ iIndex ];

        return Result;
    }

    /// <summary>
    /// Reads this class's single entry at start_index and passes start_index+1 on to the base,
    /// mirroring GetEnumsData's order.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        // A short array stops here, so neither WindowType nor any base-class enum is changed.
        if( start_index >= enums.Length )
            return;

        WindowType = (Ixvotix.SignalLab.WindowType)enums[ start_index ];

        base.SetEnumsData( enums, start_index + 1 );					
    }

		#endregion Public Properties
		#region Methods

    /// <summary>
    /// Drops the cache without applying it, so any pending WindowType, Alpha or NumTaps values are
    /// lost.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorge();
    }// VCL_DestroyIntStorge( ); 

    /// <summary>
    /// Each VclTmpStorage field records whether its value was assigned, letting getters and
    /// VCL_PopulateFromStorage tell set values from unset ones.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
			// WindowType
			public VclTmpStorage<Ixvotix.SignalLab.WindowType> WindowType;
			// Alpha
			public VclTmpStorage<double> Alpha;
			// NumTaps
			public VclTmpStorage<int> NumTaps;
    }

#region Constructors and Destructors
    /// <summary>
    /// The only public constructor that passes from_default as true to the base.
    /// </summary>
    public CommonFIRFilter() : this( null, null, true ) { _VCL_InitializeDefaults( false, false ); }// Create(); 
    public CommonFIRFilter( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
      // The update counter is raised around default initialization and then restored.
      ++m_InUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }// Create(); 
    public CommonFIRFilter( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( container != null, false );
      --m_InUpdate;
    }// Create(); 
    public CommonFIRFilter( bool FormInitSection ) : this( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }// Create(); 
    public CommonFIRFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
      // This overload raises m_InLayerUpdate rather than m_InUpdate during initialization.
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InLayerUpdate;
    }// Create(); 
    protected CommonFIRFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ){}// Create(); 
#pragma warning disable 1591

    static CommonFIRFilter()
    {
			// Maps the native class name to this managed type name in the global registry.
			Vcl.TGlobalMap.RegisterVclName( "TALCommonFIRFilter", "Ixvotix.AudioLab.CommonFIRFilter" );
    }
    /// <summary>
    /// Empty on purpose: calling any static member forces the static constructor, and so the name
    /// registration, to run.
    /// </summary>
    static public void ____ForceInit____(){ }
#pragma warning restore 1591

#endregion Constructors and Destructors
		#endregion Methods
  }// class CommonFIRFilter

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native getter and setter for the splitter's output pin list.
	/// </summary>
	internal class ChannelSplitter
	{

		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALChannelSplitter_o_TALChannelSplitter_o_GetProperty_o_OutputPins", SetLastError = true )]
		static public extern OpenWire.Proxy.PinList ALChannelSplitter_o_TALChannelSplitter_o_GetProperty_o_OutputPins( IntPtr _Instance );
	
		[DllImport( "VSAudioLabPkgD16.bpl", EntryPoint = "ALChannelSplitter_o_TALChannelSplitter_o_SetProperty_o_OutputPins", SetLastError = true )]
		static public extern void ALChannelSplitter_o_TALChannelSplitter_o_SetProperty_o_OutputPins( IntPtr _Instance, OpenWire.Proxy.PinList _Value );
	};
}

namespace Ixvotix.AudioLab
{
  public delegate void DMOGetMediaObject( Object Sender, EventArgs Args );

  /// <summary>
  /// Bridges a native callback that has no arguments to a DMOGetMediaObject delegate, invoked with
  /// the owner and empty EventArgs.
  /// </summary>
  public abstract class _TMLDMOGetMediaObject_EventHandler_ : _VCLBasicEventHandler_<DMOGetMediaObject>
  {
    public _TMLDMOGetMediaObject_EventHandler_( Object aOwner ) : base( aOwner ) {}
	  
	/// <summary>
	/// Derived classes supply the native call that attaches the callback to a component handle.
	/// </summary>
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	/// <summary>
	/// Native callback shape; StaticDispatch uses only the second pointer.
	/// </summary>
	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__ );

	/// <summary>
	/// Holds a managed reference to the delegate given to native code, and also marks that
	/// registration has already happened.
	/// </summary>
	CallbackDelegateType m_Delegate = null;
	void Dispatch()
	{
      mCallBack( mOwner, new EventArgs());
	}// Dispatch()
	/// <summary>
	/// A static callback lets one function pointer serve all handlers; the instance pointer must be
	/// a GCHandle whose target is this handler type, or the cast fails.
	/// </summary>
	static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__ )
	{ 
	  GCHandle hnd = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ); 
      ((_TMLDMOGetMediaObject_EventHandler_)( hnd.Target )).Dispatch(); 
	}// StaticDispatch


	/// <summary>
	/// Clearing the field lets the next AddReffInt register again.
	/// </summary>
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

    protected override void AddReffInt( IntPtr aHandle )
    {
       // Registers at most once while m_Delegate is set, and never for a zero handle.
       if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
       {
	       m_Delegate = new CallbackDelegateType( StaticDispatch );
	       // The handler's own GCHandle is passed as the instance pointer, which StaticDispatch
	       // turns back into this object.
	       IntPtr __Instance__ = (IntPtr)GCHandle;

	       RegisterDelegate( aHandle, m_Delegate, __Instance__ );
       }
    }
	
  }
}
