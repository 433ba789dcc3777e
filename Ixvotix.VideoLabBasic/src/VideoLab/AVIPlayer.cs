/*
 * Wraps a native AVI player instance as a .NET component, whose native type is registered under
 * the name "TVLAVIPlayer". Most properties forward to native getter and setter imports, keyed by
 * the handle from Get_Own_Handle(). Before a handle exists, each settable value is buffered in a
 * private storage object; VCL_PopulateFromStorage later writes the buffered values to the native
 * side, and VCL_PopulateStorage copies live values back into a buffer. Each event keeps its
 * managed delegate chain next to a dispatcher object that is told about every change. The seven
 * OpenWire pins and the PlaySegment child are created in _VCL_InitializeDefaults, registered and
 * unregistered as one group, and disposed in __INT_Disposed.
 */
using System;

namespace Ixvotix.VideoLab
{

/// <summary>
/// The component exposes playback settings, read-only file facts (size, timing, frame count),
/// playback commands, four events and seven OpenWire pins. The designer, toolbox bitmap and type
/// converter are chosen by the attributes above.
/// </summary>
[global::System.ComponentModel.Designer( "Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
[global::System.ComponentModel.Description(@"Plays AVI Video files.")]
[global::System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabBasic.AVIPlayer.bmp" )]
[global::System.ComponentModel.TypeConverter( typeof( global::Vcl.VCLCopmonentConverter ) )]
[global::System.ComponentModel.ToolboxItem(true)]
public class AVIPlayer : global::Vcl.VclComponent
{
	/// <summary>
	/// These seven pin fields are created in _VCL_InitializeDefaults and replaced as a group there.
	/// The pin property setters also replace them one at a time. _VCL_RegisterPins and
	/// _VCL_UnRegisterPins walk the same seven fields in the same order.
	/// </summary>
	private global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	private global::OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;
	private global::OpenWire.Proxy.StatePin __m_VCL_ProgressPin;
	private global::OpenWire.Proxy.StatePin __m_VCL_PausePin;
	private global::OpenWire.Proxy.StatePin __m_VCL_EnablePin;
	private global::OpenWire.Proxy.MultiSinkPin __m_VCL_ClockPin;
	private global::OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
	/// <summary>
	/// Each event storage pairs the combined managed delegate (Value) with a dispatcher object
	/// (Dispatch). The dispatcher is created in _VCL_InitializeDefaults and set to null again by
	/// VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<global::Ixvotix.BasicLab.ProgressEvent, global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnProgress> __m_VCL_OnProgress;
	private Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnStop> __m_VCL_OnStop;
	private Vcl.VclEventStorage<global::Ixvotix.BasicLab.TextCaptionEvent, global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnCaptionText> __m_VCL_OnCaptionText;
	private Vcl.VclEventStorage<global::Ixvotix.BasicLab.ErrorEvent, global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnError> __m_VCL_OnError;
	/// <summary>
	/// Holds property values while no native handle exists, or until VCL_PopulateFromStorage
	/// applies them. A non-null value here sends every buffered setter to this object rather than
	/// to the native instance, even after a handle exists.
	/// </summary>
	private AVIPlayer.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Child object for the playback segment. It is rebuilt in _VCL_InitializeDefaults and in the
	/// PlaySegment setter, and VCL_DestroyIntStorage reaches into it, so the code relies on it
	/// being non-null after construction.
	/// </summary>
	private global::Ixvotix.VideoLab.AVIPlayerSegment __m_VCL_PlaySegment;
	/// <summary>
	/// Registers the mapping from the native type name to this managed type name once per
	/// AppDomain, before any instance or static member is used.
	/// </summary>
	static AVIPlayer()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLAVIPlayer", "Ixvotix.VideoLab.AVIPlayer");
	}

	/// <summary>
	/// Empty on purpose. Any call to a static member runs the static constructor first, so calling
	/// this method forces the name registration without creating an instance.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Returns true while buffered property values are waiting to be applied.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Builds the buffer only when none exists already, so values set earlier are not overwritten.
	/// With a live handle, the current native values of eleven properties are copied in. With no
	/// handle, the buffer stays empty and the getters fall back to their defaults. CurrentTime,
	/// CurrentFrame and Opened are not captured here.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{

			AVIPlayer.__T_VCL_TMP_STORAGE__ Temp = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			// Each this.X read below goes through its getter. While __VCL_TMP_Storage__ is still
			// null, those reads reach the native instance rather than the buffer being filled.
			if( Get_Own_Handle() != global::System.IntPtr.Zero )
			{
				Temp.FileName.Set( this.FileName );
				Temp.RestartOnNewFile.Set( this.RestartOnNewFile );
				Temp.PumpPriority.Set( this.PumpPriority );
				Temp.Enabled.Set( this.Enabled );
				Temp.Paused.Set( this.Paused );
				Temp.AudioEnabled.Set( this.AudioEnabled );
				Temp.Loop.Set( this.Loop );
				Temp.AudioBuffersAhead.Set( this.AudioBuffersAhead );
				Temp.ClockSource.Set( this.ClockSource );
				Temp.PumpAudio.Set( this.PumpAudio );
				Temp.InitialFrame.Set( this.InitialFrame );
			}

			__VCL_TMP_Storage__ = Temp;
		}

		// The base class handles its own buffered state after this class's buffer is in place,
		// whether or not this class created it.
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Does nothing for this class while there is no handle, but still calls the base. With a
	/// handle, it applies every assigned buffered value through the public setters, then
	/// re-announces the current delegate chains to their dispatchers.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle != global::System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				AVIPlayer.__T_VCL_TMP_STORAGE__ Temp = __VCL_TMP_Storage__;
				// The field must be cleared before the setters run. Every setter writes to the
				// buffer whenever __VCL_TMP_Storage__ is non-null, so leaving it set would put
				// each value back into the buffer instead of sending it to the native player.
				__VCL_TMP_Storage__ = null;

				// Only values that were actually assigned are applied. Properties never touched
				// keep whatever the native instance already holds. FileName is applied first and
				// the playback position (CurrentTime, CurrentFrame) last, so the position is set
				// after the file and InitialFrame.
				if( Temp.FileName.IsAssigned() )
					this.FileName = Temp.FileName.Get();

				if( Temp.RestartOnNewFile.IsAssigned() )
					this.RestartOnNewFile = Temp.RestartOnNewFile.Get();

				if( Temp.PumpPriority.IsAssigned() )
					this.PumpPriority = Temp.PumpPriority.Get();

				if( Temp.Enabled.IsAssigned() )
					this.Enabled = Temp.Enabled.Get();

				if( Temp.Paused.IsAssigned() )
					this.Paused = Temp.Paused.Get();

				if( Temp.AudioEnabled.IsAssigned() )
					this.AudioEnabled = Temp.AudioEnabled.Get();

				if( Temp.Loop.IsAssigned() )
					this.Loop = Temp.Loop.Get();

				if( Temp.AudioBuffersAhead.IsAssigned() )
					this.AudioBuffersAhead = Temp.AudioBuffersAhead.Get();

				if( Temp.ClockSource.IsAssigned() )
					this.ClockSource = Temp.ClockSource.Get();

				if( Temp.PumpAudio.IsAssigned() )
					this.PumpAudio = Temp.PumpAudio.Get();

				if( Temp.InitialFrame.IsAssigned() )
					this.InitialFrame = Temp.InitialFrame.Get();

				if( Temp.CurrentTime.IsAssigned() )
					this.CurrentTime = Temp.CurrentTime.Get();

				if( Temp.CurrentFrame.IsAssigned() )
					this.CurrentFrame = Temp.CurrentFrame.Get();

			}
			// Passes each event's full current delegate chain, which may be null, to its
			// dispatcher together with the new handle. This runs after every buffered property has
			// been applied.
			__m_VCL_OnProgress.Dispatch.CheckReff( Handle, __m_VCL_OnProgress.Value );
			__m_VCL_OnStop.Dispatch.CheckReff( Handle, __m_VCL_OnStop.Value );
			__m_VCL_OnCaptionText.Dispatch.CheckReff( Handle, __m_VCL_OnCaptionText.Value );
			__m_VCL_OnError.Dispatch.CheckReff( Handle, __m_VCL_OnError.Value );
		}
		base.VCL_PopulateFromStorage();
	}

	[global::System.ComponentModel.Description(@"Player progress notification event.")]
	public new event global::Ixvotix.BasicLab.ProgressEvent Progress
	{
		// Combines the new handler into the stored chain, then hands the whole resulting chain to
		// the dispatcher with the current handle, so the dispatcher always sees the complete
		// chain, not just the added delegate.
		add
		{
			__m_VCL_OnProgress.Value = (global::Ixvotix.BasicLab.ProgressEvent)global::System.Delegate.Combine( __m_VCL_OnProgress.Value, value );
			__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}
		// Delegate.Remove returns null once the last handler is gone, so RemoveReff can receive a
		// null chain.
		remove
		{
			__m_VCL_OnProgress.Value = (global::Ixvotix.BasicLab.ProgressEvent)global::System.Delegate.Remove( __m_VCL_OnProgress.Value, value );
			__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}
	}

	[global::System.ComponentModel.Description(@"Occurs when the playback stops.")]
	public new event global::System.EventHandler Stopped
	{
		// Same add pattern as Progress: combine first, then report the combined chain to the
		// dispatcher.
		add
		{
			__m_VCL_OnStop.Value = (global::System.EventHandler)global::System.Delegate.Combine( __m_VCL_OnStop.Value, value );
			__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
		}
		remove
		{
			__m_VCL_OnStop.Value = (global::System.EventHandler)global::System.Delegate.Remove( __m_VCL_OnStop.Value, value );
			__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
		}
	}

	[global::System.ComponentModel.Description(@"Occurs every time a closed caption text is extracted from the video.")]
	public new event global::Ixvotix.BasicLab.TextCaptionEvent CaptionText
	{
		// Same add pattern as Progress, for the caption text event.
		add
		{
			__m_VCL_OnCaptionText.Value = (global::Ixvotix.BasicLab.TextCaptionEvent)global::System.Delegate.Combine( __m_VCL_OnCaptionText.Value, value );
			__m_VCL_OnCaptionText.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
		}
		remove
		{
			__m_VCL_OnCaptionText.Value = (global::Ixvotix.BasicLab.TextCaptionEvent)global::System.Delegate.Remove( __m_VCL_OnCaptionText.Value, value );
			__m_VCL_OnCaptionText.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
		}
	}

	[global::System.ComponentModel.Description(@"Occurs on video file error.")]
	public new event global::Ixvotix.BasicLab.ErrorEvent Error
	{
		// Same add pattern as Progress, for the error event.
		add
		{
			__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent)global::System.Delegate.Combine( __m_VCL_OnError.Value, value );
			__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
		remove
		{
			__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent)global::System.Delegate.Remove( __m_VCL_OnError.Value, value );
			__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The Video Output Pin of the player.")]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual global::OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}
		// Builds a fresh SourcePin from this component, its fixed pin name and the supplied value,
		// and registers it with OpenWire. The previous pin object is disposed, so earlier
		// references to it should not be kept.
		set
		{
			global::OpenWire.Proxy.SourcePin OldValue =  OutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The Audio Output Pin of the player.")]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Browsable( true )]
	public virtual global::OpenWire.Proxy.SourcePin AudioOutputPin
	{
		get
		{
			return __m_VCL_AudioOutputPin;
		}
		// Same replace-and-register sequence as OutputPin, under the name "AudioOutputPin".
		set
		{
			global::OpenWire.Proxy.SourcePin OldValue =  AudioOutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
			__m_VCL_AudioOutputPin = new global::OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The Play Progress Pin.")]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Browsable( true )]
	public virtual global::OpenWire.Proxy.StatePin ProgressPin
	{
		get
		{
			return __m_VCL_ProgressPin;
		}
		// Same replace-and-register sequence, creating a StatePin named "ProgressPin".
		set
		{
			global::OpenWire.Proxy.StatePin OldValue =  ProgressPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
			__m_VCL_ProgressPin = new global::OpenWire.Proxy.StatePin( this, "ProgressPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The Play Progress Pin.")]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Browsable( true )]
	public virtual global::OpenWire.Proxy.StatePin PausePin
	{
		get
		{
			return __m_VCL_PausePin;
		}
		// Same replace-and-register sequence, creating a StatePin named "PausePin".
		set
		{
			global::OpenWire.Proxy.StatePin OldValue =  PausePin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_PausePin );
			__m_VCL_PausePin = new global::OpenWire.Proxy.StatePin( this, "PausePin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The Play Progress Pin.")]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Browsable( true )]
	public virtual global::OpenWire.Proxy.StatePin EnablePin
	{
		get
		{
			return __m_VCL_EnablePin;
		}
		// Same replace-and-register sequence, creating a StatePin named "EnablePin".
		set
		{
			global::OpenWire.Proxy.StatePin OldValue =  EnablePin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_EnablePin );
			__m_VCL_EnablePin = new global::OpenWire.Proxy.StatePin( this, "EnablePin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The external clock pin for the player.")]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual global::OpenWire.Proxy.MultiSinkPin ClockPin
	{
		get
		{
			return __m_VCL_ClockPin;
		}
		// Same replace-and-register sequence, creating a MultiSinkPin named "ClockPin".
		set
		{
			global::OpenWire.Proxy.MultiSinkPin OldValue =  ClockPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
			__m_VCL_ClockPin = new global::OpenWire.Proxy.MultiSinkPin( this, "ClockPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Category( "OpenWire" )]
	[global::System.ComponentModel.Description(@"The external clock pin for the player.")]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual global::OpenWire.Proxy.SinkPin FileNamePin
	{
		get
		{
			return __m_VCL_FileNamePin;
		}
		// Same replace-and-register sequence, creating a SinkPin named "FileNamePin".
		set
		{
			global::OpenWire.Proxy.SinkPin OldValue =  FileNamePin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_FileNamePin );
			__m_VCL_FileNamePin = new global::OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
			OldValue.Dispose();
		}
	}

	[global::System.ComponentModel.Description(@"A segment of the video file to be played.")]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	public virtual global::Ixvotix.VideoLab.AVIPlayerSegment PlaySegment
	{
		get
		{
			return __m_VCL_PlaySegment;
		}
		// Detaches the current segment from the child list, builds a new segment from the supplied
		// value, and disposes the old segment. The supplied object is then disposed as well, so
		// the caller must not use it after the assignment.
		set
		{
			global::System.IDisposable OldValue = __m_VCL_PlaySegment;

			Remove_VCL_Child( __m_VCL_PlaySegment );
			__m_VCL_PlaySegment = new AVIPlayerSegment( this, "PlaySegment", value );
			Vcl.VclProperty.DisposeElement( ref OldValue );

			value.Dispose();
		}
	}

	[global::System.ComponentModel.Description(@"Name of the file to be Played.")]
	[global::System.ComponentModel.DefaultValue( "" )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual string FileName
	{
		get
		{
			return __VCL_Getter_FileName( "" );
		}
		// Shared setter pattern: with no handle and no buffer, a buffer is created first. The
		// value then goes to the buffer whenever one exists, and to the native import only when
		// none does. For example, setting FileName before a handle exists stores it, and the
		// getter returns the stored value until VCL_PopulateFromStorage sends it to the native
		// player.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.FileName.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_FileName( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is an assigned buffered value, then the live native value, then the caller's
	/// default. The native string result passes through VCL_GetStringFromInstance_Release to become
	/// a managed string.
	/// </summary>
	protected string __VCL_Getter_FileName( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.FileName.IsAssigned() )
				return __VCL_TMP_Storage__.FileName.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FileName( Get_Own_Handle() ) );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Send Stop/Start notification when switching files.")]
	[global::System.ComponentModel.DefaultValue( true )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool RestartOnNewFile
	{
		get
		{
			return __VCL_Getter_RestartOnNewFile( true );
		}
		// Same buffered-or-native setter pattern as FileName. The DefaultValue attribute and the
		// getter's fallback are both true.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_RestartOnNewFile( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Same three-step lookup as __VCL_Getter_FileName: buffer, then native, then the default
	/// argument.
	/// </summary>
	protected bool __VCL_Getter_RestartOnNewFile( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.RestartOnNewFile.IsAssigned() )
				return __VCL_TMP_Storage__.RestartOnNewFile.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_RestartOnNewFile( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Specifies the priority of the component as a pump.")]
	[global::System.ComponentModel.DefaultValue( 0 )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual uint PumpPriority
	{
		get
		{
			return __VCL_Getter_PumpPriority( 0 );
		}
		// Same buffered-or-native setter pattern, for the unsigned pump priority, whose fallback
		// is 0.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PumpPriority.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpPriority( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Same three-step lookup: buffer, then native, then default.
	/// </summary>
	protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.PumpPriority.IsAssigned() )
				return __VCL_TMP_Storage__.PumpPriority.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpPriority( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Enables/Disables the player.")]
	[global::System.ComponentModel.DefaultValue( true )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool Enabled
	{
		get
		{
			return __VCL_Getter_Enabled( true );
		}
		// Same buffered-or-native setter pattern. Enabled falls back to true when there is no
		// buffer entry and no handle.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
				return __VCL_TMP_Storage__.Enabled.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Enabled( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Pauses or resumes the playback.")]
	[global::System.ComponentModel.DefaultValue( false )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool Paused
	{
		get
		{
			return __VCL_Getter_Paused( false );
		}
		// Same buffered-or-native setter pattern. Setting this property is separate from the Pause
		// and Resume methods, which go straight to the native player without buffering.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Paused.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Paused( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Paused( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Paused.IsAssigned() )
				return __VCL_TMP_Storage__.Paused.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Paused( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Enables audio preview.")]
	[global::System.ComponentModel.DefaultValue( false )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool AudioEnabled
	{
		get
		{
			return __VCL_Getter_AudioEnabled( false );
		}
		// Same buffered-or-native setter pattern, for turning audio on or off. Its fallback is
		// false.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.AudioEnabled.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioEnabled( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_AudioEnabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.AudioEnabled.IsAssigned() )
				return __VCL_TMP_Storage__.AudioEnabled.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioEnabled( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Replayed again after the end.")]
	[global::System.ComponentModel.DefaultValue( false )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool Loop
	{
		get
		{
			return __VCL_Getter_Loop( false );
		}
		// Same buffered-or-native setter pattern, for the loop flag. Its fallback is false.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Loop.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Loop( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Loop( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Loop.IsAssigned() )
				return __VCL_TMP_Storage__.Loop.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Loop( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Number of audio buffers pre-filled.")]
	[global::System.ComponentModel.DefaultValue( 0 )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual uint AudioBuffersAhead
	{
		get
		{
			return __VCL_Getter_AudioBuffersAhead( 0 );
		}
		// Same buffered-or-native setter pattern, for the unsigned count of audio buffers filled
		// ahead. Its fallback is 0.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.AudioBuffersAhead.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioBuffersAhead( Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_AudioBuffersAhead( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.AudioBuffersAhead.IsAssigned() )
				return __VCL_TMP_Storage__.AudioBuffersAhead.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioBuffersAhead( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// ClockSource is hidden from designer serialization. GetEnumsData and SetEnumsData carry its
	/// value in slot 0 of their part of the enums array.
	/// </summary>
	[global::System.ComponentModel.Description(@"Specifies the clock source - internal or external.")]
	[global::System.ComponentModel.DefaultValue( global::Ixvotix.BasicLab.ClockSource.Internal )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual global::Ixvotix.BasicLab.ClockSource ClockSource
	{
		get
		{
			return __VCL_Getter_ClockSource( global::Ixvotix.BasicLab.ClockSource.Internal );
		}
		// Same buffered-or-native setter pattern. SetEnumsData also assigns through this setter,
		// so restored values are buffered as well when no handle exists yet.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ClockSource.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ClockSource( Get_Own_Handle(), value );
		}
	}

	protected global::Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( global::Ixvotix.BasicLab.ClockSource _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.ClockSource.IsAssigned() )
				return __VCL_TMP_Storage__.ClockSource.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ClockSource( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"How the Audio data will be pumped.")]
	[global::System.ComponentModel.DefaultValue( false )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual bool PumpAudio
	{
		get
		{
			return __VCL_Getter_PumpAudio( false );
		}
		// Same buffered-or-native setter pattern, for the PumpAudio flag. Its fallback is false.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PumpAudio.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpAudio( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_PumpAudio( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.PumpAudio.IsAssigned() )
				return __VCL_TMP_Storage__.PumpAudio.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpAudio( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Specifies the initial starting frame to be played.")]
	[global::System.ComponentModel.DefaultValue( 0 )]
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual uint InitialFrame
	{
		get
		{
			return __VCL_Getter_InitialFrame( 0 );
		}
		// Same buffered-or-native setter pattern, for the unsigned starting frame. Its fallback is
		// 0.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.InitialFrame.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_InitialFrame( Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_InitialFrame( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.InitialFrame.IsAssigned() )
				return __VCL_TMP_Storage__.InitialFrame.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_InitialFrame( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Returns the Height of the video frame.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual int Height
	{
		// Read straight from the native instance using the handle, with no buffer check and no
		// default fallback. Width, FramePeriod, DurationTime and FramesCount below work the same
		// way.
		get
		{
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Height( Get_Own_Handle() );
		}
	}

	[global::System.ComponentModel.Description(@"Returns the Width of the video frame.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual int Width
	{
		get
		{
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Width( Get_Own_Handle() );
		}
	}

	[global::System.ComponentModel.Description(@"Returns the period between the video frames.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual long FramePeriod
	{
		get
		{
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramePeriod( Get_Own_Handle() );
		}
	}

	[global::System.ComponentModel.Description(@"The total time of the opened file.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual long DurationTime
	{
		get
		{
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_DurationTime( Get_Own_Handle() );
		}
	}

	[global::System.ComponentModel.Description(@"Current time being played.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual long CurrentTime
	{
		get
		{
			return __VCL_Getter_CurrentTime( 0 );
		}
		// Buffered like the other setters. VCL_PopulateFromStorage applies a buffered CurrentTime,
		// but VCL_PopulateStorage does not capture it, so a buffer built from a live handle leaves
		// it unassigned.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentTime.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentTime( Get_Own_Handle(), value );
		}
	}

	protected long __VCL_Getter_CurrentTime( long _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CurrentTime.IsAssigned() )
				return __VCL_TMP_Storage__.CurrentTime.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentTime( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Total number of frames.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual uint FramesCount
	{
		get
		{
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramesCount( Get_Own_Handle() );
		}
	}

	[global::System.ComponentModel.Description(@"Current frame being played.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual uint CurrentFrame
	{
		get
		{
			return __VCL_Getter_CurrentFrame( 0 );
		}
		// Buffered like CurrentTime. It is applied last in VCL_PopulateFromStorage, after
		// CurrentTime, so a buffered CurrentFrame takes effect after a buffered CurrentTime.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentFrame.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentFrame( Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_CurrentFrame( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CurrentFrame.IsAssigned() )
				return __VCL_TMP_Storage__.CurrentFrame.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentFrame( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Description(@"Indicates if the file is opened.")]
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public virtual bool Opened
	{
		get
		{
			return __VCL_Getter_Opened( false );
		}
		// Has a buffer slot and follows the usual setter pattern, but VCL_PopulateFromStorage does
		// not apply a buffered Opened value. Until the buffer is discarded, the getter keeps
		// returning the buffered value.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new AVIPlayer.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Opened.Set( value );
				return;
			}

			global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Opened( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Opened( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Opened.IsAssigned() )
				return __VCL_TMP_Storage__.Opened.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Opened( Get_Own_Handle() );

		return _default_value_;
	}

	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.DefaultValue( (string)null )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override global::Vcl.VclBinaryData InternalData
	{
		// Reading and writing both go through the base class. This override only changes the
		// attributes: the property is hidden from the property grid but still serialized.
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
	/// Lays out the array as [ClockSource, base entries...], so its length is one more than the
	/// base array's length. It returns null only when the base returned null and ClockSource is
	/// Internal. For example, a base result of length 2 gives a result of length 3, whatever
	/// ClockSource holds.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] baseEnums = base.GetEnumsData();

		int Len = 1;
		if( baseEnums != null )
			Len += baseEnums.Length;

		int[] Result = new int[ Len ];

		bool AllDefault = true;

		Result[ 0 ] = (int)ClockSource;
		if( ClockSource != global::Ixvotix.BasicLab.ClockSource.Internal ) AllDefault = false;
		if( baseEnums != null )
		{
			for( int i = 0; i < baseEnums.Length; ++i )
				Result[ i + 1 ] = baseEnums[ i ];
		}
		else
			if( AllDefault )
				return null;

		return Result;
	}

	/// <summary>
	/// Reads ClockSource from enums[start_index] and hands start_index + 1 to the base, which
	/// mirrors the layout GetEnumsData builds. When start_index is past the end, neither
	/// ClockSource nor the base state is touched.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		ClockSource = (global::Ixvotix.BasicLab.ClockSource)enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// The playback commands below each call one native method on the current handle. None of them
	/// checks for a zero handle or uses the property buffer. Open returns the native call's boolean
	/// result.
	/// </summary>
	public void Pump()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pump( Get_Own_Handle() );
	}

	public void Pause()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pause( Get_Own_Handle() );
	}

	public void Resume()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Resume( Get_Own_Handle() );
	}

	public void Start()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Start( Get_Own_Handle() );
	}

	public void Stop()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Stop( Get_Own_Handle() );
	}

	public bool Open()
	{
		return global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Open( Get_Own_Handle() );
	}

	public void Close()
	{
		global::Ixvotix.VideoLab.LocalImports.AVIPlayer.VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Close( Get_Own_Handle() );
	}

	/// <summary>
	/// Registers all seven pins with OpenWire before the base registers its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Mirrors _VCL_RegisterPins: reports the same seven pins as deleted, then lets the base do the
	/// same.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProgressPin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_PausePin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_FileNamePin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops buffered values without applying them, including those held by the PlaySegment child,
	/// then clears the base class's buffer.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_PlaySegment.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Acts only when no update is in progress (m_InUpdate is 0). It opens the native instance
	/// through _VCL_InitializeDefaults, then discards every buffer unless the call comes from an
	/// add-range operation.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange ) VCL_DestroyIntStorage();
		}
	}

	/// <summary>
	/// The parameterless form passes true as the base's from_default flag and initializes
	/// immediately.
	/// </summary>
	public AVIPlayer() : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is raised around the call, so the m_InUpdate == 0 term in _VCL_InitializeDefaults
	/// is false unless m_FromDesignMode is set. FormInitSection is true exactly when a root
	/// component is given.
	/// </summary>
	public AVIPlayer( global::System.ComponentModel.IComponent root ) : base( (global::System.ComponentModel.IContainer)null, root, false )
	{
		m_InUpdate++;

		_VCL_InitializeDefaults( ( root != null ), false );

		m_InUpdate--;
	}

	/// <summary>
	/// Same guarded initialization as the root constructor, keyed on whether a container is given.
	/// </summary>
	public AVIPlayer( global::System.ComponentModel.IContainer container ) : base( container, (global::System.ComponentModel.IComponent)null, false )
	{
		m_InUpdate++;

		_VCL_InitializeDefaults( ( container != null ), false );

		m_InUpdate--;
	}

	/// <summary>
	/// Initializes without touching m_InUpdate, passing the caller's FormInitSection flag straight
	/// through.
	/// </summary>
	public AVIPlayer( bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and derives
	/// FormInitSection from root != null instead of the parameter.
	/// </summary>
	public AVIPlayer( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, root, false )
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Performs only the base construction. No native instance, pins or dispatchers are set up
	/// here.
	/// </summary>
	protected AVIPlayer( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Gets the package handle from Ixvotix.VideoLabBasic.Package. _VCL_InitializeDefaults calls
	/// this first and ignores the returned pointer.
	/// </summary>
	static private IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabBasic.Package.Get_Package();
	}

	/// <summary>
	/// Ordered setup: load the package, open the native "TVLAVIPlayer" instance unless Opened is
	/// true, initialize the base (always passing true for Opened), create the four event
	/// dispatchers, rebuild the PlaySegment child, then dispose, recreate and register each pin.
	/// Running it again replaces all of these objects.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		// The third OpenVcl argument is true in design mode or when no update is in progress. The
		// constructors that raise m_InUpdate therefore make it false outside design mode.
		if( !Opened )
			OpenVcl( "TVLAVIPlayer", FormInitSection, ( ( m_FromDesignMode ) || ( m_InUpdate == 0 ) ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnProgress.Dispatch = new global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnProgress( this );
		__m_VCL_OnStop.Dispatch = new global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnStop( this );
		__m_VCL_OnCaptionText.Dispatch = new global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnCaptionText( this );
		__m_VCL_OnError.Dispatch = new global::Ixvotix.VideoLab.LocalImports.AVIPlayer.__t_VCL_OnError( this );

		{
			// Same detach, rebuild, dispose sequence as the PlaySegment setter, but the new
			// segment is built from defaults rather than from a supplied value.
			global::System.IDisposable OldValue = __m_VCL_PlaySegment;

			Remove_VCL_Child( __m_VCL_PlaySegment );
			__m_VCL_PlaySegment = new AVIPlayerSegment( this, "PlaySegment" );
			Vcl.VclProperty.DisposeElement( ref OldValue );
		}

		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
		__m_VCL_AudioOutputPin = new global::OpenWire.Proxy.SourcePin( this, "AudioOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_PausePin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_EnablePin );
		__m_VCL_ProgressPin = new global::OpenWire.Proxy.StatePin( this, "ProgressPin" );
		__m_VCL_PausePin = new global::OpenWire.Proxy.StatePin( this, "PausePin" );
		__m_VCL_EnablePin = new global::OpenWire.Proxy.StatePin( this, "EnablePin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PausePin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_FileNamePin );
		__m_VCL_ClockPin = new global::OpenWire.Proxy.MultiSinkPin( this, "ClockPin" );
		__m_VCL_FileNamePin = new global::OpenWire.Proxy.SinkPin( this, "FileNamePin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
	}

	/// <summary>
	/// For each dispatcher that exists, this clears its references for the current handle, disposes
	/// it and sets it to null. A second call finds all four null and does nothing.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr Handle = Get_Own_Handle();

		if( __m_VCL_OnProgress.Dispatch != null )
		{
			__m_VCL_OnProgress.Dispatch.ClearReff( Handle );
			__m_VCL_OnProgress.Dispatch.Dispose();
			__m_VCL_OnProgress.Dispatch = null;
		}

		if( __m_VCL_OnStop.Dispatch != null )
		{
			__m_VCL_OnStop.Dispatch.ClearReff( Handle );
			__m_VCL_OnStop.Dispatch.Dispose();
			__m_VCL_OnStop.Dispatch = null;
		}

		if( __m_VCL_OnCaptionText.Dispatch != null )
		{
			__m_VCL_OnCaptionText.Dispatch.ClearReff( Handle );
			__m_VCL_OnCaptionText.Dispatch.Dispose();
			__m_VCL_OnCaptionText.Dispatch = null;
		}

		if( __m_VCL_OnError.Dispatch != null )
		{
			__m_VCL_OnError.Dispatch.ClearReff( Handle );
			__m_VCL_OnError.Dispatch.Dispose();
			__m_VCL_OnError.Dispatch = null;
		}

	}

	/// <summary>
	/// Releases this class's four dispatchers before the base releases its own.
	/// </summary>
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();

		base.VCL_ReleaseDelegates();
	}

	/// <summary>
	/// The finalizer disposes with disposing false, so __INT_Disposed skips releasing the
	/// dispatchers but still disposes the pins and the segment.
	/// </summary>
	~AVIPlayer()
	{
		Dispose( false );
	}

	/// <summary>
	/// The dispatchers are released only on an explicit dispose. Each pin is first handed to
	/// OWPinDispose, then all of them and PlaySegment are disposed through DisposeElement, and the
	/// base class runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
			VCL_Int_ReleaseDelegates();

		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProgressPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_PausePin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_EnablePin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_FileNamePin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_PlaySegment );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_PausePin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_EnablePin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_FileNamePin );
		base.__INT_Disposed( disposing );
	}

	/// <summary>
	/// Holds one slot per buffered property. Each slot remembers whether it was set (IsAssigned),
	/// so unset slots fall through to native or default values in the getters and are skipped by
	/// VCL_PopulateFromStorage.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string> FileName;
		public Vcl.VclTmpStorage<bool> RestartOnNewFile;
		public Vcl.VclTmpStorage<uint> PumpPriority;
		public Vcl.VclTmpStorage<bool> Enabled;
		public Vcl.VclTmpStorage<bool> Paused;
		public Vcl.VclTmpStorage<bool> AudioEnabled;
		public Vcl.VclTmpStorage<bool> Loop;
		public Vcl.VclTmpStorage<uint> AudioBuffersAhead;
		public Vcl.VclTmpStorage<global::Ixvotix.BasicLab.ClockSource> ClockSource;
		public Vcl.VclTmpStorage<bool> PumpAudio;
		public Vcl.VclTmpStorage<uint> InitialFrame;
		/// <summary>
		/// CurrentTime, CurrentFrame and Opened are written only through their setters, never by
		/// VCL_PopulateStorage.
		/// </summary>
		public Vcl.VclTmpStorage<long> CurrentTime;
		public Vcl.VclTmpStorage<uint> CurrentFrame;
		public Vcl.VclTmpStorage<bool> Opened;
	}

}

}
