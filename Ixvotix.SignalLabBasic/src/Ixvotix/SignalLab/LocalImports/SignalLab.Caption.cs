/*
 * Wraps a native caption object so that its angle, text, offset position and list of extra
 * captions can be edited in the Windows Forms designer. Angle and Text follow one routing rule.
 * While a temporary storage object exists, or whenever there is no native handle, reads and writes
 * go to that storage; otherwise they go straight through the P/Invoke entry points declared in
 * LocalImports. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage pushes the assigned values back once a handle exists. Position and
 * AdditionalCaptions are child wrapper objects that are replaced on assignment and on VCLUpdate,
 * never changed in place.
 */
namespace Ixvotix.SignalLab.LocalImports {
using System;
using System.Runtime.InteropServices;

} // LocalImports

namespace Ixvotix.SignalLab.LocalImports {

using System;
using System.Runtime.InteropServices;
/// <summary>
/// Entry points for the native caption object itself. The managed Caption class below calls the
/// Angle and Text pairs, passing Get_Own_Handle() as the instance.
/// </summary>
internal class Caption
{
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_GetProperty_o_Position", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_Position(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_SetProperty_o_Position", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Position(IntPtr _Instance,IntPtr _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_GetProperty_o_AdditionalCaptions", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_AdditionalCaptions(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_SetProperty_o_AdditionalCaptions", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_AdditionalCaptions(IntPtr _Instance,IntPtr _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_GetProperty_o_Angle", SetLastError = true )]
    public static extern float ULBasicControl_o_TULCaption_o_GetProperty_o_Angle(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_SetProperty_o_Angle", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Angle(IntPtr _Instance,float _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_GetProperty_o_Text", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_Text(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaption_o_SetProperty_o_Text", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Text(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String _Value);
}

} // LocalImports

namespace Ixvotix.SignalLab
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Vcl;

/// <summary>
/// Control caption properties class.
/// </summary>
[ToolboxItem(false)]
[Description("Control caption properties class.")]
public class Caption : ControlText
{
    /// <summary>
    /// Maps the native class name to this managed type name once, before the type is first used.
    /// </summary>
    static Caption()
    {
        TGlobalMap.RegisterVclName( "TULCaption", "Ixvotix.SignalLab.Caption" );
    }

    /// <summary>
    /// Has no body, but calling it still runs the static constructor, and so the name registration,
    /// if it has not run yet. The new modifier hides the base class method of the same name.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }

    /// <summary>
    /// True exactly while Angle and Text are read from and written to temporary storage instead of
    /// the native object.
    /// </summary>
    public override bool Get_Has_Storage() => ( __VCL_TMP_Storage__ != null );

#region Caption

    /// <summary>
    /// Holds the buffered Angle and Text values. Each slot records whether it was assigned, so only
    /// values that were actually set are later pushed to the native object.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<float> Angle;
        public VclTmpStorage<String> Text;
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Switches this object to buffering. If no storage exists yet, a new one is created and, when
    /// a native handle exists, filled with the current native Angle and Text. Storage that already
    /// exists is left as is, and InvalidateHandle is only forwarded to the base class.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
             var tStorage = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                tStorage.Angle.Set( Angle );
                tStorage.Text.Set( Text );
            }

            // The field is assigned only after both reads. The Angle and Text getters check the
            // field first, so assigning it earlier would make them read the empty storage instead
            // of the native values.
            __VCL_TMP_Storage__ = tStorage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Flushes buffered values once a native handle exists. Without a handle nothing happens here
    /// and the storage is kept for a later call; the base class is always called afterwards.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        var tHandle = Get_Own_Handle();
        if( tHandle != IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                var tStorage = __VCL_TMP_Storage__;
                // The field is cleared before the assignments below. This makes the Angle and Text
                // setters see no storage and a valid handle, so they write to the native object
                // instead of back into storage.
                __VCL_TMP_Storage__ = null;
                // Unassigned slots are skipped, so a property that was never set while buffering
                // keeps its native value.
                if( tStorage.Angle.IsAssigned() )
                    Angle = tStorage.Angle.Get();
                if( tStorage.Text.IsAssigned() )
                    Text = tStorage.Text.Get();
            }
        }
        base.VCL_PopulateFromStorage();
    }

    private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

    [Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Specifies the desired position of the caption.")]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public virtual ElementOffsets Position
    {
      get { return __m_VCL_Position; }
      // Replaces the child instead of changing it. The old wrapper is detached, a new
      // ElementOffsets is built under this object from value, and the old one is disposed only
      // after the field points to the new one. Finally value itself is disposed, so it must be
      // non-null and the caller must not use it afterwards.
      set 
      { 
        IDisposable tOldValue = __m_VCL_Position;
        
        Remove_VCL_Child( __m_VCL_Position ); 
        
        __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value ); 

        VclProperty.DisposeElement( ref  tOldValue );

        value.Dispose();
      }
    }

    private Ixvotix.SignalLab.CaptionCollection __m_VCL_AdditionalCaptions;

    /// <summary>
    /// Content visibility makes the designer serialize the items inside the collection, not the
    /// assignment of a new collection object.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Description("Specifies the desired additional captions.")]
    [Browsable(true)]
    public virtual CaptionCollection AdditionalCaptions
    {
      get { return __m_VCL_AdditionalCaptions; }
      // Same replace-and-dispose sequence as Position. The assigned collection is copied into a
      // new CaptionCollection owned by this object, and the argument is then disposed.
      set 
      { 
        IDisposable tOldValue = __m_VCL_AdditionalCaptions;
        
        Remove_VCL_Child( __m_VCL_AdditionalCaptions ); 
        
        __m_VCL_AdditionalCaptions = new Ixvotix.SignalLab.CaptionCollection( this, "AdditionalCaptions", value ); 

        VclProperty.DisposeElement( ref  tOldValue );

        value.Dispose();
      }
    }

    [Browsable(true)]
    [Description("Specifies the angle of rotation of the text.")]
    [DefaultValue(0f)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public virtual float Angle
    {
      get { return __VCL_Getter_Angle( (float)( 0 ) ); }
	  set
	  {
        // A write with no storage and no handle starts buffering, so a value set before the native
        // object exists is not lost. Once storage exists it takes precedence even if a handle is
        // present, until VCL_PopulateFromStorage clears it.
        if( __VCL_TMP_Storage__ == null && Get_Own_Handle() == IntPtr.Zero )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.Angle.Set( value );
        else
            LocalImports.Caption.ULBasicControl_o_TULCaption_o_SetProperty_o_Angle(Get_Own_Handle(), (float)value ); 
      }
    }

    /// <summary>
    /// Lookup order is storage, then the native object, then the caller's default. For example,
    /// with no storage and no handle, Caption gets 0 and VerticalCaption passes in 90, which is how
    /// subclasses supply their own default.
    /// </summary>
    protected float __VCL_Getter_Angle( float _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Angle.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Caption.ULBasicControl_o_TULCaption_o_GetProperty_o_Angle( Get_Own_Handle() );

        return _default_value_;
    }

    [Description("Specifies the desired text of the caption.")]
    [Browsable(true)]
    [DefaultValue("")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public virtual String Text
    {
      get { return __VCL_Getter_Text( (String)( "" ) ); }
	  set
	  {
        if( __VCL_TMP_Storage__ == null && Get_Own_Handle() == IntPtr.Zero )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.Text.Set( value );
        else
            LocalImports.Caption.ULBasicControl_o_TULCaption_o_SetProperty_o_Text(Get_Own_Handle(), (String)value ); 
      }
    }

    /// <summary>
    /// Same lookup order as __VCL_Getter_Angle. With no storage and no handle, the empty string
    /// passed in by Text is returned.
    /// </summary>
    protected String __VCL_Getter_Text( String _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Text.Get();

        // The native getter returns a pointer, which Vcl.Imports.VCL_GetStringFromInstance_Release
        // turns into a managed string.
        if( Get_Own_Handle() != IntPtr.Zero )
            return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.Caption.ULBasicControl_o_TULCaption_o_GetProperty_o_Text( Get_Own_Handle() ) );

        return _default_value_;
    }

    /// <summary>
    /// Drops the buffered Angle and Text without writing them to the native object, then passes the
    /// same call to both child wrappers and to the base. Both children are non-null after any
    /// constructor, because every constructor goes through _VCL_InitMembers.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_Position.VCL_DestroyIntStorge();
        __m_VCL_AdditionalCaptions.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Shared by all constructors. If the container is itself buffering, this object buffers too.
    /// With a source object, the children are copied from it, and Angle and Text are copied either
    /// from its assigned storage slots or, if it has a handle, from its live values. The setters
    /// then route each value to this object's storage or native handle by the usual rule.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.Caption other )
    {
        if( container != null )
            if( container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
		{ 
        	__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", other.Position  );
    	    __m_VCL_AdditionalCaptions = new Ixvotix.SignalLab.CaptionCollection( this, "AdditionalCaptions", other.AdditionalCaptions  );
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Angle.IsAssigned() )
                    Angle = other.__VCL_TMP_Storage__.Angle.Get();
                if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
                    Text = other.__VCL_TMP_Storage__.Text.Get();
            }
            else
                if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                {
                    Angle = other.Angle;
                    Text = other.Text;
                }
		}
        else
		{
        	__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
    	    __m_VCL_AdditionalCaptions = new Ixvotix.SignalLab.CaptionCollection( this, "AdditionalCaptions" );
		}
    }

    public Caption() 
    {
        // Created before _VCL_InitMembers so that a standalone caption, which has no container and
        // no handle, starts out buffering.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    public Caption( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public Caption( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public Caption( Vcl.IVclContainer container, System.String property_name, Ixvotix.SignalLab.Caption other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }

    public Caption( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public Caption( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.Caption other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// No container is passed, so _VCL_InitMembers creates no storage for this instance.
    /// </summary>
    public Caption( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }

    ~Caption()
    {
        Dispose( false );
    }

    /// <summary>
    /// Releases both child wrappers before the base class cleans up this object.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement( ref  __m_VCL_Position );
        VclProperty.DisposeElement( ref  __m_VCL_AdditionalCaptions );
        base.__INT_Disposed( disposing );
    }

	/// <summary>
	/// Runs the base update first, then replaces Position and AdditionalCaptions with fresh
	/// wrappers that copy no values. Each time, the old child is detached, the new one is assigned,
	/// and the old one is disposed last, so the field never points at a disposed object.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();
        IDisposable tOldValue = __m_VCL_Position;
        
        Remove_VCL_Child( __m_VCL_Position ); 
        
        __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" ); 

		VclProperty.DisposeElement( ref  tOldValue );
        tOldValue = __m_VCL_AdditionalCaptions;
        
        Remove_VCL_Child( __m_VCL_AdditionalCaptions ); 
        
        __m_VCL_AdditionalCaptions = new Ixvotix.SignalLab.CaptionCollection( this, "AdditionalCaptions" ); 

		VclProperty.DisposeElement( ref  tOldValue );
	}
#endregion
}

} // Ixvotix.SignalLab
