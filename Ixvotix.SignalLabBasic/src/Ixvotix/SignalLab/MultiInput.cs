/*
 * Exposes a BufferSize setting for the output buffer of a multi-input native component. Writes
 * made before a native handle exists are kept in a private temporary storage object.
 * VCL_PopulateFromStorage pushes them to the native object once a handle is available. Reads
 * follow the same order: pending storage first, then the native getter, then 1024. The static
 * constructor registers the pairing between the native and managed class names.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;


namespace Ixvotix.SignalLab
{
    [ToolboxItem( false ), Description( "Base abstract class for multiple input components." )]
    public class MultiInput : Vcl.VclComponent
    {
	    static MultiInput()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLMultiInput", "Ixvotix.SignalLab.MultiInput");
        }
    
        /// <summary>
        /// Empty; calling it forces the static constructor to run.
        /// </summary>
        public static new void ____ForceInit____() { }

        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> BufferSize;

        };

        /// <summary>
        /// Non-null means BufferSize is being buffered rather than sent to the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Created once; the current value is snapshotted only when a handle exists, otherwise
        /// BufferSize stays unassigned and is skipped on restore.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
			if( __VCL_TMP_Storage__ == null )
            {
                var Storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
					Storage.BufferSize.Set( BufferSize );
                }

                __VCL_TMP_Storage__ = Storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Without a handle, any storage is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr AHandle = Get_Own_Handle();
            if( AHandle != System.IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    var Temp = __VCL_TMP_Storage__;
                    // Clearing first means the setter below finds no storage and goes to the
                    // native setter.
                    __VCL_TMP_Storage__ = null; // Assign it before setting it to prevent the setter to save it back into the storage 
				
                    if( Temp.BufferSize.IsAssigned() )
						BufferSize = Temp.BufferSize.Get();
					
                }

			}

            base.VCL_PopulateFromStorage();
        }
	
        [Browsable(true), DefaultValue(1024), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(@"Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor)), Description( "Specifies the desired buffer size for the output buffer of the filter." ) ]
        public virtual int BufferSize
        {
            get
            {
                // 1024 matches the DefaultValue attribute and is returned when there is neither
                // storage nor a handle.
                return __VCL_Getter_BufferSize( 1024 );
            }
            set
            {
                // The value reaches the native setter only when a handle exists and nothing is
                // pending.
                if( Get_Own_Handle() == System.IntPtr.Zero )
                {
                    if( __VCL_TMP_Storage__ == null ) 
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
				
				if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.BufferSize.Set( value );
                else
                    Ixvotix.SignalLab.LocalImports.MultiInput.SLMultiInput_o_TSLMultiInput_o_SetProperty_o_BufferSize( Get_Own_Handle(), value );
            }
        }
        /// <summary>
        /// Order of lookup: storage, then the native object, then the given default.
        /// </summary>
        protected int __VCL_Getter_BufferSize( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned() )
                return __VCL_TMP_Storage__.BufferSize.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.SignalLab.LocalImports.MultiInput.SLMultiInput_o_TSLMultiInput_o_GetProperty_o_BufferSize( Get_Own_Handle() );
            
            return _default_value_;
        }

        /// <summary>
        /// Any buffered BufferSize not yet applied is lost.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

	public MultiInput () : base (null, null, true )
        {
            this._VCL_InitializeDefaults(false, false);
        }

        /// <summary>
        /// The counter is raised only during initialization and restored before returning.
        /// </summary>
        public MultiInput( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            ++m_InUpdate;
            this._VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
        }

        public MultiInput( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            ++m_InUpdate;
            this._VCL_InitializeDefaults(container != null, false);
            --m_InUpdate;
        }
            
	public MultiInput ( bool FormInitSection ) : base (null, null, false )
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        public MultiInput( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            this._VCL_InitializeDefaults(root != null, false);
            --m_InLayerUpdate;
        }
            	
	/// <summary>
	/// Performs no initialization; derived types must call _VCL_InitializeDefaults themselves.
	/// </summary>
	protected MultiInput( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

    }
}

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Native getter and setter for BufferSize, both taking the component's handle.
    /// </summary>
    class MultiInput
    {
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        public static extern int SLMultiInput_o_TSLMultiInput_o_GetProperty_o_BufferSize( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        public static extern void SLMultiInput_o_TSLMultiInput_o_SetProperty_o_BufferSize( System.IntPtr _Instance, int _Value );
		
    }
}
