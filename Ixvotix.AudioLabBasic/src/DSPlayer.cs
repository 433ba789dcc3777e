/*
 * Wraps a native player object, reached through a handle, as a designer component with scalar
 * properties, three events, seven OpenWire pins and three owned sub-objects (Graph, PlaybackRate,
 * PlaybackPrefill). While no native handle exists, or while a temporary storage object is present,
 * property setters and getters work against that storage; otherwise they call straight into
 * LocalImports.DSPlayer. VCL_PopulateStorage and VCL_PopulateFromStorage move values between the
 * two sides when the handle goes away or comes back. Event subscriptions combine delegates in
 * managed fields and report the combined delegate to a per-event dispatcher tied to the handle.
 * Pins, dispatchers and sub-objects are built in _VCL_InitializeDefaults and torn down in
 * __INT_Disposed, and ClockSource travels in the enum data arrays rather than through ordinary
 * designer serialization.
 */
#pragma warning disable 1591

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// ToolboxItem(false) keeps this type out of the designer toolbox.
		/// </summary>
		[ System.ComponentModel.ToolboxItem(false) ]
		[ System.ComponentModel.Description( "Base class for DirectShow audio and video players." ) ]

		public class DSPlayer : 
			Vcl.VclComponent
		{
			/// <summary>
			/// Runs once, before the type is first used, and records in Vcl.TGlobalMap the pairing
			/// of the native class name "TMLDSPlayer" with this managed type name, so the map holds
			/// the pairing before any instance is created.
			/// </summary>
			static DSPlayer()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLDSPlayer", "Ixvotix.AudioLab.DSPlayer" );
			}
			/// <summary>
			/// Calling any static member runs the static constructor first if it has not yet run,
			/// so calling this empty method registers the name mapping without creating an
			/// instance.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			/// <summary>
			/// Holds property values for periods when writes must not reach the native object. Each
			/// slot is a VclTmpStorage that records both a value and whether it was assigned
			/// (IsAssigned). Only assigned slots are replayed, and unassigned ones fall back to the
			/// native value or to the getter's default.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<bool> Enabled;
				public Vcl.VclTmpStorage<bool> Paused;
				public Vcl.VclTmpStorage<Ixvotix.BasicLab.ClockSource> ClockSource;
				public Vcl.VclTmpStorage<uint> PumpPriority;
				public Vcl.VclTmpStorage<bool> Loop;
				public Vcl.VclTmpStorage<string> FileName;
				public Vcl.VclTmpStorage<bool> RestartOnNewFile;
				public Vcl.VclTmpStorage<bool> ExtractRawAudio;
				public Vcl.VclTmpStorage<bool> Opened;
			}
			/// <summary>
			/// While this is non-null, every property setter writes into it and returns, even when
			/// a handle exists. VCL_PopulateFromStorage clears it and applies the values;
			/// VCL_DestroyIntStorage clears it without applying them.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			public override bool Get_Has_Storage()
			{
				// True while pending values are being held instead of being sent to the native
				// object.
				return __VCL_TMP_Storage__ != null;
			}
			/// <summary>
			/// Leaves an existing storage untouched, so a second call does not overwrite values set
			/// after the first call. Otherwise it creates a storage and, if a handle exists,
			/// snapshots the current native values into it; with no handle the new storage starts
			/// empty and the getters fall back to their defaults. Opened has a slot but is not
			/// snapshotted. The base class runs afterwards with the same flag.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ local = new __T_VCL_TMP_STORAGE__();
					// The field is still null at this point, so each getter below reads from the
					// native object rather than from the storage being filled.
					if( Get_Own_Handle() != System.IntPtr.Zero )
					{
					   local.Enabled.Set( Enabled );
					   local.Paused.Set( Paused );
					   local.ClockSource.Set( ClockSource );
					   local.PumpPriority.Set( PumpPriority );
					   local.Loop.Set( Loop );
					   local.FileName.Set( FileName );
					   local.RestartOnNewFile.Set( RestartOnNewFile );
					   local.ExtractRawAudio.Set( ExtractRawAudio );
					}
					// Published only after it is filled; from here on every setter writes into
					// this object.
					__VCL_TMP_Storage__ = local;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			/// <summary>
			/// Replays pending values once a handle exists. With no handle, the storage is left in
			/// place and only the base class is called.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr o = Get_Own_Handle();
				if( o != System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ local = __VCL_TMP_Storage__;
						// The field is cleared before the replay because setters write into
						// storage whenever the field is non-null. If it were left set, each
						// assignment below would land back in storage instead of reaching the
						// native object.
						__VCL_TMP_Storage__ = null;
						// Only assigned slots are applied, in this fixed order from Enabled to
						// ExtractRawAudio. For example, with only Loop = true stored, only
						// SetProperty_o_Loop runs and every other property keeps its native value.
						// Opened is never applied here, even if its setter stored a value.
						if( local.Enabled.IsAssigned() )
							Enabled = local.Enabled.Get();
						if( local.Paused.IsAssigned() )
							Paused = local.Paused.Get();
						if( local.ClockSource.IsAssigned() )
							ClockSource = local.ClockSource.Get();
						if( local.PumpPriority.IsAssigned() )
							PumpPriority = local.PumpPriority.Get();
						if( local.Loop.IsAssigned() )
							Loop = local.Loop.Get();
						if( local.FileName.IsAssigned() )
							FileName = local.FileName.Get();
						if( local.RestartOnNewFile.IsAssigned() )
							RestartOnNewFile = local.RestartOnNewFile.Get();
						if( local.ExtractRawAudio.IsAssigned() )
							ExtractRawAudio = local.ExtractRawAudio.Get();
					}
					// Runs whether or not there was a storage. It re-reports each event's current
					// delegate to its dispatcher under the present handle. The Dispatch objects
					// must be non-null here; VCL_Int_ReleaseDelegates sets them to null.
					__m_VCL_OnProgress.Dispatch.CheckReff( o, __m_VCL_OnProgress.Value );
					__m_VCL_OnStop.Dispatch.CheckReff( o, __m_VCL_OnStop.Value );
					__m_VCL_OnCaptionText.Dispatch.CheckReff( o, __m_VCL_OnCaptionText.Value );
				}
				base.VCL_PopulateFromStorage();
			}
			/// <summary>
			/// Pin fields, created and registered in _VCL_InitializeDefaults and replaced through
			/// the pin property setters.
			/// </summary>
			private OpenWire.Proxy.StatePin __m_VCL_ProgressPin;
			private OpenWire.Proxy.StatePin __m_VCL_PausePin;
			private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
			[ System.ComponentModel.Description( "Player progress notification event." ) ]
			public event Ixvotix.BasicLab.ProgressEvent Progress
			{
				// The combined delegate is passed to the dispatcher, not only the new handler. If
				// there is no handle yet, IntPtr.Zero is passed; VCL_PopulateFromStorage later
				// re-reports the delegate through CheckReff.
				add
				{
					__m_VCL_OnProgress.Value = ( Ixvotix.BasicLab.ProgressEvent ) System.Delegate.Combine( __m_VCL_OnProgress.Value, value );
					__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
				}
				remove
				{
					// Delegate.Remove returns null once the last handler is gone, so the
					// dispatcher then receives null as the current value.
					__m_VCL_OnProgress.Value = ( Ixvotix.BasicLab.ProgressEvent ) System.Delegate.Remove( __m_VCL_OnProgress.Value, value );
					__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
				}
			}
			/// <summary>
			/// Pairs the managed delegate (Value) with the dispatcher object (Dispatch) that is
			/// told about it. Dispatch is created in _VCL_InitializeDefaults and released in
			/// VCL_Int_ReleaseDelegates, and the event accessors need it to be non-null.
			/// </summary>
			private Vcl.VclEventStorage<Ixvotix.BasicLab.ProgressEvent, Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnProgress> __m_VCL_OnProgress;
			[ System.ComponentModel.Description( "Occurs when the playback stops." ) ]
			public event System.EventHandler Stopped
			{
				add
				{
					// Same combine-then-report sequence as Progress, for the stop notification.
					__m_VCL_OnStop.Value = ( System.EventHandler ) System.Delegate.Combine( __m_VCL_OnStop.Value, value );
					__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
				}
				remove
				{
					__m_VCL_OnStop.Value = ( System.EventHandler ) System.Delegate.Remove( __m_VCL_OnStop.Value, value );
					__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
				}
			}
			private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnStop> __m_VCL_OnStop;
			[ System.ComponentModel.Description( "Occurs when a new text appears in the text stream." ) ]
			public event Ixvotix.BasicLab.TextEvent CaptionText
			{
				add
				{
					// Same combine-then-report sequence as Progress, for caption text.
					__m_VCL_OnCaptionText.Value = ( Ixvotix.BasicLab.TextEvent ) System.Delegate.Combine( __m_VCL_OnCaptionText.Value, value );
					__m_VCL_OnCaptionText.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
				}
				remove
				{
					__m_VCL_OnCaptionText.Value = ( Ixvotix.BasicLab.TextEvent ) System.Delegate.Remove( __m_VCL_OnCaptionText.Value, value );
					__m_VCL_OnCaptionText.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
				}
			}
			private Vcl.VclEventStorage<Ixvotix.BasicLab.TextEvent, Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnCaptionText> __m_VCL_OnCaptionText;
			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "The Play Progress Pin of the player." ) ]
			public virtual OpenWire.Proxy.StatePin ProgressPin
			{
				get
				{
					return __m_VCL_ProgressPin;
				}
				// Does not store the given pin. It builds a new StatePin owned by this component
				// from the owner, the name and the given pin, registers it, and only then disposes
				// the previous instance captured in ___OldVal. The other six pin setters follow
				// the same sequence with their own pin types.
				set
				{
					OpenWire.Proxy.StatePin ___OldVal = ProgressPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
					__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
					___OldVal.Dispose();
				}
			}

			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description("The Pause pin of the component.") ]
			public virtual OpenWire.Proxy.StatePin PausePin
			{
				get
				{
					return __m_VCL_PausePin;
				}
				set
				{
					OpenWire.Proxy.StatePin ___OldVal = PausePin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_PausePin );
					__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
					___OldVal.Dispose();
				}
			}

			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description("The Enable pin of the component.") ]
			public virtual OpenWire.Proxy.StatePin EnablePin
			{
				get
				{
					return __m_VCL_EnablePin;
				}
				set
				{
					OpenWire.Proxy.StatePin ___OldVal = EnablePin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
					__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
					___OldVal.Dispose();
				}
			}
			private OpenWire.Proxy.MultiSinkPin __m_VCL_ClockPin;
			private OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "The external clock pin for the player." ) ]
			public virtual OpenWire.Proxy.MultiSinkPin ClockPin
			{
				get
				{
					return __m_VCL_ClockPin;
				}
				// Same replace-register-dispose sequence as ProgressPin, using a MultiSinkPin.
				set
				{
					OpenWire.Proxy.MultiSinkPin ___OldVal = ClockPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
					__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
					___OldVal.Dispose();
				}
			}

			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description("The FileName pin of the component.") ]
			public virtual OpenWire.Proxy.SinkPin FileNamePin
			{
				get
				{
					return __m_VCL_FileNamePin;
				}
				// Same sequence, using a single SinkPin.
				set
				{
					OpenWire.Proxy.SinkPin ___OldVal = FileNamePin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
					__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
					___OldVal.Dispose();
				}
			}
			private OpenWire.Proxy.SourcePin __m_VCL_TextOutputPin;
			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "The Text Output Pin of the player." ) ]
			public virtual OpenWire.Proxy.SourcePin TextOutputPin
			{
				get
				{
					return __m_VCL_TextOutputPin;
				}
				// Same sequence, using a SourcePin.
				set
				{
					OpenWire.Proxy.SourcePin ___OldVal = TextOutputPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_TextOutputPin );
					__m_VCL_TextOutputPin = new OpenWire.Proxy.SourcePin( this, "TextOutputPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TextOutputPin );
					___OldVal.Dispose();
				}
			}
			private OpenWire.Proxy.SourcePin __m_VCL_RawAudioOutputPin;
			[ System.ComponentModel.Category( "OpenWire" ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "The Raw uncompressed Audio Output Pin of the player." ) ]
			public virtual OpenWire.Proxy.SourcePin RawAudioOutputPin
			{
				get
				{
					return __m_VCL_RawAudioOutputPin;
				}
				// Same sequence, using a SourcePin.
				set
				{
					OpenWire.Proxy.SourcePin ___OldVal = RawAudioOutputPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_RawAudioOutputPin );
					__m_VCL_RawAudioOutputPin = new OpenWire.Proxy.SourcePin( this, "RawAudioOutputPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawAudioOutputPin );
					___OldVal.Dispose();
				}
			}
			private DSGraph __m_VCL_Graph;
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "The DirectShow Graph." ) ]
			public virtual DSGraph Graph
			{
				get
				{
					return __m_VCL_Graph;
				}
				// The old graph is removed from the child list before its replacement is built,
				// and it is disposed only afterwards. The new DSGraph is constructed from this
				// owner, the name "Graph" and the passed value. The passed value itself is then
				// disposed, so the caller's object must not be used after the assignment.
				set
				{
					System.IDisposable __v = __m_VCL_Graph;
					Remove_VCL_Child( __m_VCL_Graph );
					__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
					Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v);
					value.Dispose();
				}
			}
			private DSPlaybackRate __m_VCL_PlaybackRate;
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "Specifies the desired playback rate." ) ]
			public virtual DSPlaybackRate PlaybackRate
			{
				get
				{
					return __m_VCL_PlaybackRate;
				}
				// Same detach, rebuild, dispose sequence as Graph; the passed DSPlaybackRate is
				// disposed once the new one is built from it.
				set
				{
					System.IDisposable __v = __m_VCL_PlaybackRate;
					Remove_VCL_Child( __m_VCL_PlaybackRate );
					__m_VCL_PlaybackRate = new Ixvotix.AudioLab.DSPlaybackRate( this, "PlaybackRate", value );
					Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v);
					value.Dispose();
				}
			}
			private DSPlaybackPrefill __m_VCL_PlaybackPrefill;
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "Specifies the desired playback prefill." ) ]
			public virtual DSPlaybackPrefill PlaybackPrefill
			{
				get
				{
					return __m_VCL_PlaybackPrefill;
				}
				// Same detach, rebuild, dispose sequence as Graph; the passed DSPlaybackPrefill is
				// disposed once the new one is built from it.
				set
				{
					System.IDisposable __v = __m_VCL_PlaybackPrefill;
					Remove_VCL_Child( __m_VCL_PlaybackPrefill );
					__m_VCL_PlaybackPrefill = new Ixvotix.AudioLab.DSPlaybackPrefill( this, "PlaybackPrefill", value );
					Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v);
					value.Dispose();
				}
			}
			/// <summary>
			/// DefaultValue(true) matches the value the getter returns when there is neither a
			/// storage slot nor a handle.
			/// </summary>
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( true ) ]
			[ System.ComponentModel.Description( "Enables/Disables the filter." ) ]
			public virtual bool Enabled
			{
				get
				{
					return __VCL_Getter_Enabled( true );
				}
				set
				{
					// A storage is created on demand only when there is no handle. If a storage
					// already exists, for example after VCL_PopulateStorage, the value goes there
					// even with a live handle and reaches the native side only in
					// VCL_PopulateFromStorage.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Enabled.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Looks first at an assigned storage slot, then at the native object, then at the
			/// default. For example, with no handle and nothing set it returns true; after Enabled
			/// = false with no handle it returns false from storage.
			/// </summary>
			protected bool __VCL_Getter_Enabled( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
					return __VCL_TMP_Storage__.Enabled.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Enabled( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( false ) ]
			[ System.ComponentModel.Description( "Pauses or resumes the playback." ) ]
			public virtual bool Paused
			{
				get
				{
					return __VCL_Getter_Paused( false );
				}
				set
				{
					// Same storage-or-native routing as Enabled.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Paused.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Paused( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Same lookup order as Enabled; the default is false.
			/// </summary>
			protected bool __VCL_Getter_Paused( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Paused.IsAssigned() ) )
					return __VCL_TMP_Storage__.Paused.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Paused( Get_Own_Handle() );
				return _default_value_;
			}
			/// <summary>
			/// Hidden from designer serialization. Its value is persisted as the first entry of the
			/// array built by GetEnumsData and read back by SetEnumsData.
			/// </summary>
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
			[ System.ComponentModel.DefaultValue( Ixvotix.BasicLab.ClockSource.Internal ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Specifies the clock source - internal or external." ) ]
			public virtual Ixvotix.BasicLab.ClockSource ClockSource
			{
				get
				{
					return __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource.Internal );
				}
				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.ClockSource.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_ClockSource( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Same lookup order; the default is ClockSource.Internal, which GetEnumsData also
			/// treats as the value that needs no saving.
			/// </summary>
			protected Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ClockSource.IsAssigned() ) )
					return __VCL_TMP_Storage__.ClockSource.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_ClockSource( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( 0 ) ]
			[ System.ComponentModel.Description( "Specifies the priority of the component as a pump." ) ]
			public virtual uint PumpPriority
			{
				get
				{
					return __VCL_Getter_PumpPriority( 0 );
				}
				set
				{
					// Same storage-or-native routing; uint, so negative values cannot be stored.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.PumpPriority.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_PumpPriority( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Same lookup order; the default is 0.
			/// </summary>
			protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PumpPriority.IsAssigned() ) )
					return __VCL_TMP_Storage__.PumpPriority.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_PumpPriority( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( false ) ]
			[ System.ComponentModel.Description( "Replayed again after the end." ) ]
			public virtual bool Loop
			{
				get
				{
					return __VCL_Getter_Loop( false );
				}
				set
				{
					// Same storage-or-native routing as Enabled.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Loop.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Loop( Get_Own_Handle(), value );
				}
			}
			protected bool __VCL_Getter_Loop( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Loop.IsAssigned() ) )
					return __VCL_TMP_Storage__.Loop.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Loop( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( "" ) ]
			[ System.ComponentModel.Description( "Name of the file to be Played." ) ]
			public virtual string FileName
			{
				get
				{
					return __VCL_Getter_FileName( "" );
				}
				set
				{
					// Same storage-or-native routing. A null value is stored or passed on as
					// given, with no check here.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.FileName.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_FileName( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// With a handle, the native call's result is passed through
			/// Vcl.Imports.VCL_GetStringFromInstance_Release to produce the managed string. With
			/// neither a storage slot nor a handle it returns "", matching DefaultValue("").
			/// </summary>
			protected string __VCL_Getter_FileName( string _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.FileName.IsAssigned() ) )
					return __VCL_TMP_Storage__.FileName.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_FileName( Get_Own_Handle() ) );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( true ) ]
			[ System.ComponentModel.Description( "Send Stop/Start notification when switching files." ) ]
			public virtual bool RestartOnNewFile
			{
				get
				{
					return __VCL_Getter_RestartOnNewFile( true );
				}
				set
				{
					// Same storage-or-native routing as Enabled.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_RestartOnNewFile( Get_Own_Handle(), value );
				}
			}
			protected bool __VCL_Getter_RestartOnNewFile( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.RestartOnNewFile.IsAssigned() ) )
					return __VCL_TMP_Storage__.RestartOnNewFile.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_RestartOnNewFile( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( false ) ]
			[ System.ComponentModel.Description( "Specifies if the player should try to extract raw/uncompressed audio." ) ]
			public virtual bool ExtractRawAudio
			{
				get
				{
					return __VCL_Getter_ExtractRawAudio( false );
				}
				set
				{
					// Same storage-or-native routing as Enabled.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.ExtractRawAudio.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_ExtractRawAudio( Get_Own_Handle(), value );
				}
			}
			protected bool __VCL_Getter_ExtractRawAudio( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ExtractRawAudio.IsAssigned() ) )
					return __VCL_TMP_Storage__.ExtractRawAudio.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_ExtractRawAudio( Get_Own_Handle() );
				return _default_value_;
			}
			/// <summary>
			/// Hidden and not browsable. Its setter can put a value into storage and the getter
			/// will return it, but neither VCL_PopulateStorage nor VCL_PopulateFromStorage carries
			/// Opened between storage and the native object.
			/// </summary>
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.Description( "Indicates if the file is opened." ) ]
			public virtual bool Opened
			{
				get
				{
					return __VCL_Getter_Opened( false );
				}
				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Opened.Set( value );
						return;
					}
					Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Opened( Get_Own_Handle(), value );
				}
			}
			protected bool __VCL_Getter_Opened( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Opened.IsAssigned() ) )
					return __VCL_TMP_Storage__.Opened.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Opened( Get_Own_Handle() );
				return _default_value_;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.Description( "Returns the current audio format." ) ]
			public virtual WaveFormatExtensible WaveFormat
			{
				get
				{
					return __VCL_Getter_WaveFormat();
				}
			}
			/// <summary>
			/// Has no storage slot and does not check the handle. It passes the current handle,
			/// which may be IntPtr.Zero, straight to the native call and returns whatever that call
			/// writes into the out parameter.
			/// </summary>
			protected WaveFormatExtensible __VCL_Getter_WaveFormat()
			{
				WaveFormatExtensible __gen_fresult;
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_WaveFormat( Get_Own_Handle(), out __gen_fresult );
				return __gen_fresult;
			}
			[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.DefaultValue( null ) ]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				set 
				{
					base.__VCL_SetBinaryDataProperty( value );
				}
			}
			/// <summary>
			/// Builds the array with ClockSource at index 0 followed by every entry the base
			/// returned. For example, base [3, 1] gives [cs, 3, 1]. When the base returned null and
			/// ClockSource is Internal, the result is null. When the base returned null and
			/// ClockSource has any other value, the result is the one-element array [cs].
			/// </summary>
			public override int[] GetEnumsData()
			{
				int [] res = base.GetEnumsData();
				int ALen = 1;
				if( res != null )
					ALen += res.Length;
				int [] ret = new int[ ALen ];
				bool AllZero = true;
				ret[ 0 ] = (int) ClockSource;
				if( ClockSource != Ixvotix.BasicLab.ClockSource.Internal )
					AllZero = false;
				if( res == null )
				{
					if( AllZero )
						return null;
				}
				else
					for( int i = 0; i < res.Length; ++i )
						ret[ i + 1 ] = res[i];
				return ret;
			}
			/// <summary>
			/// Reads entries in the same order GetEnumsData writes them: this class takes
			/// enums[start_index], and the base reads from start_index + 1. For example, [2, 3, 1]
			/// with start 0 sets ClockSource from 2 and lets the base start at index 1. If
			/// start_index is past the end, the method returns without calling the base.
			/// </summary>
			public override void SetEnumsData( int [] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;

				ClockSource = (Ixvotix.BasicLab.ClockSource) enums[ start_index ];
				base.SetEnumsData( enums, start_index + 1 );
			}
			/// <summary>
			/// These methods call the native object directly and do not consult the temporary
			/// storage, so a call made while there is no handle passes IntPtr.Zero. Open returns
			/// the native call's result unchanged.
			/// </summary>
			public virtual bool Open()
			{
				return Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Open(Get_Own_Handle());
			}
			public void Close()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Close(Get_Own_Handle());
			}
			public void Start()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Start(Get_Own_Handle());
			}
			public void Stop()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Stop(Get_Own_Handle());
			}
			public void Pause()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Pause(Get_Own_Handle());
			}
			public void Resume()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Resume(Get_Own_Handle());
			}
			/// <summary>
			/// Forwards to the native Pump method with the current handle, like the other methods
			/// above.
			/// </summary>
			public void Pump()
			{
				Ixvotix.AudioLab.LocalImports.DSPlayer.MLDSPlayer_o_TMLDSPlayer_o_Method_o_Pump(Get_Own_Handle());
			}
			/// <summary>
			/// Registers all seven pins, then lets the base register its own; _VCL_UnRegisterPins
			/// mirrors this with OWPinDeleted.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TextOutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawAudioOutputPin );
				base._VCL_RegisterPins();
			}
			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProgressPin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_PausePin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_FileNamePin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_TextOutputPin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawAudioOutputPin );
				base._VCL_UnRegisterPins();
			}
			/// <summary>
			/// Discards pending property values without applying them. It then forwards the call to
			/// the three sub-objects before the base class; these must be non-null here.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_Graph.VCL_DestroyIntStorage();
				__m_VCL_PlaybackRate.VCL_DestroyIntStorage();
				__m_VCL_PlaybackPrefill.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			/// <summary>
			/// Passes true as the base's third argument, unlike the other public constructors, and
			/// initializes with the form-init flag false.
			/// </summary>
			public DSPlayer() : base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}
			/// <summary>
			/// m_InUpdate is raised around initialization and restored afterwards. The form-init
			/// flag is true exactly when a root is given.
			/// </summary>
			public DSPlayer( System.ComponentModel.IComponent root ) : base( null, root, false )
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
			}
			/// <summary>
			/// Same as the root constructor, with the flag true exactly when a container is given.
			/// </summary>
			public DSPlayer( System.ComponentModel.IContainer container ) : base( container, null, false )
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;
			}
			/// <summary>
			/// Passes the caller's flag straight to _VCL_InitializeDefaults and does not touch
			/// m_InUpdate.
			/// </summary>
			public DSPlayer( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}
			/// <summary>
			/// Raises m_InLayerUpdate instead of m_InUpdate around initialization and passes root
			/// != null as the form-init flag.
			/// </summary>
			public DSPlayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				++m_InLayerUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InLayerUpdate;
			}
			/// <summary>
			/// Does not call _VCL_InitializeDefaults, so this constructor by itself creates no
			/// dispatchers, pins or sub-objects.
			/// </summary>
			protected DSPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}
			/// <summary>
			/// Initializes the base first, passing true as its second argument, then builds the
			/// event dispatchers, the pins and the three sub-objects in that order.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );
				// Dispatchers come first because the event accessors and VCL_PopulateFromStorage
				// call methods on them.
				__m_VCL_OnProgress.Dispatch = new Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnProgress( this );
				__m_VCL_OnStop.Dispatch = new Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnStop( this );
				__m_VCL_OnCaptionText.Dispatch = new Ixvotix.AudioLab.LocalImports.DSPlayer.__t_VCL_OnCaptionText( this );
				// Any pin already in a field is handed to DisposeElement before a new one is
				// created and registered, so a repeated call replaces the pins.
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_PausePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
				__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin" );
				__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin" );
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
				__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin" );
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_TextOutputPin );
				__m_VCL_TextOutputPin = new OpenWire.Proxy.SourcePin( this, "TextOutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TextOutputPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_RawAudioOutputPin );
				__m_VCL_RawAudioOutputPin = new OpenWire.Proxy.SourcePin( this, "RawAudioOutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawAudioOutputPin );
				// Same detach, rebuild, dispose sequence as the sub-object setters, but each
				// sub-object is created from the owner and its name alone, with no value to copy.
				System.IDisposable __v = __m_VCL_Graph;
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v);
				System.IDisposable __v1 = __m_VCL_PlaybackRate;
				Remove_VCL_Child( __m_VCL_PlaybackRate );
				__m_VCL_PlaybackRate = new Ixvotix.AudioLab.DSPlaybackRate( this, "PlaybackRate" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v1);
				System.IDisposable __v2 = __m_VCL_PlaybackPrefill;
				Remove_VCL_Child( __m_VCL_PlaybackPrefill );
				__m_VCL_PlaybackPrefill = new Ixvotix.AudioLab.DSPlaybackPrefill( this, "PlaybackPrefill" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref __v2);
			}
			/// <summary>
			/// The handle is read once, so all three ClearReff calls use the same handle. Each
			/// dispatcher is cleared, disposed and set to null, and the null checks make a second
			/// call do nothing.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				System.IntPtr AReff = Get_Own_Handle();
				if( __m_VCL_OnProgress.Dispatch != null  )
				{
					__m_VCL_OnProgress.Dispatch.ClearReff( AReff );
					__m_VCL_OnProgress.Dispatch.Dispose();
					__m_VCL_OnProgress.Dispatch = null;
				}
				if( __m_VCL_OnStop.Dispatch != null  )
				{
					__m_VCL_OnStop.Dispatch.ClearReff( AReff );
					__m_VCL_OnStop.Dispatch.Dispose();
					__m_VCL_OnStop.Dispatch = null;
				}
				if( __m_VCL_OnCaptionText.Dispatch != null  )
				{
					__m_VCL_OnCaptionText.Dispatch.ClearReff( AReff );
					__m_VCL_OnCaptionText.Dispatch.Dispose();
					__m_VCL_OnCaptionText.Dispatch = null;
				}
			}
			/// <summary>
			/// Releases this class's dispatchers before the base releases its own.
			/// </summary>
			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}
			/// <summary>
			/// Calls Dispose(false). On that path __INT_Disposed skips releasing the delegates but
			/// still disposes the pins and sub-objects.
			/// </summary>
			~DSPlayer()
			{
				Dispose( false );
			}
			/// <summary>
			/// Delegates are released only when disposing is true. Next, every pin goes through
			/// OWPinDispose and then DisposeElement; the three sub-objects are disposed after that,
			/// and the base class runs last.
			/// </summary>
			protected override void __INT_Disposed(  bool disposing )
			{
				if( disposing )
				{
					VCL_Int_ReleaseDelegates();
				}
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProgressPin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_PausePin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_EnablePin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockPin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_FileNamePin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_TextOutputPin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_RawAudioOutputPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_PausePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_TextOutputPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_RawAudioOutputPin );
				Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSGraph>( ref __m_VCL_Graph );
				Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSPlaybackRate>( ref __m_VCL_PlaybackRate );
				Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSPlaybackPrefill>( ref __m_VCL_PlaybackPrefill );
				base.__INT_Disposed( disposing );
			}
		}
	}
}

#pragma warning restore 1591
