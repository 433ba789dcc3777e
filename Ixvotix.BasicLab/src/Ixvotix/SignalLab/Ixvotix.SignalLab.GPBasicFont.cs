/*
 * Holds the font name and style, cached in a local storage object until a native instance exists,
 * then read and written through imported native getters and setters. Style travels as an int:
 * FontStyles values are flattened with AsInt for storage and native calls, and rebuilt with the
 * int constructor on read. VCL_PopulateStorage and VCL_PopulateFromStorage move both values
 * between the cache and the native side. GetEnumsData and SetEnumsData put Style at the front of
 * an int array shared with the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
    internal class GPBasicFont
    {                       
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Name( IntPtr _Instance ); 
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Name( IntPtr _Instance  , [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern Int32 LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Style( IntPtr _Instance );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Style( IntPtr _Instance , Int32 _Value );
    }
}

/// <summary>
/// GDI+ basic font properties class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "GDI+ basic font properties class." )]
public class GPBasicFont : Vcl.VclProperty
{
	/// <summary>
	/// One entry per property. Style is kept in its int form, not as FontStyles.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
	  public Vcl.VclTmpStorage<string> Name;
	  public Vcl.VclTmpStorage<int> Style;
	}
	/// <summary>
	/// When non-null, Name and Style are read and written here even if a handle exists. When null,
	/// they go through the handle, or fall back to defaults without one.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	static GPBasicFont()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPBasicFont", "Ixvotix.SignalLab.GPBasicFont" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// The field is still null here, so these reads reach the native instance and
				// capture its current values.
				Storage.Name.Set( Name );
				Storage.Style.Set( Style.AsInt() );
			}
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr h = Get_Own_Handle();
		if( h != IntPtr.Zero )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			if( Storage != null )
			{
				// Cleared first so the Name and Style setters below reach the native instance
				// instead of refilling this storage.
				__VCL_TMP_Storage__ = null;
					// Unassigned entries are skipped, which leaves the native value unchanged.
					if( Storage.Name.IsAssigned() )
					{
						Name = Storage.Name.Get();
					}
					if( Storage.Style.IsAssigned() )
					{
						Style = new Vcl.FontStyles( Storage.Style.Get() );
					}
			}
		}
		base.VCL_PopulateFromStorage();
	}
public GPBasicFont()
{
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null, null );
}
public GPBasicFont( Vcl.IVclContainer container )
 :base( container )
{
_VCL_InitMembers( container, null );
}
public GPBasicFont( Vcl.IVclContainer container, string property_name ) 
 : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}
public GPBasicFont( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.GPBasicFont other) 
 : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}
public GPBasicFont( Vcl.IVclContainer container, IntPtr handle ) 
 : base( container, handle )
{
  _VCL_InitMembers( container, null );
}
public GPBasicFont( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.GPBasicFont other) 
 : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}
public GPBasicFont( IntPtr handle) 
 : base( handle )
{
_VCL_InitMembers( null, null );
}


	protected string __VCL_Getter_Name( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Name.Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			// The native getter returns a pointer, which the helper turns into the managed string
			// that is returned.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Name( Get_Own_Handle() ));
		}
			return _default_value_;
	}
		
	[Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue("Microsoft Sans Serif")]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the font name.")]
	public virtual string Name
	{
		// This literal is returned when there is neither storage nor a handle. It matches the
		// DefaultValue attribute, so the designer treats that name as unchanged.
		get { return __VCL_Getter_Name( "Microsoft Sans Serif" ) ; }
		set 
		{ 
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) 
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Name.Set( value );
				return;
			}
			// The string is marshalled as a UTF-16 pointer.
			LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Name( Get_Own_Handle(), value ) ;
		}
	}

	protected Vcl.FontStyles __VCL_Getter_Style( Vcl.FontStyles _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return new Vcl.FontStyles( __VCL_TMP_Storage__.Style.Get() );
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return new Vcl.FontStyles( LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Style( Get_Own_Handle() ));
		}
			return _default_value_;
	}
		
	/// <summary>
	/// Hidden from designer property serialization, but GetEnumsData still carries Style.
	/// </summary>
	[Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the font style - Bold, Italic etc.")]
	public virtual Vcl.FontStyles Style
	{
		// Without storage or a handle, the style built from 0 is returned.
		get { return __VCL_Getter_Style( new Vcl.FontStyles( 0 ) ) ; }
		set 
		{ 
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) 
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Style.Set( value.AsInt() );
				return;
			}
			LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Style( Get_Own_Handle(), value.AsInt() ) ;
		}
	}
	 
	[System.ComponentModel.DefaultValue( null )]
	[Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

	public override int[] GetEnumsData()
	{
		// Null base data is treated as an empty array.
		int[] base_data = base.GetEnumsData() ;  
		int base_size = (base_data!=null)?base_data.Length:0 ;  
		
		// Example: if base returns {4, 7}, data becomes {Style, 4, 7}; with no base data it is
		// just {Style}.
		int[] data = new int[base_size + 1] ;
		
		data[0] = Style.AsInt();
		
        for( int i = 0; i < base_size; ++i )
        {
          data[ i + 1] = base_data[ i ];
        }
       
		return data;
    
	}
	
	public override void SetEnumsData( int[] enums, int start_index )
	{
        // Past the end of the array nothing is read and the base is not called, so Style and the
        // base values stay as they are.
        if( start_index >= enums.Length )
          return ;

		Style = new Vcl.FontStyles( enums[ start_index]);
		// The base continues at the next index, in the same order GetEnumsData wrote.
		base.SetEnumsData( enums, start_index + 1 );
	}
public override void VCL_DestroyIntStorge()
{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorge();
}
void _VCL_InitMembers( Vcl.IVclContainer container, GPBasicFont other )
{
  // A child of a container that has storage also starts with storage, even when it is built with a
  // handle.
  if( ( container != null ) && container.Get_Has_Storage() ) 
  {
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	}
	if( other != null )
	{
		// Copying from raw storage keeps unassigned entries unassigned. Otherwise, when other has
		// a handle or reports storage, values come through its public getters.
		if( other.__VCL_TMP_Storage__ != null ) 
		{
				if( other.__VCL_TMP_Storage__.Name.IsAssigned() ) 
				{
					Name = other.__VCL_TMP_Storage__.Name.Get();
				}
				if( other.__VCL_TMP_Storage__.Style.IsAssigned() ) 
				{
					Style = new Vcl.FontStyles( other.__VCL_TMP_Storage__.Style.Get() );
				}
		}
		else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero) {
				Name = other.Name;
				Style = other.Style;
		}
	}
}
}
}
