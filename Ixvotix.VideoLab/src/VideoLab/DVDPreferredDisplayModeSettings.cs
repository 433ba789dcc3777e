/*
 * Presents one native preferred-display-mode settings object as a designer-editable component with
 * a single Mode value. Mode is buffered in a private storage object while there is no native
 * handle, or while storage is open, and goes to the native setter otherwise. VCL_PopulateStorage
 * snapshots the live value into that buffer, and VCL_PopulateFromStorage pushes it back once a
 * handle exists. GetEnumsData and SetEnumsData put Mode first in a flat integer array and leave
 * the rest of the array to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Native entry points that read and write Mode and read CanSelect, each taking the native instance
/// handle as its first argument.
/// </summary>
internal class DVDPreferredDisplayModeSettings
{
	#region DLL Import
	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern DVDPreferredDisplayMode	VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_GetProperty_o_Mode( IntPtr _Instance );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern void	VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_SetProperty_o_Mode( IntPtr _Instance, DVDPreferredDisplayMode _Value );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern bool	VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_GetProperty_o_CanSelect( IntPtr _Instance );
	#endregion DLL Import
}
}

[System.ComponentModel.Description("Preferred DVD display mode settings class.")]
[ToolboxItem(false)]
public class DVDPreferredDisplayModeSettings: DVDBasicDefaultItem
{
	#region VCL
	/// <summary>
	/// Buffer for Mode while no native handle is attached; Mode.IsAssigned() separates "never set"
	/// from a stored Default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage< DVDPreferredDisplayMode > Mode = new Vcl.VclTmpStorage< DVDPreferredDisplayMode >();
	}
	/// <summary>
	/// Non-null means Mode reads and writes go to the buffer rather than to the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// If storage already exists it is kept as is, so a value buffered earlier is not overwritten.
	/// When a handle exists, the Mode getter finds the new, still-unassigned buffer and falls
	/// through to the native getter, so the live value is captured.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{ 
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.Mode.Set( Mode ); // VCL_TMP_Storage
			}
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}


	/// <summary>
	/// The storage is detached and nulled before Mode is assigned. The setter then sees a handle
	/// and no storage, so it calls the native setter; without this step the value would only be
	/// written back into the buffer.
	/// </summary>
	public override void	VCL_PopulateFromStorage()
	{
		IntPtr	Handle = Get_Own_Handle();
		if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{ 
			__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( TempStorage.Mode.IsAssigned() )
				Mode = TempStorage.Mode.Get();
		}

		base.VCL_PopulateFromStorage();
	}
	#endregion VCL


	#region VCL
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
	[DefaultValue( DVDPreferredDisplayMode.Default )]
	[System.ComponentModel.Description("Specifies the preferred display mode.")]
	public	virtual	DVDPreferredDisplayMode Mode
	{
		get
		{
			return __VCL_Getter_Mode( DVDPreferredDisplayMode.Default );
		}

		set
		{
			// With no handle, a buffer is created on demand so the value is kept until a handle
			// appears.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Mode.Set( value );
			}
			else
				LocalImports.DVDPreferredDisplayModeSettings.VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
	#endregion VCL

	#region VCL
	/// <summary>
	/// Lookup order is an assigned buffered value, then the native object when a handle exists,
	/// then the caller's default. For example, with a fresh buffer and no handle, the getter
	/// returns Default.
	/// </summary>
	protected DVDPreferredDisplayMode __VCL_Getter_Mode( DVDPreferredDisplayMode _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
			return __VCL_TMP_Storage__.Mode.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.DVDPreferredDisplayModeSettings.VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_GetProperty_o_Mode( Get_Own_Handle() );

		return _default_value_;
	}
	#endregion VCL

	#region VCL
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Indicates if the display mode settings can be selected.")]
	public virtual bool CanSelect 
	{
		get
		{
			// Reads straight from the native object with no buffering and no fallback value.
			return LocalImports.DVDPreferredDisplayModeSettings.VLDVDPlayer_o_TVLDVDPreferredDisplayModeSettings_o_GetProperty_o_CanSelect( Get_Own_Handle() );
		}
	}
	#endregion VCL

	#region VCL
	[Browsable( false )]
	[DefaultValue( null )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public override Vcl.VclBinaryData InternalData 
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			// The value goes through the base helper rather than being stored here.
			__VCL_SetBinaryDataProperty( value );
		}
	}
	#endregion VCL

	#region VCL
	/// <summary>
	/// Mode is placed at index 0 and the base values are shifted up by one. For example, if the
	/// base returns [3,7], the result is [Mode,3,7]. If the base returns null and Mode is Default,
	/// the result is null, so nothing needs saving. If the base returns null and Mode is not
	/// Default, the result is the one-element array [Mode].
	/// </summary>
	public	override int[] GetEnumsData()
	{
		int[] res = base.GetEnumsData();

		int sz = 1; //Mode
		if( res != null )
			sz += res.Length;

		int[] res2 = new int[ sz ];

		bool AllEmpty = true;

		res2[0] = (int) Mode;
		if( Mode != DVDPreferredDisplayMode.Default )
			AllEmpty = false;

		if( res == null )
		{
			if( AllEmpty )
				return null;

		}
		else
		{
			for( int i = 0; i < res.Length; ++i )
				res2[i + 1] = res[i];
		}

		return res2;
	}
	#endregion VCL

	#region VCL
	/// <summary>
	/// Reads this class's slot at start_index, then passes the next index to the base class. If
	/// start_index is already past the end, the method returns at once and the base class is not
	/// called.
	/// </summary>
	public 	override void SetEnumsData( int[] enums , int start_index )
	{
		if( start_index >= enums.Length )
			return;
		Mode = (DVDPreferredDisplayMode) enums[start_index];
		base.SetEnumsData( enums, start_index + 1);
	}
	#endregion VCL

	#region VCL

	public	override void	VCL_DestroyIntStorage()
	{
		// Drops any buffered Mode without writing it to the native object.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	#endregion VCL
		#region Fake Constructors
	/// <summary>
	/// Storage is opened when the container itself holds storage, so values set during construction
	/// are buffered. A source object that has storage gives only a Mode that was actually assigned.
	/// Otherwise, its Mode is read only when it has storage or a handle.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, DVDPreferredDisplayModeSettings other )
	{
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		#region VCL
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					Mode = other.__VCL_TMP_Storage__.Mode.Get();  // VCL_Direct_Property_Set

			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				Mode = other.Mode; // VCL_Property_Set
		}
		#endregion VCL
	}
	#endregion Fake Constructors

	#region Constructor & Destructor
	public	DVDPreferredDisplayModeSettings() : base( )
	{
		// Without a handle or container, the buffer is opened before init so any Mode copy lands
		// in storage.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public	DVDPreferredDisplayModeSettings( IVclContainer container ): base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDPreferredDisplayModeSettings( IVclContainer container, string property_name ): base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDPreferredDisplayModeSettings( IVclContainer container, string property_name, DVDPreferredDisplayModeSettings other ): base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public	DVDPreferredDisplayModeSettings( IVclContainer container, IntPtr handle ): base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDPreferredDisplayModeSettings( IVclContainer container, IntPtr handle, DVDPreferredDisplayModeSettings other ): base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public	DVDPreferredDisplayModeSettings( IntPtr handle ): base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	#endregion Constructor & Destructor
    /// <summary>
    /// Maps the native class name to this managed type.
    /// </summary>
    static DVDPreferredDisplayModeSettings()
    {
      TGlobalMap.RegisterVclName( "TVLDVDPreferredDisplayModeSettings", "Ixvotix.VideoLab.DVDPreferredDisplayModeSettings" );
    }

    /// <summary>
    /// Empty body; calling it makes the runtime run the static constructor and its registration.
    /// </summary>
    public static void ____ForceInit____ ()
    {
    }
}
}
