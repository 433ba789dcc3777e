/*
 * Wraps a native component element so its Visible property and two capability queries can be used
 * from .NET through P/Invoke. Visible is buffered in a private temporary storage object while the
 * element has no native handle. VCL_PopulateFromStorage replays the buffered value once a handle
 * exists and discards the storage first, so the setter then goes straight to the native call. The
 * event handler registers one static callback per native handle, passing its own handle value so
 * the callback can find the handler again. Static constructors map the VCL class names to the .NET
 * type names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Drawing.Design;

using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab
{
public abstract class _TLPElementsSelectionChangeFunc_EventHandler_ : Vcl._VCLBasicEventHandler_<ElementsSelectionChangeFunc>
{
    /// <summary>
    /// Kept in a field so the delegate stays reachable while native code holds a pointer to it; a
    /// delegate that only lives in a local can be garbage collected, and a later native callback
    /// into it would fail.
    /// </summary>
    private CallbackDelegateType m_Delegate;

    protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

    public _TLPElementsSelectionChangeFunc_EventHandler_(object aOwner) : base(aOwner)
    {
    }

    private void Dispatch()
    {
        mCallBack(mOwner, new EventArgs());
    }

    /// <summary>
    /// Native code calls this with the instance value given at registration; FromIntPtr turns it
    /// back into the handler object, and Dispatch then raises mCallBack with the owner and empty
    /// EventArgs.
    /// </summary>
    private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__)
    {
        _TLPElementsSelectionChangeFunc_EventHandler_ handler = (_TLPElementsSelectionChangeFunc_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
        handler.Dispatch();
    }

    protected override void IntClearDelegate()
    {
        m_Delegate = null;
    }

    /// <summary>
    /// Registers at most once per cleared state: the check on m_Delegate skips later calls, and
    /// IntClearDelegate resets it so the next call with a nonzero handle registers again.
    /// </summary>
    protected override void AddReffInt(IntPtr aHandle)
    {
        if (m_Delegate == null && aHandle != IntPtr.Zero)
        {
            m_Delegate = new CallbackDelegateType(StaticDispatch);
            // This is the value StaticDispatch later receives as __Instance__ and converts back to
            // this handler.
            IntPtr instance = (IntPtr)GCHandle;
            RegisterDelegate(aHandle, m_Delegate, instance);
        }
    }

    protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__);
}
}

namespace Ixvotix.SignalLab.LocalImports
{
}

namespace Ixvotix.SignalLab
{
[Description("Component element.")]
[ToolboxItem( false )]
public class ComponentElement : ComponentItem
{
    /// <summary>
    /// Holds buffered property values while non-null; every Visible read and write checks it before
    /// going to the native object.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override Boolean Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Creates the storage only if none exists, so values already buffered are kept, then lets the
    /// base class populate its own storage.
    /// </summary>
    public override void VCL_PopulateStorage(Boolean InvalidateHandle)
    {
        if (__VCL_TMP_Storage__ == null)
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

            // Reading Visible here still goes to the native getter, because the field is not
            // assigned until after this line; with no handle the slot is left unassigned instead
            // of holding the default.
            if (Get_Own_Handle() != IntPtr.Zero)
                storage.Visible.Set(Visible);

            __VCL_TMP_Storage__ = storage;
        }

        base.VCL_PopulateStorage(InvalidateHandle);
    }

    /// <summary>
    /// Replays the buffer only once a native handle exists; with no handle the storage stays as it
    /// is for a later call.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr handle = Get_Own_Handle();
        if (handle != IntPtr.Zero)
        {
            if (__VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // Clearing the field before assigning Visible makes the setter take the native
                // path instead of buffering the value again.
                __VCL_TMP_Storage__ = null;
                // Only values that were actually set are replayed; an unassigned slot leaves the
                // native object's own value in place.
                if (storage.Visible.IsAssigned())
                    Visible = storage.Visible.Get();
            }
        }

        base.VCL_PopulateFromStorage();
    }

    [Description("Specifies if the components element will be visible.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue( true )]
    [Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    public virtual Boolean Visible
    {
        get
        {
            // The fallback true matches the DefaultValue attribute and is returned when there is
            // neither storage nor a handle.
            return __VCL_Getter_Visible( true );
        }

        set
        {
            // With no handle the setter always buffers; with a handle it still buffers while
            // storage exists, e.g. after VCL_PopulateStorage, until VCL_PopulateFromStorage runs.
            if (Get_Own_Handle() == IntPtr.Zero)
                if (__VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.Visible.Set(value);
            else
                LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible(Get_Own_Handle(), value);
        }

    }

    /// <summary>
    /// Lookup order is storage, then native object, then the given default. Example: a new element
    /// with no handle and no value set returns the default, true.
    /// </summary>
    protected Boolean __VCL_Getter_Visible( Boolean _default_value_ )
    {
        if (__VCL_TMP_Storage__ != null)
            return __VCL_TMP_Storage__.Visible.Get();
        else
            if (Get_Own_Handle() != IntPtr.Zero)
                return LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible(Get_Own_Handle());

        return _default_value_;
    }


    /// <summary>
    /// Both capability queries pass this element's own handle directly to the native function and
    /// return its answer unchanged.
    /// </summary>
    public override Boolean GetHasEnable()                                      
    {                                                                                  
        return LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(Get_Own_Handle());
    }                                                                               
    
    public override Boolean GetCanDisable()                                     
    {                                                                                  
        return LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(Get_Own_Handle());
    }                                                                               

    /// <summary>
    /// Drops buffered values without applying them, then lets the base class drop its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorge();
    }


    /// <summary>
    /// Registers the name mapping once per type; calling the empty ____ForceInit____ method below
    /// is enough to trigger it.
    /// </summary>
    static ComponentElement()
    {
        Vcl.TGlobalMap.RegisterVclName("TLPComponentElement", "Ixvotix.SignalLab.ComponentElement");
    }

    /// <summary>
    /// FORCES EXECUTION OF THE STATIC CONSTRUCTOR
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// The only public constructor that passes true for from_default to the base class.
    /// </summary>
    public ComponentElement() : base(null, null, true)
    {
        _VCL_InitializeDefaults(false, false);
    }

    public ComponentElement(System.ComponentModel.IComponent root) : base(null, root, false)
    {
        // m_InUpdate is raised around initialization, and the defaults are told whether a root
        // component was supplied.
        ++m_InUpdate;
        _VCL_InitializeDefaults(root != null, false);
        --m_InUpdate;
    }

    public ComponentElement(System.ComponentModel.IContainer container): base(container, null, false)
    {
        ++m_InUpdate;
        _VCL_InitializeDefaults(container != null, false);
        --m_InUpdate;
    }

    public ComponentElement(System.Boolean FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults(FormInitSection, false);
    }

    public ComponentElement(System.ComponentModel.IComponent root, System.Boolean FormInitSection) : base(null, root, false)
    {
        // This overload raises m_InLayerUpdate instead of m_InUpdate; the defaults flag follows
        // whether root is non-null.
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults(root != null, false);
        --m_InLayerUpdate;
    }

    protected ComponentElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, Boolean from_default) : base(container, root, from_default)
    {
    }
    /// <summary>
    /// One slot per buffered property; a slot remembers whether it was assigned as well as its
    /// value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
            public Vcl.VclTmpStorage<bool> Visible ;
    }
}
}


namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Native entry points in the package library, each taking the element's native instance handle
    /// as its first argument.
    /// </summary>
    class ComponentElement
    {
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible", SetLastError = true)]extern public static bool SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible(System.IntPtr _Instance);
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible", SetLastError = true)]extern public static void SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible(System.IntPtr _Instance,bool _Value);
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable", SetLastError = true)]extern public static bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(System.IntPtr _Instance);
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable", SetLastError = true)]extern public static bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(System.IntPtr _Instance);
    }
}

namespace Ixvotix.SignalLab
{
[Description("Collection of component elements.")]
[ToolboxItem( false )]
public class ComponentElements : Vcl.VclComponentCollection
{
    /// <summary>
    /// Registers the VCL collection name for this type when the type is first used.
    /// </summary>
    static ComponentElements()
    {
        Vcl.TGlobalMap.RegisterVclName("TLPComponentElements", "Ixvotix.SignalLab.ComponentElements");
    }

    /// <summary>
    /// FORCES EXECUTION OF THE STATIC CONSTRUCTOR
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// CONSTRUCTOR TO USE WHEN CREATING FROM CODE 
    /// </summary>
    public ComponentElements() : base()
    {
    }
    
    /// <summary>
    /// CONSTRUCTOR TO USE WHEN CREATING FROM CODE THAT WILL BELONG TO THE CONTAINER
    /// </summary>
    public ComponentElements(Vcl.IVclContainer container) : base(container)
    {
    }
    
    /// <summary>
    /// CONSTRUCTOR TO USE WHEN CREATING FROM CODE THAT WILL BELONG TO THE CONTAINER WITH A PROPERTY NAME
    /// </summary>
    public ComponentElements(Vcl.IVclContainer container, String property_name) : base(container,property_name)
    {
    }
    
    /// <summary>
    /// COPY CONSTRUCTOR
    /// </summary>
    public ComponentElements(Vcl.IVclContainer container, String property_name, ComponentElements other) : base(container, property_name, other)
    {
    }
    
    /// <summary>
    /// CONSTRUCTOR ASSOCIATED WITH VCL OBJECT 
    /// </summary>
    public ComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }
    
    /// <summary>
    /// CONSTRUCTOR ASSOCIATED WITH VCL OBJECT 
    /// </summary>
    public ComponentElements(Vcl.IVclContainer container, IntPtr handle, ComponentElements other) : base(container,handle,other)
    {
    }
    
    /// <summary>
    /// CONSTRUCTOR INTENDED FOR INTERNAL USE ONLY 
    /// </summary>
    public ComponentElements(IntPtr handle) : base(handle)
    {
    }
}
}
