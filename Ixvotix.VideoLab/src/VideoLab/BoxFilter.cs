/*
 * Wraps the native TVLBoxFilter component and exposes its FilterMode setting. While no native
 * handle exists, reads and writes of FilterMode go to a private temporary storage object.
 * VCL_PopulateStorage snapshots the native value into that storage, and VCL_PopulateFromStorage
 * detaches the storage and pushes any assigned value back to the native object. GetEnumsData and
 * SetEnumsData flatten FilterMode into an int array, placing it ahead of the base class entries.
 */
using System;

using System.Linq;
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
[ ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.BoxFilter.bmp" ) ]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[Description("Performs Average, Min, Max or Median filter operation.")]
public class BoxFilter : CommonROIMatrixFilterIntermidiate
{
	/// <summary>
	/// Holds values set while no native instance is available. A field counts only once IsAssigned
	/// reports it set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public	Vcl.VclTmpStorage<BoxFilterMode>	FilterMode;
	}
	
	private BoxFilter.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
	/// <summary>
	/// True while values are held in storage rather than in the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}
	
	/// <summary>
	/// Creates storage only if none exists. With a live handle it first copies the current native
	/// FilterMode in, so the value can be restored later. Existing storage is left untouched.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			BoxFilter.__T_VCL_TMP_STORAGE__ newStorage = new BoxFilter.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				newStorage.FilterMode.Set(FilterMode);
			}
		
			__VCL_TMP_Storage__ = newStorage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	/// <summary>
	/// Storage is cleared before the value is reapplied. With the field null and a handle present,
	/// the FilterMode setter writes to the native object instead of back into storage.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Instance = Get_Own_Handle();
		if( _Instance != IntPtr.Zero && (__VCL_TMP_Storage__ != null) )
		{
			BoxFilter.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
		
			if(storage.FilterMode.IsAssigned()) FilterMode = storage.FilterMode.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden)]
	[DefaultValue(BoxFilterMode.Average)]
	[Description("The filter type.")]
	public virtual BoxFilterMode FilterMode
	{
		get
		{
			return __VCL_Getter_FilterMode(BoxFilterMode.Average);
		} // Get
		// Without a handle, the setter creates storage. While storage exists, even alongside a
		// handle, the value stays there and is not passed to native code.
		set
		{
			if(( Get_Own_Handle() ==IntPtr.Zero) && (__VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new BoxFilter.__T_VCL_TMP_STORAGE__();
		
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.FilterMode.Set(value);
				return;
			}
			LocalImports.BoxFilter.VLBoxFilter_o_TVLBoxFilter_o_SetProperty_o_FilterMode(Get_Own_Handle(), value);
		} // Set
	} // FilterMode
	
	/// <summary>
	/// The lookup order is an assigned stored value, then the native property, then the supplied
	/// default.
	/// </summary>
	protected BoxFilterMode __VCL_Getter_FilterMode(BoxFilterMode _default_value_)
	{
		if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.FilterMode.IsAssigned())
			return __VCL_TMP_Storage__.FilterMode.Get();
	
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.BoxFilter.VLBoxFilter_o_TVLBoxFilter_o_GetProperty_o_FilterMode(Get_Own_Handle());
			
		return _default_value_;
	} // FilterMode getter

	/// <summary>
	/// Hidden from the property grid but still serialized by the designer. Writes go through
	/// __VCL_SetBinaryDataProperty.
	/// </summary>
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	[Browsable( false )]
	[DefaultValue(null)]
	public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { base.__VCL_SetBinaryDataProperty( value ); } }

	
	/// <summary>
	/// Puts FilterMode at index 0 and shifts the base entries up by one; for example, base [4, 7]
	/// gives [mode, 4, 7]. If the base returns null and FilterMode casts to 0, the method returns
	/// null instead of a one-element array.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] baseEnums = base.GetEnumsData();
		int totalLength = 1;
		if (baseEnums != null)
			totalLength += baseEnums.Length;
		int[] enums = new int[totalLength];
		bool defaultBlock = true;
		enums[0] = (int)FilterMode;
		if ((int)FilterMode != 0) defaultBlock = false;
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
	/// Reads one entry at start_index and passes start_index + 1 to the base, the reverse of
	/// GetEnumsData. For example, [2, 4, 7] read from index 0 sets FilterMode to 2 and the base
	/// reads from index 1. An index past the end returns without calling the base.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if (start_index >= enums.Length) return;
		FilterMode = (BoxFilterMode)enums[start_index];
		base.SetEnumsData(enums, start_index + 1);
			
	}
	
	/// <summary>
	/// Discards cached values without applying them, then lets the base do the same.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Reinitializes only outside an update; storage is destroyed unless the call comes from
	/// AddRange.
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
	  /// Registers TVLBoxFilter as the native name for this type.
	  /// </summary>
	  static BoxFilter()
	  {
		  TGlobalMap.RegisterVclName( "TVLBoxFilter", "Ixvotix.VideoLab.BoxFilter" );
	  }
	  /// <summary>
	  /// Calling this empty method triggers the static constructor.
	  /// </summary>
	  public static void  ____ForceInit____()
	  {
	  }
	  public BoxFilter() : base( null, null, true )
	  {
		  _VCL_InitializeDefaults( false, false );
	  } // BoxFilter
	  
	  /// <summary>
	  /// Raising m_InUpdate narrows the OpenVcl flag to m_FromDesignMode during initialization.
	  /// </summary>
	  public BoxFilter( System.ComponentModel.IComponent  root ) : base( null, root, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InUpdate--;
	  } // BoxFilter
	  
	  public BoxFilter( System.ComponentModel.IContainer  container ) : base( container, null, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( container != null, false );
		  this.m_InUpdate--;
	  } // BoxFilter
	  
	  public BoxFilter( bool  FormInitSection ) : base( null, null, false )
	  {
		  _VCL_InitializeDefaults( FormInitSection, false );
	  } // BoxFilter
	  
	  /// <summary>
	  /// Counts through m_InLayerUpdate, and passes root != null as the form-init flag.
	  /// </summary>
	  public BoxFilter( System.ComponentModel.IComponent  root, bool  FormInitSection ) : base( null, root, false )
	  {
		  this.m_InLayerUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InLayerUpdate--;
	  } // BoxFilter
	  
	  protected BoxFilter( System.ComponentModel.IContainer  container, System.ComponentModel.IComponent  root, bool  from_default ) : base( container, root, from_default )
	  {
	  } // BoxFilter
	  private static IntPtr _LoadVCLLibrary_()
	  {
	  		return Ixvotix.VideoLab.Package.Get_Package();
	  } // _LoadVCLLibrary_
	  
	  /// <summary>
	  /// Opens the native TVLBoxFilter unless Opened is true, then lets the base initialize with
	  /// Opened true. No pins are added at this level.
	  /// </summary>
	  protected void  _VCL_InitializeDefaults( bool  FormInitSection, bool  Opened )
	  {
		  _LoadVCLLibrary_();
		  if( !Opened )
			  OpenVcl( "TVLBoxFilter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		  base._VCL_InitializeDefaults( FormInitSection, true );
	  } // _VCL_InitializeDefaults
	  
} // BoxFilter
} // Ixvotix.VideoLab

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native accessors for the filter mode, each addressed by the instance handle.
	/// </summary>
	internal class BoxFilter
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern BoxFilterMode VLBoxFilter_o_TVLBoxFilter_o_GetProperty_o_FilterMode(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBoxFilter_o_TVLBoxFilter_o_SetProperty_o_FilterMode(IntPtr _Instance, BoxFilterMode _Value);
	}
}
