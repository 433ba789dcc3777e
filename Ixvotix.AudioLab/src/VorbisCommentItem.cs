/*
 * Wraps one native Vorbis comment item, a name and a value, as a collection item that can exist
 * before or without its native object. Each property goes either to a managed temporary storage
 * or, when there is no storage and a native handle exists, straight through the P/Invoke calls.
 * VCL_PopulateStorage copies native values into storage. VCL_PopulateFromStorage pushes the
 * assigned values onto the handle and drops the storage, while VCL_DestroyIntStorage drops it
 * without sending anything. Getters return the stored value first, then the native value, then an
 * empty string.
 */
namespace Ixvotix.AudioLab
{
using Vcl;

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Comment item to be embedded in the Vorbis compressed stream.")]
public class VorbisCommentItem : VclCollectionItem
{
	/// <summary>
	/// Buffers property values. IsAssigned tells a value that was set apart from one that never
	/// was, and only set values are copied on later.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<string> Name;
		public VclTmpStorage<string> Value;
	}

	/// <summary>
	/// While this is non-null, properties read and write here instead of on the native handle, even
	/// when a handle exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	static VorbisCommentItem()
 {
  TGlobalMap.RegisterVclName("TALVorbisCommentItem", "Ixvotix.AudioLab.VorbisCommentItem");
 }
	
	/// <summary>
	/// Calling this empty static method runs the static constructor, and with it the name
	/// registration, on demand.
	/// </summary>
	public static new void ____ForceInit____ ()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Storage is created only when none exists, so repeated calls keep values that are already
		// buffered.
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
			// Without a handle the new storage stays empty, and the getters later fall back to
			// their default.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// These reads happen before the field is set, so they reach the native getters
				// rather than the still-empty storage.
				VCL_TMP_Storage.Name.Set(Name);
				VCL_TMP_Storage.Value.Set(Value);
			}
			__VCL_TMP_Storage__ = VCL_TMP_Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = Get_Own_Handle();
		// Both a handle and storage are needed; otherwise the buffered values stay for a later
		// call.
		if (Handle != System.IntPtr.Zero && (__VCL_TMP_Storage__ != null)) {
			__T_VCL_TMP_STORAGE__ __VCL_STORAGE__ = __VCL_TMP_Storage__;
			// Clearing the field before the assignments sends the setters below to the native
			// object instead of back into storage.
			__VCL_TMP_Storage__ = null;
			
			// Only set values are written, so untouched native values survive. Example: after Name
			// = "TITLE" on a new item, this writes TITLE natively and leaves Value alone.
			if(__VCL_STORAGE__.Name.IsAssigned())
				Name = __VCL_STORAGE__.Name.Get();
			if(__VCL_STORAGE__.Value.IsAssigned())
				Value = __VCL_STORAGE__.Value.Get();
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design" ,typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the name of the comment.")]
	[System.ComponentModel.DefaultValue("")]
	public virtual string Name
	{
		get
		{
			return __VCL_Getter_Name( "" );
		}

		set
		{
			// With no handle yet, the first write creates storage so the value is buffered, not
			// lost.
			if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			// Storage takes precedence even when a handle exists, so reads and writes agree until
			// the storage is flushed.
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Name.Set(value);
			else
                LocalImports.VorbisCommentItem.ALVorbisComments_o_TALVorbisCommentItem_o_SetProperty_o_Name( Get_Own_Handle(), value );
		}
	}
	
	/// <summary>
	/// Looks up in order: the assigned stored value, then the native string (converted and
	/// released), then the caller's default.
	/// </summary>
	protected string __VCL_Getter_Name( string _default_value_ )
	{
		if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Name.IsAssigned())
			return __VCL_TMP_Storage__.Name.Get();
		System.IntPtr Handle = Get_Own_Handle();
		
		if ( Handle != System.IntPtr.Zero )
		{
			return Vcl.Imports.VCL_GetStringFromInstance_Release(
				LocalImports.VorbisCommentItem.ALVorbisComments_o_TALVorbisCommentItem_o_GetProperty_o_Name( Handle ) );
		}
		
		return _default_value_;
	}
	
	
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design" ,typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the text to be contained in the comment.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue("")]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual string Value
	{
		get
		{
			return __VCL_Getter_Value( "" );
		}

		set
		{
			if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Value.Set(value);
			else
                LocalImports.VorbisCommentItem.ALVorbisComments_o_TALVorbisCommentItem_o_SetProperty_o_Value( Get_Own_Handle(), value );
		}
	}
	
	protected string __VCL_Getter_Value( string _default_value_ )
	{
		if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned())
			return __VCL_TMP_Storage__.Value.Get();
		System.IntPtr Handle = Get_Own_Handle();
		
		if ( Handle != System.IntPtr.Zero )
		{
			return Vcl.Imports.VCL_GetStringFromInstance_Release(
				LocalImports.VorbisCommentItem.ALVorbisComments_o_TALVorbisCommentItem_o_GetProperty_o_Value( Handle ) );
		}
		
		return _default_value_;
	}
	
	
	/// <summary>
	/// Discards buffered values without writing them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// A container that holds storage makes this item buffer too. When copying from other, its
	/// assigned buffered values are taken if it has storage; otherwise its properties are read when
	/// it reports storage or has a native handle.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, VorbisCommentItem other )
	{
		if( container != null && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if(other.__VCL_TMP_Storage__.Name.IsAssigned())
					Name = other.__VCL_TMP_Storage__.Name.Get();
				if(other.__VCL_TMP_Storage__.Value.IsAssigned())
					Value = other.__VCL_TMP_Storage__.Value.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					Name = other.Name;
					Value = other.Value;
				}
		}
	}
	
	public VorbisCommentItem():
		base()
	{
		// Starts with empty storage, so values set before any native object exists are buffered.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	
	public VorbisCommentItem( IVclContainer container ):
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	public VorbisCommentItem( IVclContainer container, string property_name ):
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public VorbisCommentItem( IVclContainer container, string property_name, VorbisCommentItem other ):
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public VorbisCommentItem( IVclContainer container, System.IntPtr handle ):
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
	public VorbisCommentItem( IVclContainer container, System.IntPtr handle, VorbisCommentItem other ):
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	/// <summary>
	/// No storage is created and there is no container, so property access goes straight to the
	/// handle.
	/// </summary>
	public VorbisCommentItem( System.IntPtr handle ):
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}
