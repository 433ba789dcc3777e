/*
 * Wraps a native bitmap object as a VclProperty, holding it by an IntPtr handle and driving it
 * through the exports declared in LocalImports.BasicBitmap. PixelFormat, Height and Width are
 * staged in a private storage object while no handle exists, and VCL_PopulateFromStorage later
 * replays whatever was staged onto the native object. Their getters read a staged value first,
 * then the native object, then a fixed default. Resize, SetSize, SaveToFile and ToBitmap skip
 * staging and call the native object with the current handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.BasicLab
{
#pragma warning disable 109

////////////////////////////////////////////////////////////////////////////////
[ToolboxItem(false)]
[Description( "Bitmap wrapper class for thread safe bitmap access." )]
/*  /// TVLBasicBitmap - TPersistent  */
public class BasicBitmap : Vcl.VclProperty
{
  /// <summary>
  /// The body is empty; calling it only makes sure the static constructor has run, so the name
  /// registration is in place.
  /// </summary>
  public static void ____ForceInit____()
  {
  }

static  BasicBitmap()
{
	// Pairs the native class name with this type's full name in TGlobalMap.
	TGlobalMap.RegisterVclName( "TVLBasicBitmap", "Ixvotix.BasicLab.BasicBitmap" ); 
}


/// <summary>
/// Holds property values written while writes are being staged; each field keeps its own assigned
/// flag, so only properties that were actually set get replayed.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<PixelFormat> PixelFormat;

	public VclTmpStorage<Int32> Height;

	public VclTmpStorage<Int32> Width;



}


	/// <summary>
	/// Null when nothing is staged; while it is non-null every property setter writes here instead
	/// of the native object, even if a handle already exists.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override void VCL_PopulateStorage(
		bool InvalidateHandle)
	{
		// Storage is created only when absent, so values staged earlier are kept.
		if( __VCL_TMP_Storage__ == null )
		 {
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage_Value__ = new __T_VCL_TMP_STORAGE__();

			__VCL_TMP_Storage__ = __VCL_TMP_Storage_Value__;
		 }

		 base.VCL_PopulateStorage( InvalidateHandle );

	}

	/// <summary>
	/// Once a native handle exists, the pending values are sent to it here and the storage is
	/// dropped; with no handle the storage stays so values are not lost.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{

        IntPtr HandleValue = Get_Own_Handle();

        if( HandleValue != IntPtr.Zero )
        {
         	if( __VCL_TMP_Storage__ != null )
         	{
              // Storage is detached before replaying because the setters below stage into it
              // whenever it is non-null; with it cleared they call the native setters directly.
              __T_VCL_TMP_STORAGE__ Pending = __VCL_TMP_Storage__;
              __VCL_TMP_Storage__ = null;
              if( Pending.PixelFormat.IsAssigned() )
                PixelFormat = Pending.PixelFormat.Get();
              if( Pending.Height.IsAssigned() )
                Height = Pending.Height.Get();
              if( Pending.Width.IsAssigned() )
                Width = Pending.Width.Get();
         	}

        }

         // The base step runs whether or not a handle exists.
         base.VCL_PopulateFromStorage();

	}


	/// <summary>
	/// True exactly while values are staged.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

/* Properties */
	[Browsable ( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]

	[Description( "Specifies the pixel format of the bitmap." )]
	/// <summary> Wrapper to   <link AVLBasicBitmap, AVLBasicBitmap>.PixelFormat. </summary>
	public virtual PixelFormat PixelFormat  { 
		// With nothing staged and no handle, reads return pfDevice.
		get { return __VCL_Getter_PixelFormat( (PixelFormat)(PixelFormat.pfDevice) ); } 
		set { 
			// The first write without a handle starts staging; once storage exists, later writes
			// stay staged even after a handle appears, until VCL_PopulateFromStorage runs.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
		     	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
            {
            	( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__ ) ).PixelFormat.Set( value );
               	return;
            }

			// Only reached with a handle, since without one the storage was just created above.
			LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat( Get_Own_Handle(), value );
		}
	}


	/// <summary>
	/// A staged value wins over the native one: if PixelFormat was set while staging and the handle
	/// has since been created but not yet populated, the staged value is returned and the native
	/// object is not asked.
	/// </summary>
	protected PixelFormat __VCL_Getter_PixelFormat( PixelFormat _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null &&
	   ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__))
                    .PixelFormat.IsAssigned() )
            return ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__)).PixelFormat.Get();

	  if( Get_Own_Handle() != IntPtr.Zero )
	  {
		  return LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_PixelFormat( Get_Own_Handle() );
	  }

	  return _default_value_ ;
	}

	/// <summary>
	/// Height follows the same staging and lookup rules as PixelFormat, with 0 as the default when
	/// nothing is staged and no handle exists.
	/// </summary>
	[Browsable ( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]

	[Description( "The Height of the Bitmap." )]
	/// <summary> Wrapper to   <link AVLBasicBitmap, AVLBasicBitmap>.Height. </summary>
	public virtual Int32 Height  { 
		get { return __VCL_Getter_Height( (Int32)(0) ); } 
		set { 
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
		     	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
            {
            	( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__ ) ).Height.Set( value );
               	return;
            }

			LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height( Get_Own_Handle(), value );
		}
	}


	protected Int32 __VCL_Getter_Height( Int32 _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null &&
	   ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__))
                    .Height.IsAssigned() )
            return ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__)).Height.Get();

	  if( Get_Own_Handle() != IntPtr.Zero )
	  {
		  return LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Height( Get_Own_Handle() );
	  }

	  return _default_value_ ;
	}

	/// <summary>
	/// Width likewise stages like PixelFormat and defaults to 0.
	/// </summary>
	[Browsable ( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]

	[Description( "The Width of the Bitmap." )]
	/// <summary> Wrapper to   <link AVLBasicBitmap, AVLBasicBitmap>.Width. </summary>
	public virtual Int32 Width  { 
		get { return __VCL_Getter_Width( (Int32)(0) ); } 
		set { 
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
		     	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
            {
            	( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__ ) ).Width.Set( value );
               	return;
            }

			LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width( Get_Own_Handle(), value );
		}
	}


	protected Int32 __VCL_Getter_Width( Int32 _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null &&
	   ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__))
                    .Width.IsAssigned() )
            return ( ( __T_VCL_TMP_STORAGE__ )( __VCL_TMP_Storage__)).Width.Get();

	  if( Get_Own_Handle() != IntPtr.Zero )
	  {
		  return LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Width( Get_Own_Handle() );
	  }

	  return _default_value_ ;
	}


/* Client Methods */
	[DefaultValue( null )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Browsable( false )]
    public override VclBinaryData InternalData
    {
        get
        {
            return base.InternalData;
        }
        // Writes go through __VCL_SetBinaryDataProperty while reads come straight from the base
        // property.
        set
        {
            __VCL_SetBinaryDataProperty( value );
        }
    }



	/// <summary>
	/// Puts this class's one enum ahead of the base class's: if the base returns [3, 7], the result
	/// is [PixelFormat as int, 3, 7], and a null base result gives a one-element array.
	/// </summary>
	public override int[] GetEnumsData()
	{
			int[] Value = base.GetEnumsData();

			int Length = 
				1 +
				( Value == null ? 0 : Value.Length ) ;
			
			int[] ResultValue = new int[ Length ] ;

				ResultValue[ 0 /* PixelFormat */ ] = (int)( PixelFormat );
			
			if( Value != null )
				for( int i = 0; i < Value.Length; ++ i )
			    	ResultValue[ i + 1 ] = Value[ i ];

		return ResultValue;

 	}

	/// <summary>
	/// Reads the layout GetEnumsData writes: PixelFormat at start_index, then the base continues
	/// from start_index + 1. If start_index is past the end, neither this class nor the base reads
	/// anything. The value goes through the PixelFormat setter, so it is staged when there is no
	/// handle.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
       		return;

		PixelFormat = ( PixelFormat )( enums[ start_index/* PixelFormat */ ]);

		base.SetEnumsData( enums, start_index + 1 );
	}


	/// <summary>
	/// Resize and SetSize call the native object at once with the current handle; unlike the
	/// properties they are never staged.
	/// </summary>
	public void Resize( Int32 AWidth, Int32 AHeight )
	{
		LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_Resize_o_Integer_o_Integer( Get_Own_Handle(), AWidth, AHeight );
	}

	public void SetSize( Int32 AWidth, Int32 AHeight )
	{
		LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SetSize_o_Integer_o_Integer( Get_Own_Handle(), AWidth, AHeight );
	}

	public void SaveToFile( String AFilename )
	{
		LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SaveToFile_o_String( Get_Own_Handle(), AFilename );
	}

	public void ToBitmap( System.Drawing.Bitmap ABitmap )
	{
		// GetHbitmap creates a new GDI bitmap handle that the caller owns, so the handle left in
		// LocalABitmap after the native call, which takes it by reference, is released with
		// DeleteObject.
		IntPtr LocalABitmap = ABitmap.GetHbitmap();
		LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_ToBitmap_o_TBitmap( Get_Own_Handle(), ref LocalABitmap );
        Vcl.Imports.DeleteObject( LocalABitmap );
	}



/* Virtual VCL Methods */
	public override void VCL_DestroyIntStorage()
	{
		// Drops staged values without sending them to the native object.
		__VCL_TMP_Storage__ = null;


		base.VCL_DestroyIntStorage();
	}


/* Default Constructor */

	public BasicBitmap() : base( null, null, true )
	{
		// Construction creates the native object here, through _VCL_InitializeDefaults.
		_VCL_InitializeDefaults( false /* bool FormInitSection */, false /* bool Opened = false */ );
	}

	/// <summary>
	/// Forwards to the base without calling _VCL_InitializeDefaults, so no native object is created
	/// here.
	/// </summary>
	protected BasicBitmap(
		Object _unused1,
		Object _unused2,
		bool from_default ) : base( _unused1, _unused2, from_default )
	{
	}

/* DLL Loader Method */
	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.BasicLab.Package.Get_Package();
	}


	protected void _VCL_InitializeDefaults( 
            bool FormInitSection,
            bool Opened )
	{
        // The handle is stored before the base initialization runs.
        m_Handle = LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Constructor();

		base._VCL_InitializeDefaults( FormInitSection, true );
	}
}

////////////////////////////////////////////////////////////////////////////////
}

#pragma warning restore 109

namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Each export takes the native instance handle first, except the constructor, which returns a
    /// new one; SetLastError makes Marshal.GetLastWin32Error meaningful after a call.
    /// </summary>
    internal class BasicBitmap
    {
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_PixelFormat", SetLastError=true)]
		public static extern PixelFormat VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_PixelFormat( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat( IntPtr _Instance, PixelFormat _Value );
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Height", SetLastError=true)]
		public static extern Int32 VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Height( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height( IntPtr _Instance, Int32 _Value );
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Width", SetLastError=true)]
		public static extern Int32 VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Width( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width( IntPtr _Instance, Int32 _Value );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_Resize_o_Integer_o_Integer", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_Resize_o_Integer_o_Integer( IntPtr _Instance, Int32 AWidth, Int32 AHeight );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SetSize_o_Integer_o_Integer", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SetSize_o_Integer_o_Integer( IntPtr _Instance, Int32 AWidth, Int32 AHeight );

		/// <summary>
		/// The file name is passed as a UTF-16 string pointer because of LPWStr.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SaveToFile_o_String", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SaveToFile_o_String( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] String AFilename );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_ToBitmap_o_TBitmap", SetLastError=true)]
		public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_ToBitmap_o_TBitmap( IntPtr _Instance, ref IntPtr ABitmap );

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="VLBasicBitmap_o_TVLBasicBitmap_o_Constructor", SetLastError=true)]
		public static extern IntPtr VLBasicBitmap_o_TVLBasicBitmap_o_Constructor();
    }
}
