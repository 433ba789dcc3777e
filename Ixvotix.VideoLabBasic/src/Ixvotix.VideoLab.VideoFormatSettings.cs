/*
 * Describes how a video format is chosen: an AutoSelect flag and a requested VideoFormat. Each
 * value is held in a temporary buffer until a native handle exists, and is then read from or
 * written to the native object through LocalImports.VideoFormatSettings. Format is hidden from
 * designer serialization and is persisted instead through GetEnumsData and SetEnumsData, which
 * store it as the first integer of an array ahead of the base class's entries. VCL_PopulateStorage
 * and VCL_PopulateFromStorage move both values between the native object and the buffer, and
 * _VCL_InitMembers copies them from another instance during construction.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.Description( "Specifies how the video format will be selected." )]
[System.ComponentModel.ToolboxItem( false )]
public class VideoFormatSettings : Vcl.VclProperty
{
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> AutoSelect;
		/// <summary>
		/// Pending requested format; when unassigned, Format falls back to the native value or
		/// RGBA32.
		/// </summary>
		public Vcl.VclTmpStorage<VideoFormat> Format;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	static VideoFormatSettings()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLVideoFormatSettings", "Ixvotix.VideoLab.VideoFormatSettings");
	}
	public static new void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }
	public override void VCL_PopulateStorage( bool InvalidateHandle ) {
		// Only the first call takes a snapshot; later calls keep whatever is already buffered.
		if ( __VCL_TMP_Storage__ == null ) {
			var __TMP_STORAGE__ = new __T_VCL_TMP_STORAGE__();
			if ( Get_Own_Handle() != System.IntPtr.Zero ) {
				__TMP_STORAGE__.AutoSelect.Set( AutoSelect );
				__TMP_STORAGE__.Format.Set( Format );
			}
			__VCL_TMP_Storage__ = __TMP_STORAGE__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage() {
		System.IntPtr _Handle = Get_Own_Handle();
		if ( _Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
			var __TMP_STORAGE__ = __VCL_TMP_Storage__;
			// Detaching before assigning makes the setters below reach the native object rather
			// than the buffer.
			__VCL_TMP_Storage__ = null;
			if ( __TMP_STORAGE__.AutoSelect.IsAssigned() ) AutoSelect = __TMP_STORAGE__.AutoSelect.Get();
			if ( __TMP_STORAGE__.Format.IsAssigned() ) Format = __TMP_STORAGE__.Format.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.Description( "Specifies if the video format will be selected automatically." )]
	public virtual bool AutoSelect { 
		get {
			return __VCL_Getter_AutoSelect( false  );
		}
		set {
			// Before a handle exists, a buffer is created so the flag is kept; once a handle
			// exists and no buffer remains, the native setter is called.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.AutoSelect.Set( value );
				return;
			}
			LocalImports.VideoFormatSettings.VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_AutoSelect( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_AutoSelect( bool _default_value_ ) {
		if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoSelect.IsAssigned() ) {
			return __VCL_TMP_Storage__.AutoSelect.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero ) {
			return LocalImports.VideoFormatSettings.VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_AutoSelect( Get_Own_Handle() );
		}
		return _default_value_;
	}
	/// <summary>
	/// Hidden from designer serialization because GetEnumsData and SetEnumsData carry this value
	/// instead.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( VideoFormat.RGBA32 )]
	[System.ComponentModel.Description( "Specifies if the desired video format." )]
	public virtual VideoFormat Format { 
		get {
			return __VCL_Getter_Format( VideoFormat.RGBA32  );
		}
		set {
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Format.Set( value );
				return;
			}
			LocalImports.VideoFormatSettings.VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_Format( Get_Own_Handle(), value );
		}
	}
	protected VideoFormat __VCL_Getter_Format( VideoFormat _default_value_ ) {
		// An assigned buffered value takes precedence, then the native property, then RGBA32.
		if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Format.IsAssigned() ) {
			return __VCL_TMP_Storage__.Format.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero ) {
			return LocalImports.VideoFormatSettings.VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_Format( Get_Own_Handle() );
		}
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DefaultValue( (string)null )]
	public override Vcl.VclBinaryData InternalData { 
		get { return base.InternalData; }
		// Writes go through the base class's binary-data setter, and the getter returns the base
		// value.
		set { __VCL_SetBinaryDataProperty( value ); }
	}
	/// <summary>
	/// Builds the enum array with Format in slot 0 and the base class's entries shifted up by one.
	/// </summary>
	public override int[] GetEnumsData()
	{
		var baseData = base.GetEnumsData();
		// One slot for Format plus the base entries; a base array of length 2 gives a length of 3.
		int baseDataLength = 1;
		if( baseData != null )
			baseDataLength += baseData.Length;
		var ret = new int[baseDataLength];
		var AllDefault = true;
		ret[0] = (int)Format;
		if( Format != VideoFormat.RGBA32 ) AllDefault = false;
		// With no base entries, null means everything is at its default: Format RGBA32 with a null
		// base gives null, and any other format gives a one-element array.
		if( baseData == null )
		{
			if( AllDefault )
				return null;
			return ret;
		}
		// When there are base entries, the array is always returned, even if Format is RGBA32,
		// because SetEnumsData reads slot 0 as Format before handing the rest to the base.
		for( int i = 0; i < baseData.Length; ++i )
			ret[i + 1] = baseData[i];
		return ret;
	}
	public override void SetEnumsData( int[] enums, int start_index )
	{
		// An index past the end leaves Format and the base values untouched.
		if( start_index >= enums.Length )
			return;
		// Reads one entry as Format and hands the next index to the base class, mirroring
		// GetEnumsData; for enums [f, a, b] and start 0, Format becomes f and the base starts at
		// 1.
		Format = (VideoFormat)enums[start_index];
		base.SetEnumsData( enums, start_index + 1 );
	}
	public override void VCL_DestroyIntStorage() {
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers( Vcl.IVclContainer container, VideoFormatSettings other ) {
		// Buffers when the owning container is buffering.
		if ( ( container != null ) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if ( other != null ) {
			// Copies only the other instance's assigned buffered values; without a buffer, reads
			// both values through its getters.
			if ( other.__VCL_TMP_Storage__ != null ) {
				if ( other.__VCL_TMP_Storage__.AutoSelect.IsAssigned() ) AutoSelect = other.__VCL_TMP_Storage__.AutoSelect.Get();
				if ( other.__VCL_TMP_Storage__.Format.IsAssigned() ) Format = other.__VCL_TMP_Storage__.Format.Get(); 
			} else if ( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) {
				AutoSelect = other.AutoSelect; 
				Format = other.Format; 
			}
		}
	}
	public VideoFormatSettings() : 
		base()
	{
		// There is no handle yet, so every write starts out buffered.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public VideoFormatSettings( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public VideoFormatSettings( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name ) 
	{
		_VCL_InitMembers( container, null );
	}
	public VideoFormatSettings( Vcl.IVclContainer container, string property_name, VideoFormatSettings other ) : 
		base( container, property_name, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public VideoFormatSettings( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle ) 
	{
		_VCL_InitMembers( container, null );
	}
	public VideoFormatSettings( Vcl.IVclContainer container, System.IntPtr handle, VideoFormatSettings other ) : 
		base( container, handle, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public VideoFormatSettings( System.IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}
namespace LocalImports
{

	internal class VideoFormatSettings {
		/// <summary>
		/// bool uses the default 4-byte BOOL marshaling, and VideoFormat crosses as its underlying
		/// integer type.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_AutoSelect", SetLastError=true)]
		public extern static bool VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_AutoSelect( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_AutoSelect", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_AutoSelect( System.IntPtr _Instance, bool _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_Format", SetLastError=true)]
		public extern static Ixvotix.VideoLab.VideoFormat VLRectRegion_o_TVLVideoFormatSettings_o_GetProperty_o_Format( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_Format", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLVideoFormatSettings_o_SetProperty_o_Format( System.IntPtr _Instance, Ixvotix.VideoLab.VideoFormat _Value );
	}

}
}
}
