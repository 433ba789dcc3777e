/*
 * Holds one setting, the quality of Speex variable bit rate compression, as a persistent
 * sub-object whose value lives on a native object reached by handle. The quality is buffered in a
 * private temporary storage while no handle exists, and getters prefer the buffered value, then
 * the native value, then the default of 5. VCL_PopulateStorage and VCL_PopulateFromStorage move
 * the value between storage and the native object, and the constructors use _VCL_InitMembers to
 * create storage when the container has one and to copy the quality from another instance.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
/// /// Specifies the variable bit rate Speex settings.
[ToolboxItem( false )]
[Description("Specifies the variable bit rate Speex settings.")]
public class SpeexVariableBitRate : Vcl.DisabledPersistent
{
  class __T_VCL_TMP_STORAGE__
  {
    /// <summary>
    /// Unset until Quality's setter or VCL_PopulateStorage writes it; IsAssigned tells the getter
    /// whether to use it.
    /// </summary>
    public VclTmpStorage< System.Int32 > Quality;
  }

  /// <summary>
  /// Non-null means Quality's setter buffers here instead of calling the native setter.
  /// </summary>
  __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

  static SpeexVariableBitRate()
  {
    TGlobalMap.RegisterVclName( "TALSpeexVariableBitRate", "Ixvotix.AudioLab.SpeexVariableBitRate" );
  }

  public static void ____ForceInit____()
  {
  }

  public override bool Get_Has_Storage()
  {
    return ( __VCL_TMP_Storage__ != null );
  }

  /// <summary>
  /// Creates storage only if none exists, copying Quality from the native side only when a handle
  /// exists.
  /// </summary>
  public override void VCL_PopulateStorage( bool InvalidateHandle )
  {
     if( __VCL_TMP_Storage__ == null )
     {
         __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();

           if( Get_Own_Handle() != IntPtr.Zero )
           {
             Storage.Quality.Set( Quality );
           }

         __VCL_TMP_Storage__ = Storage;
     }

     base.VCL_PopulateStorage( InvalidateHandle );
  }


  public override void VCL_PopulateFromStorage()
  {
     IntPtr Handle = Get_Own_Handle();

     if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
     {
         __T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
         // Storage is detached first, so the Quality assignment reaches the native setter rather
         // than going back into storage.
         __VCL_TMP_Storage__ = null;

         if( TmpStorage.Quality.IsAssigned() )
           this.Quality = TmpStorage.Quality.Get();
     }

     base.VCL_PopulateFromStorage();
  }

  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [DefaultValue(5)]
  [Description("Specifies the speech quality of the Variable Bit Rate.")]
  [Browsable(true)]
  public virtual System.Int32 Quality
  {
    get
    {
      return __VCL_Getter_Quality( 5 );
    }

    set
    {
      // With no handle the first assignment creates storage; while storage exists every assignment
      // stays there and the native setter is skipped.
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
      {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      }

      if( __VCL_TMP_Storage__ != null )
      {
          __VCL_TMP_Storage__.Quality.Set( value );
          return;
      }

      Ixvotix.AudioLab.LocalImports.SpeexVariableBitRate.ALSpeexCompressor_o_TALSpeexVariableBitRate_o_SetProperty_o_Quality( this.Get_Own_Handle(), value );
    }
  } // Quality

    /// <summary>
    /// With no handle and nothing buffered this returns the default, e.g. 5 from the Quality
    /// getter.
    /// </summary>
    protected System.Int32 __VCL_Getter_Quality( System.Int32 _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Quality.IsAssigned() )
            return __VCL_TMP_Storage__.Quality.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.SpeexVariableBitRate.ALSpeexCompressor_o_TALSpeexVariableBitRate_o_GetProperty_o_Quality(this.Get_Own_Handle());
        }

        return _default_value_;
    }

  public override void VCL_DestroyIntStorage()
  {
    __VCL_TMP_Storage__ = null;

    base.VCL_DestroyIntStorage();
  }

  /// <summary>
  /// Container storage is created before copying, so a copied quality lands in the buffer when the
  /// container is still buffering.
  /// </summary>
  void _VCL_InitMembers( Vcl.IVclContainer container, SpeexVariableBitRate other )
  {
    if( container != null )
	    if( container.Get_Has_Storage() )
    		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

    if( other != null )
    {
        // When the source is buffering, only an assigned quality is copied and the method returns,
        // so the source's native value is never read.
        if( other.__VCL_TMP_Storage__ != null )
        {
            if( other.__VCL_TMP_Storage__.Quality.IsAssigned() )
              Quality = other.__VCL_TMP_Storage__.Quality.Get();
            return;
        }
        if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
        {
          Quality = other.Quality;
        }
    }
  }

  public SpeexVariableBitRate()
  {
      // The parameterless constructor always starts with storage, so Quality stays buffered until
      // VCL_PopulateFromStorage runs with a handle.
      __VCL_TMP_Storage__ = new SpeexVariableBitRate.__T_VCL_TMP_STORAGE__();

    _VCL_InitMembers( null, null );
  }


  public SpeexVariableBitRate( Vcl.IVclContainer container )
  : base( container )
  {
    _VCL_InitMembers( container, null );
  }


  public SpeexVariableBitRate( Vcl.IVclContainer container, string property_name )
  : base( container, property_name )
  {
    _VCL_InitMembers( container, null );
  }


  public SpeexVariableBitRate( Vcl.IVclContainer container, string property_name, SpeexVariableBitRate other )
  : base( container, property_name, other )
  {
    _VCL_InitMembers( container, other );
  }

  public SpeexVariableBitRate( Vcl.IVclContainer container, System.IntPtr handle )
  : base( container, handle )
  {
    _VCL_InitMembers( container, null );
  }

  public SpeexVariableBitRate( Vcl.IVclContainer container, System.IntPtr handle, SpeexVariableBitRate other )
  : base( container, handle, other )
  {
    _VCL_InitMembers( container, other );
  }


  public SpeexVariableBitRate( IntPtr handle )
  : base( handle )
  {
    _VCL_InitMembers( null, null );
  }

}

}

namespace Ixvotix.AudioLab.LocalImports
{
	// Native entry points of the Speex variable bit rate quality; written from the callers above.
	internal class SpeexVariableBitRate
	{
		[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
		public static extern int ALSpeexCompressor_o_TALSpeexVariableBitRate_o_GetProperty_o_Quality( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
		public static extern void ALSpeexCompressor_o_TALSpeexVariableBitRate_o_SetProperty_o_Quality( System.IntPtr _Instance, int _Value );
	}
}
