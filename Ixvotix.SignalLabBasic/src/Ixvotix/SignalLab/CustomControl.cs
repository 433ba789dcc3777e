/*
 * Backs a visible control with a native handle and exposes its Visible property and its MouseEnter
 * and MouseLeave events. Until the control has a handle, Visible values are kept in a private
 * temporary storage object. VCL_PopulateFromStorage replays those values once a handle exists and
 * re-registers any attached event handlers. Each event keeps a combined managed delegate alongside
 * a dispatch object, which registers one native callback per handle. That callback later raises
 * the delegate with this control as sender. On disposal, the native callback registrations are
 * cleared before the base type is disposed.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{ 
[ToolboxItem(false), Description("Base class for controls that wrap Windows screen objects but perform their own rendering.")]
    public class CustomControl : Vcl.VclControl
	{
	    /// <summary>
	    /// Runs once per AppDomain, before the type is first used, and pairs the native class name
	    /// with this managed type name in the global map.
	    /// </summary>
	    static CustomControl()
        {
            Vcl.TGlobalMap.RegisterVclName("TLPCustomControl", "Ixvotix.SignalLab.CustomControl");
        }
    
        /// <summary>
        /// Empty on purpose: calling any static member forces the static constructor above to run.
        /// </summary>
        public static new void ____ForceInit____() { }

        /// <summary>
        /// Value holds the combined handlers and Dispatch owns the native registration. Dispatch is
        /// created in _VCL_InitializeDefaults and disposed and set to null in __INT_Disposed, so
        /// the event accessors depend on initialization having run.
        /// </summary>
        private Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.CustomControl.__t_VCL_OnMouseEnter> __m_VCL_OnMouseEnter;
        private Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.CustomControl.__t_VCL_OnMouseLeave> __m_VCL_OnMouseLeave;

        /// <summary>
        /// Holds property values while they cannot be sent to the native object; each VclTmpStorage
        /// records whether it was assigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Visible;

        };

        /// <summary>
        /// While non-null, Visible reads and writes go here instead of to the native object, even
        /// when a handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Builds the storage only once. Visible is captured only when a handle exists, so a later
        /// restore re-applies the live native value; without a handle it stays unassigned and the
        /// restore skips it.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
			if( __VCL_TMP_Storage__ == null )
            {
                var Storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
					Storage.Visible.Set( Visible );
                }

                __VCL_TMP_Storage__ = Storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Does nothing of its own without a handle, so buffered values are kept until one exists.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr AHandle = Get_Own_Handle();
            if( AHandle != System.IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    var Temp = __VCL_TMP_Storage__;
                    __VCL_TMP_Storage__ = null; // Assign it before setting it to prevent the setter to save it back into the storage 
				
                    if( Temp.Visible.IsAssigned() )
						Visible = Temp.Visible.Get();
					
                }

// AddReffInt registers only for a non-zero handle, so handlers added before the handle existed
// were never registered. CheckReff returns early when there are no handlers; otherwise it clears
// and re-adds the registration on this handle.
__m_VCL_OnMouseEnter.Dispatch.CheckReff( AHandle, __m_VCL_OnMouseEnter.Value );
__m_VCL_OnMouseLeave.Dispatch.CheckReff( AHandle, __m_VCL_OnMouseLeave.Value );
			}

            base.VCL_PopulateFromStorage();
        }


        public event System.EventHandler MouseEnter
        {
            // Each add passes the whole combined delegate as the new callback. A native
            // registration is made only if none exists yet and the handle is non-zero; later adds
            // just replace the callback that the registration invokes.
            add
            {
                __m_VCL_OnMouseEnter.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnMouseEnter.Value, value );
                __m_VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
            }
            // RemoveReff clears the native registration only when the last handler is gone, which
            // leaves a null combined delegate.
            remove
            {
                __m_VCL_OnMouseEnter.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnMouseEnter.Value, value );
                __m_VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
            }
        }

        public event System.EventHandler MouseLeave
        {
            // Same flow as MouseEnter, using the leave dispatch object.
            add
            {
                __m_VCL_OnMouseLeave.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnMouseLeave.Value, value );
                __m_VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
            }
            remove
            {
                __m_VCL_OnMouseLeave.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnMouseLeave.Value, value );
                __m_VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
            }
        }

        [Editor(@"Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor)), DefaultValue( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ) ]
        public virtual bool Visible
        {
            get
            {
                return __VCL_Getter_Visible(true);
            }
            set
            {
                __VCL__SetVisible( value );
                
				// A write with no handle always creates storage, so the value survives until
				// VCL_PopulateFromStorage. The value reaches the native setter directly only when
				// a handle exists and no storage is pending.
				if( Get_Own_Handle() == System.IntPtr.Zero )
                {
                    if( __VCL_TMP_Storage__ == null ) 
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
				
				if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Visible.Set( value );
                else
                    Ixvotix.SignalLab.LocalImports.CustomControl.LPControl_o_TLPCustomControl_o_SetProperty_o_Visible( Get_Own_Handle(), value );
            }
        }
        /// <summary>
        /// Reads follow storage first, then the native object, then the caller's default. For
        /// example, with no handle and no storage, Visible returns true.
        /// </summary>
        protected bool __VCL_Getter_Visible( bool _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Visible.IsAssigned() )
                return __VCL_TMP_Storage__.Visible.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.SignalLab.LocalImports.CustomControl.LPControl_o_TLPCustomControl_o_GetProperty_o_Visible( Get_Own_Handle() );
            
            return _default_value_;
        }

        [Browsable( false), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue( (string)null ) ]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }
            set
            {
                __VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// Discarding the storage drops any buffered Visible value that was never applied.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

	/// <summary>
	/// The only public constructor that passes true for from_default; it initializes as outside a
	/// form-init section.
	/// </summary>
	public CustomControl () : base (null, null, true )
        {
            this._VCL_InitializeDefaults(false, false);
        }

        public CustomControl( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            // The counter is raised only around initialization and restored right after, so it is
            // unchanged once the constructor returns.
            ++m_InUpdate;
            this._VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
        }

        public CustomControl( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            ++m_InUpdate;
            this._VCL_InitializeDefaults(container != null, false);
            --m_InUpdate;
        }
            
	public CustomControl ( bool FormInitSection ) : base (null, null, false )
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// Like the root constructor, but brackets initialization with m_InLayerUpdate and derives
        /// the flag from root.
        /// </summary>
        public CustomControl( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            this._VCL_InitializeDefaults(root != null, false);
            --m_InLayerUpdate;
        }
            	
	/// <summary>
	/// Performs no initialization. A derived type must call _VCL_InitializeDefaults, because the
	/// event accessors and disposal dereference the dispatch objects created there.
	/// </summary>
	protected CustomControl( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

    /// <summary>
    /// The base type is always initialized with Opened set to true, whatever value was passed in.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
                       
        base._VCL_InitializeDefaults( FormInitSection, true );

// The owner passed here becomes the sender argument whenever the native callback raises the
// handlers.
__m_VCL_OnMouseEnter.Dispatch = new Ixvotix.SignalLab.LocalImports.CustomControl.__t_VCL_OnMouseEnter( this );
__m_VCL_OnMouseLeave.Dispatch = new Ixvotix.SignalLab.LocalImports.CustomControl.__t_VCL_OnMouseLeave( this );

    }

    ~CustomControl()
    {
                
        Dispose(false);
    }

    /// <summary>
    /// Only the disposing path touches the dispatch objects. ClearReff does nothing for a zero
    /// handle, and Dispose runs the handler's release, which drops its callback and frees its
    /// GCHandle.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        if (disposing) 
        {

System.IntPtr AHandle = Get_Own_Handle();

__m_VCL_OnMouseEnter.Dispatch.ClearReff( AHandle );
 __m_VCL_OnMouseEnter.Dispatch.Dispose();
 __m_VCL_OnMouseEnter.Dispatch = null;
__m_VCL_OnMouseLeave.Dispatch.ClearReff( AHandle );
 __m_VCL_OnMouseLeave.Dispatch.Dispose();
 __m_VCL_OnMouseLeave.Dispatch = null;
            
        }

        base.__INT_Disposed(disposing);
    }
}

namespace LocalImports
{
    /// <summary>
    /// Native entry points for the Visible property. Each nested class maps the shared register and
    /// clear steps onto the native set and clear calls for one event.
    /// </summary>
    class CustomControl
    {
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        public static extern bool LPControl_o_TLPCustomControl_o_GetProperty_o_Visible( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        public static extern void LPControl_o_TLPCustomControl_o_SetProperty_o_Visible( System.IntPtr _Instance, bool _Value );
		
        /// <summary>
        /// The native side is given the static callback and this object's GCHandle pointer.
        /// StaticDispatch turns that pointer back into this object and raises mCallBack.
        /// </summary>
        internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
        {
            public __t_VCL_OnMouseEnter( object aOwner ) : base( aOwner ) {}
 
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseEnter(
				System.IntPtr _Instance,
				CallbackDelegateType CallbackFunc,
				System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseEnter(
				System.IntPtr _Instance );


            protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
            }

        }

        /// <summary>
        /// Mirrors the mouse-enter class, using the mouse-leave native entry points.
        /// </summary>
        internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
        {
            public __t_VCL_OnMouseLeave( object aOwner ) : base( aOwner ) {}
 
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseLeave(
				System.IntPtr _Instance,
				CallbackDelegateType CallbackFunc,
				System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseLeave(
				System.IntPtr _Instance );


            protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
            }

        }

    }
}


} 
