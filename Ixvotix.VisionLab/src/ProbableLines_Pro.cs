/*
 * ProbableLines is a designer-placeable component whose native counterpart finds probable line
 * segments. Its two settings, MinSegmentLength and MaxSegmentGap, go to one of two places. Values
 * go into a temporary buffer while there is no native handle or while a buffer exists, and
 * VCL_PopulateFromStorage later applies them to the native object. The SegmentsDetect event keeps
 * a combined managed delegate and a native dispatcher that registers the callback with the native
 * object. The OpenWire output pin is created during initialization, registered and unregistered
 * alongside the base pins, and released on disposal. The construction paths differ in how they set
 * m_InUpdate and m_InLayerUpdate around the call that opens the native object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using OpenWire;

using Ixvotix.VisionLab.LocalImports;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.ProbableLines.bmp")]
	[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
    [Description("Finds probable line segments in the image using Hough transform.")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public class ProbableLines : BasicHoughLines
    {
        /// <summary>
        /// Proxy for the output pin; it is replaced both by the setter and by
        /// _VCL_InitializeDefaults, and each new proxy is registered.
        /// </summary>
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

        /// <summary>
        /// Value holds the combined managed delegate; Dispatch is the native bridge created in
        /// _VCL_InitializeDefaults and set to null on disposal.
        /// </summary>
        Vcl.VclEventStorage<HoughSegmentsNotifyEvent, Ixvotix.VisionLab.LocalImports.ProbableLines.__t_VCL_OnSegmentsDetect> __m_VCL_OnSegmentsDetect;

        #region Temporary Storage

		/// <summary>
		/// One buffered slot per setting, holding values that have not yet reached the native
		/// object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Double> MinSegmentLength;
			public Vcl.VclTmpStorage<Double> MaxSegmentGap;
		};

		/// <summary>
		/// Null means the settings go straight to the native object; non-null means getters and
		/// setters use the buffer.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        #endregion Temporary Storage

        public override bool Get_Has_Storage()
        {
			// True exactly while settings are buffered rather than live.
			return __VCL_TMP_Storage__ != null;
        }

		/// <summary>
		/// Takes a snapshot only when no buffer exists yet. The values are copied before the field
		/// is set, so the getters still read from native. For example, a native MinSegmentLength of
		/// 15 ends up in the buffer. With no handle the slots stay unassigned. An existing buffer
		/// is kept unchanged.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null ) 
            {
				__T_VCL_TMP_STORAGE__ _temp_ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero)
				{
					_temp_.MinSegmentLength.Set( this.MinSegmentLength);
					_temp_.MaxSegmentGap.Set( this.MaxSegmentGap);
				}
				__VCL_TMP_Storage__ = _temp_;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Only runs with a native handle; otherwise the buffer is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr aHandle = Get_Own_Handle();
            if( aHandle != IntPtr.Zero ) 
            {
                if( __VCL_TMP_Storage__ != null ) 
                {
					__T_VCL_TMP_STORAGE__ _temp_ = __VCL_TMP_Storage__;
					// The field is cleared before the values are reapplied, so the property
					// setters write to the native object instead of back into the buffer.
					__VCL_TMP_Storage__ = null;
					// Only slots that were set are applied, so unset settings keep their native
					// values.
					if( _temp_.MinSegmentLength.IsAssigned() )
						MinSegmentLength = _temp_.MinSegmentLength.Get();
					if( _temp_.MaxSegmentGap.IsAssigned() )
						MaxSegmentGap = _temp_.MaxSegmentGap.Get();
                }
                // Brings the native callback registration in line with the current handlers, for
                // example those attached while no handle existed.
                __m_VCL_OnSegmentsDetect.Dispatch.CheckReff( aHandle, __m_VCL_OnSegmentsDetect.Value);
            }
            base.VCL_PopulateFromStorage();
        }

        #region Events

		[Description( "Occurs each time line segments are detected." )]
		public event HoughSegmentsNotifyEvent SegmentsDetect
		{
			// Adds the handler to the combined delegate, then passes the new combination and the
			// current handle to the dispatcher.
			add { __m_VCL_OnSegmentsDetect.Value = (HoughSegmentsNotifyEvent)Delegate.Combine( __m_VCL_OnSegmentsDetect.Value, value ); 
					__m_VCL_OnSegmentsDetect.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSegmentsDetect.Value );
				}
			// Delegate.Remove gives null once the last handler is gone; the dispatcher gets that
			// null along with the handle.
			remove { __m_VCL_OnSegmentsDetect.Value = (HoughSegmentsNotifyEvent)Delegate.Remove( __m_VCL_OnSegmentsDetect.Value, value ); 
					__m_VCL_OnSegmentsDetect.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSegmentsDetect.Value );
				}
		}

        #endregion Events

        #region Properties

		[Description("The detected line segments data output pin of the component.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [CategoryAttribute("OpenWire")]
		[BrowsableAttribute(true)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				// A new proxy is built from the assigned pin and then registered.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}


		[Description( "Minimum length of the segment to be detected." )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute(true)]
		public virtual Double MinSegmentLength
		{
			// Returns 0.0 when there is neither a buffer nor a native handle.
			get { return __VCL_Getter_MinSegmentLength( 0.0 ); }
			set
			{
				// With no handle, a buffer is created first. Any existing buffer takes the value
				// and the method returns. Only without a buffer does the value go to native.
				// Example: set 20 before a handle exists, and 20 is buffered until
				// VCL_PopulateFromStorage writes it.
				if( ( Get_Own_Handle() == IntPtr.Zero )&&(__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.MinSegmentLength.Set( value );
					return;
				}
				LocalImports.ProbableLines.VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MinSegmentLength( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Reads in this order: buffer, then native object, then the given default.
		/// </summary>
		protected Double __VCL_Getter_MinSegmentLength( Double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.MinSegmentLength.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ProbableLines.VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MinSegmentLength( Get_Own_Handle() );
			return _default_value_;
		}

		[BrowsableAttribute(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Maximum gap between line segments on the same line to treat as single line segment.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual Double MaxSegmentGap
		{
			get { return __VCL_Getter_MaxSegmentGap( 0.0 ); }
			set
			{
				// Same buffering rules as MinSegmentLength.
				if( ( Get_Own_Handle() == IntPtr.Zero )&&(__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.MaxSegmentGap.Set( value );
					return;
				}
				LocalImports.ProbableLines.VLProbableLines_o_TVLProbableLines_o_SetProperty_o_MaxSegmentGap( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same lookup order as the MinSegmentLength getter.
		/// </summary>
		protected Double __VCL_Getter_MaxSegmentGap( Double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.MaxSegmentGap.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ProbableLines.VLProbableLines_o_TVLProbableLines_o_GetProperty_o_MaxSegmentGap( Get_Own_Handle() );
			return _default_value_;
		}


        #endregion Properties

		static ProbableLines()
		{
			// Maps the native "TVLProbableLines" class name to this type.
			Vcl.TGlobalMap.RegisterVclName( "TVLProbableLines", "Ixvotix.VisionLab.ProbableLines" );

		}
		
		/// <summary>
		/// Hides the base version; calling it forces this class's static registration to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public override void _VCL_RegisterPins()
		{
            // Registers this class's own pin before the base class registers its pins.
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Unregisters this class's pin first, then lets the base class unregister its own.
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			base._VCL_UnRegisterPins();
		}

        public override void VCL_DestroyIntStorge()
        {
			// Drops the buffer without applying it, so any buffered values not yet applied are
			// lost.
			__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Does nothing while an update is in progress (m_InUpdate above zero).
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false ); 
                // The buffer survives only when called from an add-range path.
                if( !FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }

        /// <summary>
        /// Passes from_default true to the base, then opens and initializes right away.
        /// </summary>
        public ProbableLines() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false ); 
        }
        public ProbableLines(IComponent root) : base( null, root, false )
        {
            // Raising m_InUpdate makes OpenVcl's flag m_FromDesignMode || (m_InUpdate == 0) reduce
            // to m_FromDesignMode; for example, outside design mode it becomes false.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false); 
            --m_InUpdate;
        }
        public ProbableLines(IContainer container) : base(container, null, false)
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false); 
            --m_InUpdate;
        }

        public ProbableLines( bool FormInitSection ) : base( null, null, false)
        {
            _VCL_InitializeDefaults( FormInitSection, false); 
        }

        /// <summary>
        /// Raises m_InLayerUpdate instead of m_InUpdate and passes root != null as the form-init
        /// flag.
        /// </summary>
        public ProbableLines( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false); 
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Does no initialization of its own; only forwards to the base.
        /// </summary>
        protected ProbableLines(IContainer container, IComponent root, bool from_default) : base( container, root, from_default)
        {
        }

        /// <summary>
        /// The package handle is returned, but _VCL_InitializeDefaults discards it.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Opens the native "TVLProbableLines" object unless Opened is true. It then calls the base
        /// with Opened true, so the base does not open another one. The event dispatcher and the
        /// output pin are created only after that.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) 
        {
            _LoadVCLLibrary_();
            if( !Opened )
                OpenVcl("TVLProbableLines", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

            base._VCL_InitializeDefaults( FormInitSection, true );

			// OnSegmentsDetect
			__m_VCL_OnSegmentsDetect.Dispatch = new Ixvotix.VisionLab.LocalImports.ProbableLines.__t_VCL_OnSegmentsDetect( this );
			// OutputPin
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
        }

		~ProbableLines()
		{
			// The finalizer path passes false, so disposal skips the event cleanup but still
			// releases the pin.
			this.Dispose( false );
		}

		/// <summary>
		/// The event dispatcher is cleared and disposed only on explicit disposal. The pin is
		/// unregistered and released on both paths, before the base disposes its own parts.
		/// </summary>
		override protected void __INT_Disposed(bool disposing)
		{
			if( disposing )
			{
				IntPtr aHandle = Get_Own_Handle();
				// Detaches the native callback before the dispatcher that holds its delegate goes
				// away.
				__m_VCL_OnSegmentsDetect.Dispatch.ClearReff( aHandle);
				__m_VCL_OnSegmentsDetect.Dispatch.Dispose();
				__m_VCL_OnSegmentsDetect.Dispatch = null;
			}
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin );
			base.__INT_Disposed(disposing);
		}
	}

	namespace LocalImports
	{
		internal partial class ProbableLines
		{
			/// <summary>
			/// Bridge for OnSegmentsDetect; AddReffInt calls RegisterDelegate here with the
			/// delegate and the GCHandle pointer.
			/// </summary>
			internal class __t_VCL_OnSegmentsDetect : _TVLHoughSegmentsNotifyEvent_EventHandler_
			{
				/// <summary>
				/// The pointer returned by the native setter is discarded by RegisterDelegate.
				/// </summary>
				[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_SetProperty_o_OnSegmentsDetect", SetLastError=true)]
				private static extern IntPtr VLProbableLines_o_TVLProbableLines_o_SetProperty_o_OnSegmentsDetect( IntPtr _Instance, _TVLHoughSegmentsNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLProbableLines_o_ClearProperty_o_OnSegmentsDetect", SetLastError=true)]
				private static extern void VLProbableLines_o_TVLProbableLines_o_ClearProperty_o_OnSegmentsDetect( IntPtr _Instance );

				public __t_VCL_OnSegmentsDetect( Object aOwner) : base( aOwner)
				{
				}

				protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
				{
					VLProbableLines_o_TVLProbableLines_o_SetProperty_o_OnSegmentsDetect(aVCLHandle, aDelegate, aInstance);
				}

				/// <summary>
				/// Detaches the native OnSegmentsDetect callback for the given handle.
				/// </summary>
				protected override void ClearDelegate(IntPtr aVCLHandle)
				{
					VLProbableLines_o_TVLProbableLines_o_ClearProperty_o_OnSegmentsDetect(aVCLHandle);
				}
            }
        }
    }
}
