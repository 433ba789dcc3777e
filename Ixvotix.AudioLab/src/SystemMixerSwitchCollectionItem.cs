/*
 * Wraps one native mixer switch item and exposes a boolean Value plus an OpenWire state pin. Value
 * is buffered in a temporary store while the item has no native handle, or whenever a store
 * exists. VCL_PopulateFromStorage pushes a stored value into the native item through the
 * LocalImports entry points and then drops the store, so later reads and writes go straight to
 * native code. Every constructor funnels into _VCL_InitMembers, which sets up the store and the
 * pin and can copy from another item. Disposal releases the pin, and VCLUpdate replaces it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
using OpenWire.Proxy;
    
namespace Ixvotix.AudioLab
{
/// <summary>
/// Kept off the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]
[Description("Switch Control that can be created and set by the user.")]
public class SystemMixerSwitchCollectionItem : SystemMixerCollectionItem
{
	/// <summary>
	/// Registers the name pair once, before the type is first used.
	/// </summary>
	static SystemMixerSwitchCollectionItem()
	{
		TGlobalMap.RegisterVclName( "TALSystemMixerSwitchCollectionItem", "Ixvotix.AudioLab.SystemMixerSwitchCollectionItem" );
	}

	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// Buffer for values written before they can reach native code; VclTmpStorage tracks whether a
    /// value was set, so an explicit false is told apart from nothing set.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> Value;
    }
    
    private StatePin __m_VCL_ValuePin;
    /// <summary>
    /// Non-null means the item is buffering: Get_Has_Storage reports it, the Value getter prefers
    /// it, and the Value setter writes only to it.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

    
    /// <summary>
    /// Makes sure an empty store exists before the base call. A store with nothing assigned still
    /// lets the getter fall through to the native handle or the default.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage___local_0 = new __T_VCL_TMP_STORAGE__();
            __VCL_TMP_Storage__ = __VCL_TMP_Storage___local_0;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Acts only when both a handle and a store exist. An assigned value is sent to the native item
    /// first, then the store is cleared. Example: Value = true set with no handle is held; once a
    /// handle exists, this call sends true across and nulls the store.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr self_handle = Get_Own_Handle();
        if( self_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            if( __VCL_TMP_Storage__.Value.IsAssigned() )
            {
                LocalImports.SystemMixerSwitchCollectionItem.ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_SetProperty_o_Value( self_handle, __VCL_TMP_Storage__.Value.Get() );
            }

            __VCL_TMP_Storage__ = null;
        }

        base.VCL_PopulateFromStorage();
    }
    
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Category("OpenWire")]
	[Description("Boolean State Pin for the value of the control.")]
	[Browsable(true)]
	public virtual StatePin ValuePin
	{
		get
		{
			return __m_VCL_ValuePin;
		}
		set
		{
			// Keeps the old pin, installs and registers a new pin built from value, and disposes
			// the old pin last, so the field never refers to a disposed pin.
			var temp = ValuePin;
			VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			__m_VCL_ValuePin = new StatePin( this, "ValuePin", value );
			Pin.OWPinRegister( __m_VCL_ValuePin );
			
			temp.Dispose();
		}
	}


	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable(false)]
	[Description("Allows access to the value of the mixer item.")]
	public virtual bool Value
	{
		get
		{
			return __VCL_Getter_Value( false );
		}
		
		set
		{
			// With no handle, a store is created if missing. Whenever a store exists, even
			// alongside a handle, the value only goes into the store and the method returns; the
			// native setter runs only with a handle and no store.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Value.Set( value );
				return;
			}

			LocalImports.SystemMixerSwitchCollectionItem.ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_SetProperty_o_Value( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Precedence is an assigned stored value, then the native value if a handle exists, then the
	/// default. Value passes false, so an item with nothing set and no handle reads false.
	/// </summary>
	protected bool __VCL_Getter_Value( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		if( __VCL_TMP_Storage__.Value.IsAssigned() )
		return __VCL_TMP_Storage__.Value.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.SystemMixerSwitchCollectionItem.ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_GetProperty_o_Value( Get_Own_Handle() );
		else
		return _default_value_;
	}	
	

    
	/// <summary>
	/// Registers this item's pin and then the base pins; _VCL_UnRegisterPins reports the same pin
	/// deleted in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister( __m_VCL_ValuePin );
		base._VCL_RegisterPins();
		
	}
	
	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_ValuePin );
		base._VCL_UnRegisterPins();
		
	}
    
    /// <summary>
    /// Discards buffered values without sending them to native code, unlike
    /// VCL_PopulateFromStorage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// A store is created when the container is itself buffering. With other, the pin is built from
    /// other's pin, and Value is copied from other's store only if assigned, or otherwise read
    /// through other.Value when other has storage or a handle. Without other, the pin is built with
    /// no source.
    /// </summary>
    private void _VCL_InitMembers(IVclContainer container, SystemMixerSwitchCollectionItem other)
    {
    	if( container != null )
    	if( container.Get_Has_Storage() )
    	{
    		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    	}
    
    
        if( other != null )
        {
            __m_VCL_ValuePin = new StatePin( this, "ValuePin", other.ValuePin );
			Pin.OWPinRegister( __m_VCL_ValuePin );

    		if( other.__VCL_TMP_Storage__ != null )
    		{
        		if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
        		{
        		    Value = other.__VCL_TMP_Storage__.Value.Get();
        		}
        	}
        	else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
        	{
                Value = other.Value;
            }
        }
        else
        {
            __m_VCL_ValuePin = new StatePin( this, "ValuePin" );
			Pin.OWPinRegister( __m_VCL_ValuePin );
        }
    }

	/// <summary>
	/// Always starts buffering, because no container is passed to _VCL_InitMembers.
	/// </summary>
	public SystemMixerSwitchCollectionItem()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		_VCL_InitMembers( null, null );
	}

	public SystemMixerSwitchCollectionItem( IVclContainer container ) : 
		base( container )
	{
		
		_VCL_InitMembers( container, null );
	}
	
	public SystemMixerSwitchCollectionItem( IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		
		_VCL_InitMembers( container, null );
	}
	
	public SystemMixerSwitchCollectionItem( IVclContainer container, string property_name, SystemMixerSwitchCollectionItem other ) : 
		base( container, property_name, other )
	{
		
		_VCL_InitMembers( container, other );
	}
	
	public SystemMixerSwitchCollectionItem( IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		
		_VCL_InitMembers( container, null );
	}
	
	public SystemMixerSwitchCollectionItem( IVclContainer container, IntPtr handle, SystemMixerSwitchCollectionItem other ) : 
		base( container, handle, other )
	{
		
		_VCL_InitMembers( container, other );
	}
	
	public SystemMixerSwitchCollectionItem( IntPtr handle ) : 
		base( handle )
	{
		
		_VCL_InitMembers( null, null );
	}
    
    /// <summary>
    /// Runs Dispose(false) when the item is collected without having been disposed.
    /// </summary>
    ~SystemMixerSwitchCollectionItem()
    {
    	Dispose( false );
    }

    /// <summary>
    /// Releases the pin through OpenWire, then clears the field, before the base disposal runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
		Pin.OWPinDispose( __m_VCL_ValuePin );
		VclProperty.DisposeElement( ref __m_VCL_ValuePin );
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// After the base update, discards the current pin and registers a new one built without
    /// passing the old pin in.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();
        
        VclProperty.DisposeElement( ref __m_VCL_ValuePin );
		__m_VCL_ValuePin = new StatePin( this, "ValuePin" );
		Pin.OWPinRegister( __m_VCL_ValuePin );
    }
}
}


namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points into the native package. SetLastError lets callers read the native
    /// error with Marshal.GetLastWin32Error; bool uses default marshaling as a 4-byte Win32 BOOL.
    /// </summary>
    internal class SystemMixerSwitchCollectionItem
    {
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_GetProperty_o_ValuePin( System.IntPtr _Instance );
        
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern void ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_SetProperty_o_ValuePin( System.IntPtr _Instance, System.IntPtr _Value );
        
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern bool ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_GetProperty_o_Value( System.IntPtr _Instance );
        
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern void ALSystemMixer_o_TALSystemMixerSwitchCollectionItem_o_SetProperty_o_Value( System.IntPtr _Instance, bool _Value );
    }
}
