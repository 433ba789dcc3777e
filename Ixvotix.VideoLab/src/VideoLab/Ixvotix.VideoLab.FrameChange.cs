/*
 * FrameChange is a filter component that wraps a native "TVLFrameChange" object, which holds one
 * setting: FrameChangeOperation. Before a native handle exists, the setting is kept in a temporary
 * storage object. VCL_PopulateFromStorage later pushes it to the native object through the
 * P/Invoke getter and setter. Reads check the storage first, then the native object, and otherwise
 * fall back to AbsDiff. GetEnumsData and SetEnumsData turn the setting into an int array, with
 * this class's value first and the base class's values after it.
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
        /// These are the native entry points for the property. Each one takes the native instance
        /// handle as its first argument.
        /// </summary>
        internal class FrameChange
        {
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern Ixvotix.VideoLab.FrameChangeOperation VLFrameChange_o_TVLFrameChange_o_GetProperty_o_FrameChangeOperation(IntPtr _Instance);
            [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)] public static extern void VLFrameChange_o_TVLFrameChange_o_SetProperty_o_FrameChangeOperation(IntPtr _Instance, Ixvotix.VideoLab.FrameChangeOperation _Value);
        }
    }

  	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.FrameChange.bmp")]
    [ToolboxItem(true)]
    [Description("Combines two sequential frames.")]
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
    public class FrameChange : Ixvotix.VideoLab.CommonFilter
    {
        /// <summary>
        /// The static constructor maps the native class name "TVLFrameChange" to this type's full
        /// .NET name in the global map.
        /// </summary>
        static FrameChange()
        {
          TGlobalMap.RegisterVclName("TVLFrameChange", typeof( global::Ixvotix.VideoLab.FrameChange ).FullName );
        }

        /// <summary>
        /// The body is empty. Calling it still runs the static constructor, and with it the name
        /// registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// This class holds property values while they cannot go to the native object. The
        /// VclTmpStorage field records whether a value was ever assigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Ixvotix.VideoLab.FrameChangeOperation> FrameChangeOperation;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override Boolean Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Storage is created only if there is none yet. When a native handle exists, the current
        /// native value is copied into it first. An existing storage object keeps its values, and
        /// the base class always runs its own step after this one.
        /// </summary>
        public override void VCL_PopulateStorage( Boolean InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          VCL_TMP_Storage.FrameChangeOperation.Set( this.FrameChangeOperation );
        }

                __VCL_TMP_Storage__ = VCL_TMP_Storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// This runs only when there is both a native handle and pending storage. Otherwise it goes
        /// straight to the base class.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
			IntPtr OwnHandle = Get_Own_Handle();
            if( OwnHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = __VCL_TMP_Storage__;
                // The storage is set to null before the property is assigned. Without this, the
                // setter would see the storage and write the value back into it instead of calling
                // the native setter.
                __VCL_TMP_Storage__ = null;
        if( VCL_TMP_Storage.FrameChangeOperation.IsAssigned() )
            this.FrameChangeOperation = VCL_TMP_Storage.FrameChangeOperation.Get();
            }
      
      base.VCL_PopulateFromStorage();
        }
  
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(typeof( Ixvotix.VideoLab.FrameChangeOperation), "AbsDiff")]
        [Browsable( true ), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("The operation to be performed between the new and the old video frame.")]
        public virtual  Ixvotix.VideoLab.FrameChangeOperation FrameChangeOperation
        {
            // AbsDiff is what the getter returns when neither the storage nor the native object
            // supplies a value. It matches the DefaultValue attribute.
            get { return __VCL_Getter_FrameChangeOperation( Ixvotix.VideoLab.FrameChangeOperation.AbsDiff ); }
            set
            {
        // With no native handle, the setter creates storage on first use. Whenever storage exists,
        // even after a handle has been obtained, the value goes to the storage and not to the
        // native object.
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.FrameChangeOperation.Set( value );
          return;
        }

        Ixvotix.VideoLab.LocalImports.FrameChange.VLFrameChange_o_TVLFrameChange_o_SetProperty_o_FrameChangeOperation( Get_Own_Handle(), value );
        
            }
        }

        /// <summary>
        /// The order of lookup is: an assigned storage value, then the native getter if a handle
        /// exists, then the default passed in.
        /// </summary>
        protected   Ixvotix.VideoLab.FrameChangeOperation __VCL_Getter_FrameChangeOperation( Ixvotix.VideoLab.FrameChangeOperation _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FrameChangeOperation.IsAssigned() )
                return __VCL_TMP_Storage__.FrameChangeOperation.Get();
            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.FrameChange.VLFrameChange_o_TVLFrameChange_o_GetProperty_o_FrameChangeOperation( Get_Own_Handle() );
                return _default_value_;
        }

        [Browsable( false ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue( null )]
        public override Vcl.VclBinaryData InternalData
        {
            // The property is hidden from the property grid but still serialized. Writes go
            // through __VCL_SetBinaryDataProperty, not the base setter.
            get { return base.InternalData; }
            set
            {
        __VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// The result is this class's value at index 0, followed by the base class's array. For
        /// example, if the base returns [2, 3], the result is [x, 2, 3], where x is the current
        /// operation.
        /// </summary>
        public override int[] GetEnumsData()
        {
          int[] ParentData  = base.GetEnumsData();
          int ParentLength = 1;
          if( ParentData != null )
            ParentLength += ParentData.Length;
  
          int[] ReturnData = new int[ ParentLength ];
          bool IsDefault = true;
          ReturnData[ 0 ] = (int) this.FrameChangeOperation;
          if( this.FrameChangeOperation != Ixvotix.VideoLab.FrameChangeOperation.AbsDiff )
            IsDefault = false;

          if( ParentData != null )
            for( int i = 0; i < ParentData.Length; ++i )
              ReturnData[ i + 1 ] = (int)ParentData[ i ];
      
          // Null means nothing to save. That happens only when the operation is AbsDiff and the
          // base class also returned null.
          if( IsDefault && ParentData == null )
            return null;

          return ReturnData;
        }

        /// <summary>
        /// SetEnumsData reads one slot at start_index and passes start_index + 1 to the base class,
        /// which mirrors the layout from GetEnumsData. If start_index is past the end of the array,
        /// it returns without calling the base.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index)
        {
            if( start_index >= enums.Length )
                return;
            this.FrameChangeOperation = (Ixvotix.VideoLab.FrameChangeOperation)enums[ start_index ];
            base.SetEnumsData( enums, start_index + 1);
        }
  
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// This does nothing while m_InUpdate is non-zero. Otherwise it opens the native instance
        /// and, unless called from AddRange, throws away the internal storage afterwards.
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
  
        public  FrameChange() : base( null, null, true )
        {
          _VCL_InitializeDefaults( false, false );
        }

        public  FrameChange( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
          // m_InUpdate is raised only around the call, so the OpenVcl flag (m_FromDesignMode ||
          // m_InUpdate == 0) is false here unless the component is in design mode.
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null ? true : false, false );
          --m_InUpdate;
        }

        public  FrameChange( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( (container != null) ? true : false, false );
          --m_InUpdate;
        }

        public  FrameChange( bool FormInitSection ) : base( null, null, false )
        {
          _VCL_InitializeDefaults( FormInitSection, false );
        }

        public  FrameChange( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false)
        {
          // This overload raises m_InLayerUpdate, not m_InUpdate, while it initializes, and passes
          // root != null as the form-init flag.
          ++m_InLayerUpdate;
          _VCL_InitializeDefaults( root != null ? true : false, false );
          --m_InLayerUpdate;
        }

        protected  FrameChange( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default)
        {
        }
        
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }
      
        /// <summary>
        /// OpenVcl runs only when Opened is false. The base initializer is then always called with
        /// Opened set to true, which tells it the native instance is already open.
        /// </summary>
        protected   void  _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
          _LoadVCLLibrary_();
                    if( !Opened )
                        OpenVcl( "TVLFrameChange", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
          base._VCL_InitializeDefaults( FormInitSection, true );
        
        }
    }
}
