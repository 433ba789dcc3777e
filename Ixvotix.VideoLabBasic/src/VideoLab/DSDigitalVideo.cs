/*
 * Controls a Digital Video device through a native object reached by the handle from
 * Get_Own_Handle. It offers transport methods such as Play, Stop, StartRecord and Eject, sends raw
 * command bytes through SendCommand, and reports timecode and capability data through read-only
 * properties. Mode is the only settable property and follows the same buffering pattern as
 * DSCameraControlProperty: it is held in __VCL_TMP_Storage__ while no handle exists and sent to
 * the native object by VCL_PopulateFromStorage. The transport methods, SendCommand and the
 * read-only properties call the native object with the current handle and have no buffered
 * fallback.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
  [ToolboxItem(false)]
  [Description( "Digital Video (DV) device control properties class." )]
  public class DSDigitalVideo : VclProperty
  {
	/// <summary>
	/// SizeParamIndex=2 tells the marshaler that the third argument gives the element count of
	/// ACommand. The I1 return marshaling reads the native result as a one-byte boolean.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	[return: MarshalAs(UnmanagedType.I1)]
	private static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_VC_SendCommand_o_PByte_o_Integer( IntPtr _Instance, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)]byte[] ACommand, int ALength );

    /// <summary>
    /// Only Mode needs a slot, because the other properties are read-only.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public VclTmpStorage<DSDigitalVideoMode> Mode;
    }

	/// <summary>
	/// Null means Mode reads and writes go straight to the native object.
	/// </summary>
	private new __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    [Description( "Returns the current hour recorded or played." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual uint Hours 
	{ 
		get 
		{ 
			// Hours, Minutes, Seconds and Frame each make their own native call, so reading all
			// four takes four separate calls.
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Hours( Get_Own_Handle() ); 
		} 

    }

    [Description( "Returns the current minute recorded or played." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual uint Minutes 
	{ 
		get 
		{ 
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Minutes( Get_Own_Handle() ); 
		} 

    }

    [Description( "Returns the current second recorded or played." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual uint Seconds 
	{ 
		get 
		{ 
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Seconds( Get_Own_Handle() ); 
		} 

    }

    [Description( "Returns the current frame recorded or played in the current second." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual uint Frame 
	{ 
		get 
		{ 
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Frame( Get_Own_Handle() ); 
		} 

    }

    [Description( "Time-stamping is supported by the device." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool TimestampSuported 
	{ 
		get 
		{ 
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_TimestampSuported( Get_Own_Handle() ); 
		} 

    }

    [Description( "Digital Video (DV) interface is supported on this device." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool Suported 
	{ 
		get 
		{ 
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Suported( Get_Own_Handle() ); 
		} 

    }

    [Description( "Current DV device mode." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DSDigitalVideoMode Mode 
	{ 
		get
		{
			// Play is returned only when there is no assigned buffered value and no handle.
			return __VCL_Getter_Mode( DSDigitalVideoMode.Play );
		}

		set 
		{  			
			// With no handle, a buffer is created on demand. A buffer that already exists takes
			// the value even when a handle is present.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}
			LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_SetProperty_o_Mode( Get_Own_Handle(), value ); 
		} 

	}

	protected DSDigitalVideoMode __VCL_Getter_Mode( DSDigitalVideoMode _default_value_ )
	{
		// Lookup order is an assigned buffered value, then the native object, then the caller's
		// default.
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ))
			return __VCL_TMP_Storage__.Mode.Get();

 		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Mode( Get_Own_Handle() );

		return _default_value_;

	}


	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( (string)null )]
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
	
    public override bool Get_Has_Storage()
    {
      return !( __VCL_TMP_Storage__ == null );
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ lStorage = new __T_VCL_TMP_STORAGE__();
        // The current Mode is copied only when a handle exists; otherwise the slot stays
        // unassigned.
        if( Get_Own_Handle() != IntPtr.Zero )
          lStorage.Mode.Set( Mode );
        __VCL_TMP_Storage__ = lStorage;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr lHandle = Get_Own_Handle();
      if( ( lHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
      {
        // The buffered Mode is sent straight to the native setter rather than through the Mode
        // property, so clearing the buffer afterwards does not cause the value to be buffered
        // again.
        if( __VCL_TMP_Storage__.Mode.IsAssigned() )
          LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_SetProperty_o_Mode( lHandle, __VCL_TMP_Storage__.Mode.Get() );

        // The buffer is cleared only when a handle exists; without one it is kept for a later
        // call.
        __VCL_TMP_Storage__ = null;
      }

      base.VCL_PopulateFromStorage();
    }
    
    public override int[] GetEnumsData()
    {
      int[] lList = base.GetEnumsData();

      int lCount = 1;
      if( lList != null )
          lCount += lList.Length;

      // Unlike DSCameraControlProperty, this always returns an array, even when the base returns
      // null and Mode is zero. For example, a null base and Mode 0 give {0}.
      int[] lResult = new int[lCount]; 

      lResult[0] = (int)Mode;

      if( lList != null )
          for( int i = 0; i < lList.Length; ++i )
            lResult[ i + 1 ] = lList[ i ];

      return lResult;
    }

    public override void SetEnumsData( int[] enums, int start_index )
    {
      // An index past the end leaves Mode unchanged and skips the base call.
      if( start_index >= enums.Length )
        return;

      Mode = (DSDigitalVideoMode)( enums[start_index] );

      // The base reads from the next slot, matching the layout produced by GetEnumsData.
      base.SetEnumsData( enums, start_index + 1 );
    }
    
    public bool Play()
    {
      // Each transport method returns the native call's boolean result unchanged.
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Play(Get_Own_Handle());
    }

    public bool Stop()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Stop(Get_Own_Handle());
    }

    public bool Pause()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Pause(Get_Own_Handle());
    }

    public bool Resume()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Resume(Get_Own_Handle());
    }

    public bool FastForward()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_FastForward(Get_Own_Handle());
    }

    public bool Rewind()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Rewind(Get_Own_Handle());
    }

    public bool StepForward()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StepForward(Get_Own_Handle());
    }

    public bool StepBackward()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StepBackward(Get_Own_Handle());
    }

    public bool StartRecord()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StartRecord(Get_Own_Handle());
    }

    public bool PauseRecord()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_PauseRecord(Get_Own_Handle());
    }

    public bool RecordFrame()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_RecordFrame(Get_Own_Handle());
    }

    public bool Eject()
    {
      return LocalImports.DSDigitalVideo.VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Eject(Get_Own_Handle());
    }

    public bool SendCommand( byte[] ABuffer )
    {
      // The whole array is sent, and its Length is passed as the command length.
      return VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_VC_SendCommand_o_PByte_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
    }


	public override void VCL_DestroyIntStorage()
	{
		// A buffered Mode is dropped without being sent to the native object.
		__VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
	}

	private void _VCL_InitMembers( IVclContainer container, DSDigitalVideo other )
	{
		if( container != null )
		{
			// A child of a buffering container starts with its own buffer, so Mode is also held
			// until a handle exists.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}

		if( other != null )
		{
			// When the source is buffering, Mode is copied only if its slot was assigned.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					Mode = other.__VCL_TMP_Storage__.Mode.Get();
			}
			else if( ( other.Get_Has_Storage() )
				  || ( other.Get_Own_Handle() != IntPtr.Zero ))
			      {
					// Otherwise the source's live Mode is read through its getter and passed to
					// this object's setter.
					Mode = other.Mode;
			      }
		}
	}


	public DSDigitalVideo()
	{
		// The parameterless constructor has no handle, so it starts buffering at once.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public DSDigitalVideo( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public DSDigitalVideo( IVclContainer container, String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public DSDigitalVideo( IVclContainer container, String property_name, DSDigitalVideo other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DSDigitalVideo( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public DSDigitalVideo( IVclContainer container, IntPtr handle, DSDigitalVideo other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DSDigitalVideo( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	static DSDigitalVideo()
	{
      // Maps the native class name to this type. Calling ____ForceInit____ runs this static
      // constructor first, which makes sure the registration happens.
      TGlobalMap.RegisterVclName( "TVLDSDigitalVideo", "Ixvotix.VideoLab.DSDigitalVideo" );

	}

	public static new void ____ForceInit____()
	{
	}
  };

}
