/*
 * Reports how a video stream is interlaced: the display mode, the field pattern, the index of the
 * first field, and whether interlacing is present. Each value is read from the native object
 * through the handle from Get_Own_Handle on every access. Nothing is settable, so unlike
 * DSCameraControlProperty this class keeps no temporary storage, and its constructors only forward
 * to VclProperty.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
  [ToolboxItem(false)]
  [Description( "Information about the video interlacing." )]
  public class DSVideoInterlacing : VclProperty
  {
    [Description( "Specifies the DirectShow interlace display mode." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DSInterlacingMode Mode 
	{ 
		get 
		{ 
			// Each property read is a fresh native call with the current handle; no value is
			// cached on the .NET side.
			return LocalImports.DSVideoInterlacing.VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_Mode( Get_Own_Handle() ); 
		} 

    }

    [Description( "Specifies the DirectShow interlace field patterns." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DSInterlacingFieldPattern FieldPattern 
	{ 
		get 
		{ 
			return LocalImports.DSVideoInterlacing.VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_FieldPattern( Get_Own_Handle() ); 
		} 

    }

    [Description( "Returns the index of the first field." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int FirstField 
	{ 
		get 
		{ 
			return LocalImports.DSVideoInterlacing.VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_FirstField( Get_Own_Handle() ); 
		} 

    }

    [Description( "Returns if the interlacing is present." )]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool Interlaced 
	{ 
		get 
		{ 
			return LocalImports.DSVideoInterlacing.VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_Interlaced( Get_Own_Handle() ); 
		} 

    }


	/// <summary>
	/// The constructors add nothing beyond the base class, because this type has no fields or
	/// storage to set up.
	/// </summary>
	public DSVideoInterlacing()
	{
	}

	public DSVideoInterlacing( IVclContainer container ) : base( container )
	{
	}

	public DSVideoInterlacing( IVclContainer container, String property_name ) : base( container, property_name )
	{
	}

	public DSVideoInterlacing( IVclContainer container, String property_name, DSVideoInterlacing other ) : base( container, property_name, other )
	{
	}

	public DSVideoInterlacing( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public DSVideoInterlacing( IVclContainer container, IntPtr handle, DSVideoInterlacing other ) : base( container, handle, other )
	{
	}

	public DSVideoInterlacing( IntPtr handle ) : base( handle )
	{
	}

	static DSVideoInterlacing()
	{
      // Maps the native class name to this type. Calling ____ForceInit____ runs this static
      // constructor first, which makes sure the registration happens.
      TGlobalMap.RegisterVclName( "TVLDSVideoInterlacing", "Ixvotix.VideoLab.DSVideoInterlacing" );

	}

	public static new void ____ForceInit____()
	{
	}
  };

}
