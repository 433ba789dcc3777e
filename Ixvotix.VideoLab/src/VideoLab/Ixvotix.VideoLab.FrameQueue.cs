/*
 * FrameQueue is a queue filter component that wraps a native "TVLFrameQueue" object. It exposes
 * Min and Max limits, a read-only Count and a MasterPumping settings object. Min and Max use a
 * storage pattern: they are kept in temporary storage until a native handle exists, then pushed to
 * the native object by VCL_PopulateFromStorage. Reads check the storage first, then the native
 * object, and otherwise use the defaults 0 and 30. Count always goes straight to the native
 * getter. Every initialization, construction or MakeVCLInstance replaces MasterPumping with a
 * fresh default object, and disposal releases it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
    namespace LocalImports
    {
        /// <summary>
        /// These are the native entry points, each taking the instance handle. MasterPumping is
        /// declared here as a pointer getter and setter, but the wrapper class below does not call
        /// them.
        /// </summary>
        internal class FrameQueue
        {
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern IntPtr VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_MasterPumping(IntPtr _Instance);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern void VLFrameQueue_o_TVLFrameQueue_o_SetProperty_o_MasterPumping(IntPtr _Instance, IntPtr _Value);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern uint VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Min(IntPtr _Instance);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern void VLFrameQueue_o_TVLFrameQueue_o_SetProperty_o_Min(IntPtr _Instance, uint _Value);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern uint VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Max(IntPtr _Instance);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern void VLFrameQueue_o_TVLFrameQueue_o_SetProperty_o_Max(IntPtr _Instance, uint _Value);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern uint VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Count(IntPtr _Instance);
        }
    }

    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.FrameQueue.bmp")]
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [Description("Video frames queue component.")]
    [Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
    [ToolboxItem(true)]
    public class FrameQueue : Ixvotix.VideoLab.CommonFilter
    {
        static FrameQueue()
        {
          TGlobalMap.RegisterVclName("TVLFrameQueue", typeof( global::Ixvotix.VideoLab.FrameQueue ).FullName );
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Only Min and Max are buffered here. MasterPumping is a separate child object, and Count
        /// is read-only.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<uint> Min;
            public Vcl.VclTmpStorage<uint> Max;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override Boolean Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// If no storage exists, a new one is created. When a handle is present, it is filled with
        /// the current native Min and Max. Storage that already exists is left as it is.
        /// </summary>
        public override void VCL_PopulateStorage( Boolean InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          VCL_TMP_Storage.Min.Set( this.Min );
          VCL_TMP_Storage.Max.Set( this.Max );
        }

                __VCL_TMP_Storage__ = VCL_TMP_Storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
			IntPtr OwnHandle = Get_Own_Handle();
            if( OwnHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = __VCL_TMP_Storage__;
                // The storage is cleared before the assignments, so the Min and Max setters call
                // the native functions instead of writing back into the storage. Each value is
                // applied only if it was assigned.
                __VCL_TMP_Storage__ = null;
        if( VCL_TMP_Storage.Min.IsAssigned() )
            this.Min = VCL_TMP_Storage.Min.Get();
        if( VCL_TMP_Storage.Max.IsAssigned() )
            this.Max = VCL_TMP_Storage.Max.Get();
            }
      
      base.VCL_PopulateFromStorage();
        }
  
        /// <summary>
        /// This holds the MasterPumping child object. It is created in _VCL_InitializeDefaults and
        /// disposed in __INT_Disposed.
        /// </summary>
        Ixvotix.BasicLab.DefaultEnabledMasterPumping __m_VCL_MasterPumping;
        [Browsable( true ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Specifies the masterpumping settings.")]
        public virtual  Ixvotix.BasicLab.DefaultEnabledMasterPumping MasterPumping
        {
            get { return __m_VCL_MasterPumping; }
            set
            {
                    // The setter keeps the old object, detaches it as a child, builds a new object
                    // from this component, the name "MasterPumping" and the given value, and then
                    // disposes the old object.
                    IDisposable OldMasterPumping = __m_VCL_MasterPumping;
                    this.Remove_VCL_Child( __m_VCL_MasterPumping );

                   __m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping( this, "MasterPumping", value );
                    Vcl.VclProperty.DisposeElement<IDisposable>( ref OldMasterPumping );
                    // The value passed in is disposed once its settings have been used. The
                    // property never stores the caller's instance, so the caller must not use it
                    // after the assignment.
                    value.Dispose();
            }
        }

        [Browsable( true ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue( 0 )]
        [Description("Specifies the minimal desired limit for the queue.")]
        public virtual uint Min
        {
            // Min defaults to 0 when there is no storage value and no native handle.
            get { return __VCL_Getter_Min( 0 ); }
            set
            {
        // Until a handle exists, storage is created on demand. While storage exists, writes stay
        // in it and are not sent to the native object.
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Min.Set( value );
          return;
        }

        Ixvotix.VideoLab.LocalImports.FrameQueue.VLFrameQueue_o_TVLFrameQueue_o_SetProperty_o_Min( Get_Own_Handle(), value );
        
            }
        }

        protected uint __VCL_Getter_Min( uint _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Min.IsAssigned() )
                return __VCL_TMP_Storage__.Min.Get();
            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.FrameQueue.VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Min( Get_Own_Handle() );
                return _default_value_;
        }

        [Browsable( true ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue( 30 )]
        [Description("Specifies the maximal desired limit for the queue.")]
        public virtual uint Max
        {
            // Max defaults to 30, which matches its DefaultValue attribute.
            get { return __VCL_Getter_Max( 30 ); }
            set
            {
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Max.Set( value );
          return;
        }

        Ixvotix.VideoLab.LocalImports.FrameQueue.VLFrameQueue_o_TVLFrameQueue_o_SetProperty_o_Max( Get_Own_Handle(), value );
        
            }
        }

        protected uint __VCL_Getter_Max( uint _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Max.IsAssigned() )
                return __VCL_TMP_Storage__.Max.Get();
            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.FrameQueue.VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Max( Get_Own_Handle() );
                return _default_value_;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Returns the number of queued frames.")]
        [Browsable( false )]
        public virtual uint Count
        {
            // Count has no storage or default. It always calls the native getter with the current
            // handle.
            get { return Ixvotix.VideoLab.LocalImports.FrameQueue.VLFrameQueue_o_TVLFrameQueue_o_GetProperty_o_Count( Get_Own_Handle() ); }
        }

        /// <summary>
        /// This clears the component's own storage and then forwards the call to the MasterPumping
        /// object and to the base class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            
            __m_VCL_MasterPumping.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// When m_InUpdate is 0, this reinitializes the component, which also replaces
        /// MasterPumping with a new default object. It then discards the storage unless called from
        /// AddRange.
        /// </summary>
        public override void MakeVCLInstance( Boolean FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }
  
        public  FrameQueue() : base( null, null, true )
        {
          _VCL_InitializeDefaults( false, false );
        }

        public  FrameQueue( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
          // Raising m_InUpdate only during initialization makes the OpenVcl flag false unless the
          // component is in design mode.
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null ? true : false, false );
          --m_InUpdate;
        }

        public  FrameQueue( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( (container != null) ? true : false, false );
          --m_InUpdate;
        }

        public  FrameQueue( bool FormInitSection ) : base( null, null, false )
        {
          _VCL_InitializeDefaults( FormInitSection, false );
        }

        public  FrameQueue( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false)
        {
          ++m_InLayerUpdate;
          _VCL_InitializeDefaults( root != null ? true : false, false );
          --m_InLayerUpdate;
        }

        protected  FrameQueue( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default)
        {
        }
        
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }
      
        /// <summary>
        /// OpenVcl runs only when Opened is false. The base initializer is always told the native
        /// instance is already open.
        /// </summary>
        protected   void  _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
          _LoadVCLLibrary_();
                    if( !Opened )
                        OpenVcl( "TVLFrameQueue", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
          base._VCL_InitializeDefaults( FormInitSection, true );
        
          // Each call detaches and disposes the current MasterPumping and installs a new default
          // object. Any settings on the old object are lost.
          IDisposable OldMasterPumping = __m_VCL_MasterPumping;
          Remove_VCL_Child( __m_VCL_MasterPumping );

         __m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping( this, "MasterPumping" );
          Vcl.VclProperty.DisposeElement<IDisposable>( ref OldMasterPumping );
        }

        /// <summary>
        /// The finalizer calls Dispose(false), so disposal also runs for instances that were never
        /// disposed explicitly.
        /// </summary>
        ~FrameQueue()
        {
            Dispose( false );
        }

        /// <summary>
        /// MasterPumping is disposed and its field cleared through DisposeElement before the base
        /// class disposes itself.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.DefaultEnabledMasterPumping>( ref __m_VCL_MasterPumping );

            base.__INT_Disposed( disposing );
        }

    }
}
