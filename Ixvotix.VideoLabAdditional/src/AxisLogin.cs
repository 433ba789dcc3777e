/*
 * Exposes a login setting with user name and password that lives either in a native object reached
 * through a handle or, when no handle exists or a container asks for it, in a managed temporary
 * buffer. Property setters and getters route to the buffer whenever it exists and otherwise to the
 * native calls in the local imports class. VCL_PopulateStorage copies native values into a new
 * buffer, and VCL_PopulateFromStorage pushes buffered values back to the native object once a
 * handle exists and then drops the buffer. Constructors seed the buffer and copy values from
 * another instance through _VCL_InitMembers.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Login settings property.")]
public class AxisLogin : VclProperty
{
    /// <summary>
    /// Per-property buffer; each slot records whether it was assigned, so only values actually set
    /// are written back.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<string> UserName;
        public VclTmpStorage<string> Password;
    }
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    static AxisLogin()
    {
        // Maps the native class name to this managed type name; the empty ____ForceInit____ lets
        // callers trigger this static constructor just by calling it.
        TGlobalMap.RegisterVclName("TVLAxisLogin", "Ixvotix.VideoLab.AxisLogin");
    }
    public static void ____ForceInit____()
    {
    }
    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
            // Without a handle there are no native values to copy, so the buffer starts with no
            // slot assigned.
            if( Get_Own_Handle() != IntPtr.Zero)
            {
                 // The buffer field is still null at this point, so these getters read from the
                 // native object rather than the new buffer.
                 storage.UserName.Set(UserName);
                 storage.Password.Set(Password);
            }
            __VCL_TMP_Storage__ = storage;
        }
        base.VCL_PopulateStorage(InvalidateHandle);
    }
    public override void VCL_PopulateFromStorage()
    {
        IntPtr own_handle = Get_Own_Handle();
        if( own_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
        {
           __T_VCL_TMP_STORAGE__ storage= __VCL_TMP_Storage__;
           // Cleared before the setters run so they write to the native handle instead of back
           // into the buffer.
           __VCL_TMP_Storage__ = null;
            if( storage.UserName.IsAssigned() )
                UserName = storage.UserName.Get();
            if( storage.Password.IsAssigned() )
                Password = storage.Password.Get();
        }
        base.VCL_PopulateFromStorage();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Description("Specifies the Login user name.")]
    [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual string UserName
    {
        get
        {
            return __VCL_Getter_UserName("");
        }
        set
        {
            // Without a handle or buffer, a buffer is created so the value is not lost; once a
            // buffer exists it takes priority over the handle.
            if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
                 __VCL_TMP_Storage__.UserName.Set(value);
            else
                LocalImports.AxisLogin.VLAxisCapture_o_TVLAxisLogin_o_SetProperty_o_UserName(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Reads from the buffer first, then the native object, and falls back to the given default
    /// when neither exists, so a fresh instance with no handle reports the empty string.
    /// </summary>
    protected string __VCL_Getter_UserName(string _default_value_)
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.UserName.Get();
        if ( Get_Own_Handle() != IntPtr.Zero )
            return Imports.VCL_GetStringFromInstance_Release(LocalImports.AxisLogin.VLAxisCapture_o_TVLAxisLogin_o_GetProperty_o_UserName(Get_Own_Handle()));
        return _default_value_;
    }
    [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Description("Specifies the Login password.")]
    public virtual string Password
    {
        get
        {
            return __VCL_Getter_Password("");
        }
        set
        {
            if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
                 __VCL_TMP_Storage__.Password.Set(value);
            else
                LocalImports.AxisLogin.VLAxisCapture_o_TVLAxisLogin_o_SetProperty_o_Password(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Same lookup order as the user name getter: buffer, then native handle, then the default.
    /// </summary>
    protected string __VCL_Getter_Password(string _default_value_)
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Password.Get();
        if ( Get_Own_Handle() != IntPtr.Zero )
            return Imports.VCL_GetStringFromInstance_Release(LocalImports.AxisLogin.VLAxisCapture_o_TVLAxisLogin_o_GetProperty_o_Password(Get_Own_Handle()));
        return _default_value_;
    }
    public override void VCL_DestroyIntStorge()
    {
          // Dropping the buffer makes later reads and writes go straight to the native handle, or
          // return the default when there is none.
          __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
    }
    void _VCL_InitMembers( IVclContainer container, AxisLogin other )
    {
        // An instance created inside a buffered container starts buffered too.
        if( (container != null) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( other != null )
        {
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.UserName.IsAssigned() )
                    UserName = other.__VCL_TMP_Storage__.UserName.Get();
                if( other.__VCL_TMP_Storage__.Password.IsAssigned() )
                    Password = other.__VCL_TMP_Storage__.Password.Get();
                // Only the buffered values that were set are copied, and the path through the
                // public getters below is skipped.
                return;
            }
            else
            if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) )
            {
                // Copies through the public getters of the other instance.
                UserName = other.UserName;
                Password = other.Password;
            }
        }
    }
    public AxisLogin()
    {
        // With no handle, the values are kept in a buffer from the start.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }
    public AxisLogin(IVclContainer container) : base(container)
    {
        _VCL_InitMembers( container, null );
    }
    public AxisLogin(IVclContainer container, string property_name) : base(container, property_name)
    {
        _VCL_InitMembers( container, null );
    }
    public AxisLogin(IVclContainer container, string property_name, AxisLogin other) : base(container, property_name, other)
    {
        _VCL_InitMembers( container, other );
    }
    public AxisLogin(IVclContainer container, IntPtr handle) : base(container, handle)
    {
        _VCL_InitMembers( container, null );
    }
    public AxisLogin(IVclContainer container, IntPtr handle, AxisLogin other) : base(container, handle, other)
    {
        _VCL_InitMembers( container, other );
    }
    public AxisLogin(IntPtr handle) : base(handle)
    {
        _VCL_InitMembers( null, null );
    }
}
}
