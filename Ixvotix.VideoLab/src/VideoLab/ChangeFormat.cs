/*
 * Wraps the native TVLChangeFormat filter and exposes the output video format as the Format
 * property. When no native handle exists, Format is cached in a private temporary storage object.
 * VCL_PopulateStorage captures the native value into that storage, and VCL_PopulateFromStorage
 * detaches the storage and writes any cached value back to the native object. GetEnumsData and
 * SetEnumsData carry Format as the first int of an array, followed by the base class entries.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;


using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
[ ToolboxItem( true )]
[ ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ChangeFormat.bmp" ) ]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[Description("Changes the video format.")]
public class ChangeFormat : CommonFilter
{
	/// <summary>
	/// Cache for Format while no native instance is available. The value applies only once
	/// IsAssigned reports it set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public	Vcl.VclTmpStorage<VideoFormat>	Format;
	}
	
	private ChangeFormat.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
	/// <summary>
	/// True while Format lives in storage instead of in the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}
	
	/// <summary>
	/// Storage is built only when absent. If a handle exists, the native Format is copied in first,
	/// so a later VCL_PopulateFromStorage can restore it.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			ChangeFormat.__T_VCL_TMP_STORAGE__ newStorage = new ChangeFormat.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				newStorage.Format.Set(Format);
			}
		
			__VCL_TMP_Storage__ = newStorage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	/// <summary>
	/// The storage field is nulled before Format is reassigned. Otherwise the setter would see
	/// storage and put the value straight back into it instead of sending it to the native object.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Instance = Get_Own_Handle();
		if( _Instance != IntPtr.Zero && (__VCL_TMP_Storage__ != null) )
		{
			ChangeFormat.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
		
			if(storage.Format.IsAssigned()) Format = storage.Format.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden)]
	[DefaultValue(default(VideoFormat))]
	[Description("Desired output video format.")]
	public virtual VideoFormat Format
	{
		get
		{
			return __VCL_Getter_Format(default(VideoFormat));
		} // Get
		// A missing handle forces storage to exist. Whenever storage exists, the value is kept
		// there and returned early, even if a handle is present.
		set
		{
			if(( Get_Own_Handle() ==IntPtr.Zero) && (__VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new ChangeFormat.__T_VCL_TMP_STORAGE__();
		
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Format.Set(value);
				return;
			}
			LocalImports.ChangeFormat.VLChangeFormat_o_TVLChangeFormat_o_SetProperty_o_Format(Get_Own_Handle(), value);
		} // Set
	} // Format
	
	/// <summary>
	/// Returns an assigned cached value first, then the native value if a handle exists, and
	/// otherwise the given default.
	/// </summary>
	protected VideoFormat __VCL_Getter_Format(VideoFormat _default_value_)
	{
		if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Format.IsAssigned())
			return __VCL_TMP_Storage__.Format.Get();
	
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ChangeFormat.VLChangeFormat_o_TVLChangeFormat_o_GetProperty_o_Format(Get_Own_Handle());
			
		return _default_value_;
	} // Format getter

	/// <summary>
	/// Serialized by the designer but not shown in the property grid. Assignments go through
	/// __VCL_SetBinaryDataProperty.
	/// </summary>
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	[Browsable( false )]
	[DefaultValue(null)]
	public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { base.__VCL_SetBinaryDataProperty( value ); } }

	
	/// <summary>
	/// Format goes at index 0, ahead of the base entries; for example, base [1, 3] yields [format,
	/// 1, 3]. With no base entries and Format casting to 0, the method returns null.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] baseEnums = base.GetEnumsData();
		int totalLength = 1;
		if (baseEnums != null)
			totalLength += baseEnums.Length;
		int[] enums = new int[totalLength];
		bool defaultBlock = true;
		enums[0] = (int)Format;
		if ((int)Format != 0) defaultBlock = false;
		if (baseEnums == null)
		{
			if (defaultBlock) return null;
		}
		else
		{
			for(int i = 0; i < baseEnums.Length; i ++)
				enums[i + 1] = baseEnums[i];
		}
		return enums;
	}

	
	/// <summary>
	/// Takes Format from start_index and forwards start_index + 1 to the base. For example, [5, 1,
	/// 3] from index 0 sets Format to 5 and the base starts at index 1. A start_index at or beyond
	/// the length stops here without calling the base.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if (start_index >= enums.Length) return;
		Format = (VideoFormat)enums[start_index];
		base.SetEnumsData(enums, start_index + 1);
			
	}
	
	/// <summary>
	/// Throws away cached Format without applying it, then lets the base do the same.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero; outside an AddRange call, storage is destroyed after
	/// reinitializing.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				this.VCL_DestroyIntStorage();
		}
	}

	  /// <summary>
	  /// Registers TVLChangeFormat as the native name for this type.
	  /// </summary>
	  static ChangeFormat()
	  {
		  TGlobalMap.RegisterVclName( "TVLChangeFormat", "Ixvotix.VideoLab.ChangeFormat" );
	  }
	  /// <summary>
	  /// Calling this empty method triggers the static constructor.
	  /// </summary>
	  public static void  ____ForceInit____()
	  {
	  }
	  public ChangeFormat() : base( null, null, true )
	  {
		  _VCL_InitializeDefaults( false, false );
	  } // ChangeFormat
	  
	  public ChangeFormat( System.ComponentModel.IComponent  root ) : base( null, root, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InUpdate--;
	  } // ChangeFormat
	  
	  /// <summary>
	  /// m_InUpdate is raised only for the duration of initialization, which limits the OpenVcl
	  /// flag to m_FromDesignMode.
	  /// </summary>
	  public ChangeFormat( System.ComponentModel.IContainer  container ) : base( container, null, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( container != null, false );
		  this.m_InUpdate--;
	  } // ChangeFormat
	  
	  public ChangeFormat( bool  FormInitSection ) : base( null, null, false )
	  {
		  _VCL_InitializeDefaults( FormInitSection, false );
	  } // ChangeFormat
	  
	  /// <summary>
	  /// Counts through m_InLayerUpdate, and passes root != null as the form-init flag.
	  /// </summary>
	  public ChangeFormat( System.ComponentModel.IComponent  root, bool  FormInitSection ) : base( null, root, false )
	  {
		  this.m_InLayerUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InLayerUpdate--;
	  } // ChangeFormat
	  
	  protected ChangeFormat( System.ComponentModel.IContainer  container, System.ComponentModel.IComponent  root, bool  from_default ) : base( container, root, from_default )
	  {
	  } // ChangeFormat
	  private static IntPtr _LoadVCLLibrary_()
	  {
	  		return Ixvotix.VideoLab.Package.Get_Package();
	  } // _LoadVCLLibrary_
	  
	  /// <summary>
	  /// Opens the native TVLChangeFormat unless Opened is true, then lets the base initialize with
	  /// Opened true.
	  /// </summary>
	  protected void  _VCL_InitializeDefaults( bool  FormInitSection, bool  Opened )
	  {
		  _LoadVCLLibrary_();
		  if( !Opened )
			  OpenVcl( "TVLChangeFormat", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		  base._VCL_InitializeDefaults( FormInitSection, true );
	  } // _VCL_InitializeDefaults
	  
} // ChangeFormat
} // Ixvotix.VideoLab

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native Format accessors, each addressed by the instance handle.
	/// </summary>
	internal class ChangeFormat
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern VideoFormat VLChangeFormat_o_TVLChangeFormat_o_GetProperty_o_Format(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLChangeFormat_o_TVLChangeFormat_o_SetProperty_o_Format(IntPtr _Instance, VideoFormat _Value);
	}
}
