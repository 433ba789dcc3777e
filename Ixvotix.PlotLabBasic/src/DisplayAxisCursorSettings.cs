/*
 * Wraps a native cursor-settings object so its SnapToSample flag can be read and written from
 * .NET, whether or not the native object exists yet. While the instance has no native handle,
 * values go into a private storage object. VCL_PopulateFromStorage later pushes the assigned
 * values to the native side through P/Invoke and drops the storage, and VCL_PopulateStorage copies
 * the native value back into fresh storage. The getter looks first at stored values, then at the
 * native value, then at the given default.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
namespace LocalImports
{
/// <summary>
/// P/Invoke declarations for the native getter and setter of SnapToSample. Each takes the native
/// instance pointer, and SetLastError lets callers read the native error code through
/// Marshal.GetLastWin32Error.
/// </summary>
class DisplayAxisCursorSettings
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLDisplayAxisCursorSettings_o_GetProperty_o_SnapToSample", SetLastError = true)]
	public static extern bool SLScope_o_TSLDisplayAxisCursorSettings_o_GetProperty_o_SnapToSample( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLDisplayAxisCursorSettings_o_SetProperty_o_SnapToSample", SetLastError = true)]
	public static extern void SLScope_o_TSLDisplayAxisCursorSettings_o_SetProperty_o_SnapToSample( IntPtr _Instance, bool _Value );
}
}
	[Description("Cursor axis settings class.")]
	[ToolboxItem(false)]
	public class DisplayAxisCursorSettings : VclProperty
	{
    static DisplayAxisCursorSettings()
    {
       // Maps the native class name to this type's full name in TGlobalMap.
       TGlobalMap.RegisterVclName("TSLDisplayAxisCursorSettings", "Ixvotix.PlotLab.DisplayAxisCursorSettings" );
    }

    /// <summary>
    /// Has no body. Calling any static member runs the static constructor first, so a call makes
    /// sure the name registration has happened.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

public override bool Get_Has_Storage()
{
    return __VCL_TMP_Storage__ != null;
}

public override void VCL_PopulateStorage( bool InvalidateHandle )
{
    // Storage is built only when none exists, so values already buffered are not overwritten by a
    // snapshot.
    if( __VCL_TMP_Storage__ == null )
    {
        var ATmpStorage = new __T_VCL_TMP_STORAGE__();
        // With no handle the new storage stays empty, and the getter will fall back to its
        // default.
        if( Get_Own_Handle() != IntPtr.Zero )
        {
            ATmpStorage.SnapToSample.Set( SnapToSample );
        }

        __VCL_TMP_Storage__ = ATmpStorage;
    }

    base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
    var AHandle = Get_Own_Handle();
    if( AHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
    {
        var ATmpStorage = __VCL_TMP_Storage__;
        // Storage is cleared before the assignment so the setter writes to the native object
        // rather than back into storage.
        __VCL_TMP_Storage__ = null;
        if( ATmpStorage.SnapToSample.IsAssigned() )
        {
            SnapToSample = ATmpStorage.SnapToSample.Get();
        }
    }


    base.VCL_PopulateFromStorage();
}
		[Description("Specifies if the cursor will snap to the nearest sample.")]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor ) )]
		[Browsable(true)]
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SnapToSample
		{
			get
			{
				return __VCL_Getter_SnapToSample( false );
			}
			set
			{
        // A value set with no handle and no storage creates storage, so it is kept until a handle
        // exists. Once storage exists it takes every write, even when a valid handle is present.
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.SnapToSample.Set( value );
        else
				  Ixvotix.PlotLab.LocalImports.DisplayAxisCursorSettings.SLScope_o_TSLDisplayAxisCursorSettings_o_SetProperty_o_SnapToSample( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_SnapToSample( bool _default_value_ )
		{
		  // Lookup order is an assigned stored value, then the native value, then _default_value_.
		  // For example, with no handle and nothing stored, the property reads false.
		  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SnapToSample.IsAssigned() )
		  	return __VCL_TMP_Storage__.SnapToSample.Get();

		  if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DisplayAxisCursorSettings.SLScope_o_TSLDisplayAxisCursorSettings_o_GetProperty_o_SnapToSample( Get_Own_Handle() );

			return _default_value_;
		}
public override void VCL_DestroyIntStorage()
{
    __VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorage();
}
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> SnapToSample;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		void _VCL_InitMembers( IVclContainer container, DisplayAxisCursorSettings other )
		{
			// An object created inside a container that reports storage starts with storage too.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// Only the fields the other object actually assigned are copied. Otherwise its
				// getter is used, which falls back to native or default values.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.SnapToSample.IsAssigned() )
					{
						SnapToSample = other.__VCL_TMP_Storage__.SnapToSample.Get();

					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
						SnapToSample = other.SnapToSample;
				}
			}
		}
        public DisplayAxisCursorSettings()
        : base()
        {
			// The parameterless constructor always starts with storage, so values set before any
			// native object exists are buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }
        public DisplayAxisCursorSettings( IVclContainer container )
        : base( container )
        {
			_VCL_InitMembers( container, null );
        }
        public DisplayAxisCursorSettings( IVclContainer container, string property_name )
        : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
        public DisplayAxisCursorSettings( IVclContainer container, string property_name, DisplayAxisCursorSettings other )
        : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }
        public DisplayAxisCursorSettings( IVclContainer container, IntPtr handle )
        : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
        public DisplayAxisCursorSettings( IVclContainer container, IntPtr handle, DisplayAxisCursorSettings other )
        : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }
        public DisplayAxisCursorSettings( IntPtr handle )
        : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
	};
}
