/*
 * Wraps a native audio-output object, reached through the handle from Get_Own_Handle, as a
 * designer-visible component with a Device sub-object, a PrefillInterval setting, Open/Close/Flush
 * calls and error, warning and queue-empty events. While a handle exists, settings are read from
 * and written to the native object. While none exists, writes go into a private storage object,
 * VCL_PopulateStorage snapshots current values before a handle is dropped, and
 * VCL_PopulateFromStorage replays them once a handle is back. Event handlers are kept as combined
 * .NET delegates, and each change is reported to a per-event dispatcher that is re-bound whenever
 * storage is replayed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Adds only PrefillInterval, Device, the three events and the Open/Close/Flush calls; pins,
	/// MasterPumping and Enabled come from BasicAudioOut.
	/// </summary>
	[ToolboxItem( true )]
	[Designer("Ixvotix.Design.AudioLabBasic.LocalComponentDesigner, Ixvotix.AudioLabBasic.Design")]
	[Description("Sends audio data to an audio output device.")]
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.AudioLabBasic.AudioOut.bmp" )]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
    public class AudioOut : 
			BasicAudioOut

    {

		#region VCL Generated


		/// <summary>
		/// Empty on purpose: because the type declares a static constructor, calling any static
		/// member forces that constructor, and with it the name registration below, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
			
		static AudioOut()
		{
		// Maps the native class name to this .NET type in a global table so lookups by either name
		// resolve to AudioOut.
		Vcl.TGlobalMap.RegisterVclName("TALAudioOut", "Ixvotix.AudioLab.AudioOut");
		}
		

		/// <summary>
		/// Each field pairs the current combined delegate (Value) with a dispatcher (Dispatch) that
		/// links it to the native handle; the dispatchers are created in _VCL_InitializeDefaults.
		/// </summary>
		private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnError> __m_VCL_OnError;
		private Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnWarning> __m_VCL_OnWarning;
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnQueueEmpty> __m_VCL_OnQueueEmpty;

		
		public override bool Get_Has_Storage()
		{
			// True while pending property values are held because no native handle was available.
			return ! ( __VCL_TMP_Storage__ == null );
		}

		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> PrefillInterval;
		}

		/// <summary>
		/// Null whenever values live in the native object; non-null only between a handle-less
		/// write or snapshot and the next replay.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Temp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Snapshots the live value only when a handle exists; without one the slot
					// stays unassigned and the getter falls back to the default of 300.
					Temp.PrefillInterval.Set( PrefillInterval );
				}

				__VCL_TMP_Storage__ = Temp;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var ObjectHandle = Get_Own_Handle();

			if( ObjectHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var _TMP_Storage_ = __VCL_TMP_Storage__;
					// Storage is cleared before the replay so the setter below sees a null store
					// and writes through to the native object instead of storing the value again.
					__VCL_TMP_Storage__ = null;
					if( _TMP_Storage_.PrefillInterval.IsAssigned())
					{
						PrefillInterval = _TMP_Storage_.PrefillInterval.Get();
					}
				}
				// Re-checks each dispatcher against the now-valid handle so handlers added while
				// no handle existed get attached.
				__m_VCL_OnError.Dispatch.CheckReff( ObjectHandle, __m_VCL_OnError.Value );
				__m_VCL_OnWarning.Dispatch.CheckReff( ObjectHandle, __m_VCL_OnWarning.Value );
				__m_VCL_OnQueueEmpty.Dispatch.CheckReff( ObjectHandle, __m_VCL_OnQueueEmpty.Value );
			}


			base.VCL_PopulateFromStorage();
		}



		[Description("Occurs on audio out device error.")]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				ref var Temp = ref __m_VCL_OnError;
				// Combines first so the dispatcher receives the full handler list, not just the
				// newly added delegate.
				Temp.Value = (Ixvotix.BasicLab.ErrorEvent)System.Delegate.Combine( Temp.Value, value );
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
			remove
			{
				ref var Temp = ref __m_VCL_OnError;
				Temp.Value = (Ixvotix.BasicLab.ErrorEvent)System.Delegate.Remove( Temp.Value, value );
				// After removal Value may become null when the last handler is gone; the
				// dispatcher is still told, with that null list.
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}
			

		[Description("Occurs on audio out device warning.")]
		public event Ixvotix.BasicLab.WarningEvent Warning
		{
			add
			{
				ref var Temp = ref __m_VCL_OnWarning;
				Temp.Value = (Ixvotix.BasicLab.WarningEvent)System.Delegate.Combine( Temp.Value, value );
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
			remove
			{
				ref var Temp = ref __m_VCL_OnWarning;
				Temp.Value = (Ixvotix.BasicLab.WarningEvent)System.Delegate.Remove( Temp.Value, value );
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
		}
			

		[Description("Fired when there is no more data to be played.")]
		public event System.EventHandler QueueEmpty
		{
			add
			{
				ref var Temp = ref __m_VCL_OnQueueEmpty;
				Temp.Value = (System.EventHandler)System.Delegate.Combine( Temp.Value, value );
				__m_VCL_OnQueueEmpty.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnQueueEmpty.Value );
			}
			remove
			{
				ref var Temp = ref __m_VCL_OnQueueEmpty;
				Temp.Value = (System.EventHandler)System.Delegate.Remove( Temp.Value, value );
				__m_VCL_OnQueueEmpty.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnQueueEmpty.Value );
			}
		}
			


		private AudioOutDevice __m_VCL_Device;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the audio output device(s) to be used.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual AudioOutDevice Device
		{
			get
			{
				return __m_VCL_Device;
			}

			set
			{
				var OldValue = __m_VCL_Device;
				Remove_VCL_Child( __m_VCL_Device );
				// The new Device is built from the supplied one, the previous Device is disposed,
				// and then the supplied object is disposed too, so callers must not use it after
				// the assignment.
				__m_VCL_Device = new AudioOutDevice( this, "Device", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}
			

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(300)]
		[Description("Prefill interval in milliseconds.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual uint PrefillInterval
		{
			get
			{
				// 300 is returned only when neither storage nor a native handle can supply a
				// value.
				return __VCL_Getter_PrefillInterval( 300 );
			}
			set
			{
				var ObjectHandle = Get_Own_Handle();

				// Example: assigning 500 before a handle exists creates the store, records 500 and
				// returns; the getter then reads 500 from the store, and a later
				// VCL_PopulateFromStorage writes 500 to the native object.
				if(( ObjectHandle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{ 
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// Once a store exists it takes every write, even with a live handle, until it is
				// replayed or destroyed.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.PrefillInterval.Set( value );
					return;
				}
			
				Ixvotix.AudioLab.LocalImports.AudioOut.ALAudioOut_o_TALAudioOut_o_SetProperty_o_PrefillInterval( ObjectHandle, value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned stored value, then the native object, then the caller's
		/// default.
		/// </summary>
		protected uint __VCL_Getter_PrefillInterval( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.PrefillInterval.IsAssigned())
				{
					return __VCL_TMP_Storage__.PrefillInterval.Get();
				}
			}

			var ObjectHandle = Get_Own_Handle();

			if( ObjectHandle != IntPtr.Zero )
			{
			
				return Ixvotix.AudioLab.LocalImports.AudioOut.ALAudioOut_o_TALAudioOut_o_GetProperty_o_PrefillInterval( ObjectHandle );
			}

			return _default_value_;
		}
			

		/// <summary>
		/// Flush, Close and Open pass the current handle straight to the native calls and do no
		/// storage buffering.
		/// </summary>
		public void Flush()
		{
			Ixvotix.AudioLab.LocalImports.AudioOut.ALAudioOut_o_TALAudioOut_o_Method_o_Flush( Get_Own_Handle() );
		}
		public void Close()
		{
			Ixvotix.AudioLab.LocalImports.AudioOut.ALAudioOut_o_TALAudioOut_o_Method_o_Close( Get_Own_Handle() );
		}
		public bool Open()
		{
			return Ixvotix.AudioLab.LocalImports.AudioOut.ALAudioOut_o_TALAudioOut_o_Method_o_Open( Get_Own_Handle() );
		}
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Also discards any pending values held by the Device sub-object.
			__m_VCL_Device.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while a constructor holds m_InUpdate raised.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
				 {
				   // Unless called from a bulk add, pending values are dropped after
				   // re-initialization.
				   VCL_DestroyIntStorage();
				 }
			}
		}

        /// <summary>
        /// Every constructor chains to the empty protected base constructor, so initialization runs
        /// once, through this class's _VCL_InitializeDefaults, which also calls the base setup.
        /// </summary>
        public AudioOut() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {

			_VCL_InitializeDefaults( false, false );
        }
 
        public AudioOut(IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
			// Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is
			// set, and stops MakeVCLInstance from re-initializing during construction.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;

        }
 
        public AudioOut(IContainer container) : base(container, (System.ComponentModel.IComponent) null, false)
        {
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
        }
 
        public AudioOut(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {

			 _VCL_InitializeDefaults( FormInitSection, false );
        }
 
        public AudioOut(IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
			// This overload raises m_InLayerUpdate rather than m_InUpdate, so its FormInitSection
			// argument is ignored and root != null is passed instead.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
        }
 
        protected AudioOut(IContainer container, IComponent root,bool from_default): base ( container, root, from_default )
        { 
        } 

		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabBasic.Package.Get_Package();
		}


		/// <summary>
		/// Order matters: the native object is opened first, the base setup runs next with Opened
		/// set to true, and only then are this class's dispatchers and Device built.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
			 {
			   OpenVcl( "TALAudioOut", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			 }

			base._VCL_InitializeDefaults( FormInitSection, true );

			 __m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnError( this );
			 __m_VCL_OnWarning.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnWarning( this );
			 __m_VCL_OnQueueEmpty.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioOut.__t_VCL_OnQueueEmpty( this );


			// The existing Device is captured and unlinked before a fresh one replaces it, so a
			// re-initialization leaves no old child attached.
			var __m_VCL_Device__ = __m_VCL_Device;
			Remove_VCL_Child( __m_VCL_Device );
			 __m_VCL_Device = new AudioOutDevice( this, "Device" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Device__ );
		}

		/// <summary>
		/// Null checks let this run more than once; each dispatcher drops its link to the handle,
		/// is disposed and cleared.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			var ObjectHandle = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( ObjectHandle );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( ObjectHandle );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}
			if( __m_VCL_OnQueueEmpty.Dispatch != null )
			{
				__m_VCL_OnQueueEmpty.Dispatch.ClearReff( ObjectHandle );
				__m_VCL_OnQueueEmpty.Dispatch.Dispose();
				__m_VCL_OnQueueEmpty.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
		  VCL_Int_ReleaseDelegates();
		  base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// Finalization passes false, so the dispatchers are not released then; the Device is still
		/// disposed.
		/// </summary>
		~AudioOut()
		{
			Dispose( false );
		} 
 
		protected override void __INT_Disposed(bool disposing)
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Device );
			base.__INT_Disposed( disposing );
		}

		#endregion VCL Generated


    }

}
