/*
 * Exposes a native DVD player instance, reached through Get_Own_Handle(), as a designer component.
 * Settable scalar properties go into __VCL_TMP_Storage__ whenever that buffer exists or no handle
 * does; otherwise they go straight to the native instance. Once a handle exists,
 * VCL_PopulateFromStorage replays the buffer and rebinds the read-only sub-objects. Each event
 * keeps its managed delegate chain in a VclEventStorage whose dispatcher registers with the native
 * side. _VCL_InitializeDefaults must run first, because it creates the dispatchers, OpenWire pins
 * and sub-objects that the other members use.
 */
using System;
using Vcl;
using OpenWire.Proxy;
namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
/// <summary>
/// The static constructor maps the native class name TVLDVDPlayer to this type. Every public
/// constructor then opens the native instance through _VCL_InitializeDefaults; the protected one
/// leaves that step to its caller.
/// </summary>
[System.ComponentModel.Description(@"Plays DVDs.")]
[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.DVDPlayer.bmp")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
public class DVDPlayer : Vcl.VclComponent
{
	/// <summary>
	/// Each pin field is created and registered in _VCL_InitializeDefaults and replaced by its
	/// property setter. The pins are registered or unregistered together in _VCL_RegisterPins and
	/// _VCL_UnRegisterPins and released in __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	private OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;
	private OpenWire.Proxy.StatePin __m_VCL_ProgressPin;
	private OpenWire.Proxy.MultiSinkPin __m_VCL_UserControlInputPin;
	/// <summary>
	/// Progress and every event after it share one accessor pattern: the managed delegate chain
	/// lives in a VclEventStorage field, and its Dispatch object mirrors that chain to the native
	/// instance. VclEventStorage is a value type here: the field is never allocated, yet
	/// _VCL_InitializeDefaults assigns its Dispatch member directly. So each accessor edits a copy
	/// and stores it back.
	/// </summary>
	[System.ComponentModel.Description(@"Player progress notification event.")]
	public event Ixvotix.BasicLab.ProgressEvent Progress
	{
			add
			{
				// Copy out, combine, write back; editing only the copy would leave the field
				// unchanged.
				VclEventStorage<Ixvotix.BasicLab.ProgressEvent, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnProgress> e = __m_VCL_OnProgress;
				e.Value = (Ixvotix.BasicLab.ProgressEvent)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnProgress = e;
				// AddReff receives the whole combined chain, not just the added handler, along
				// with the current handle, which may still be zero. VCL_PopulateFromStorage later
				// calls CheckReff with the same chain once a handle exists.
				__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
			}
			remove
			{
				VclEventStorage<Ixvotix.BasicLab.ProgressEvent, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnProgress> e = __m_VCL_OnProgress;
				// Delegate.Remove returns null once the last handler has been removed, so
				// RemoveReff can receive a null chain.
				e.Value = (Ixvotix.BasicLab.ProgressEvent)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnProgress = e;
				__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
			}
	}

	/// <summary>
	/// Holds the Progress chain and its dispatcher; the dispatcher is created in
	/// _VCL_InitializeDefaults and released in VCL_Int_ReleaseDelegates.
	/// </summary>
	private VclEventStorage<Ixvotix.BasicLab.ProgressEvent, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnProgress> __m_VCL_OnProgress;

	/// <summary>
	/// Stopped uses the same copy, combine and write-back accessors as Progress, with a plain
	/// EventHandler chain.
	/// </summary>
	[System.ComponentModel.Description(@"On playback stop event.")]
	public event System.EventHandler Stopped
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnStop> e = __m_VCL_OnStop;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnStop = e;
				__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnStop> e = __m_VCL_OnStop;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnStop = e;
				__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
	}

	/// <summary>
	/// Separate storage from PlaybackStop; a handler added to Stopped is never passed to the
	/// PlaybackStop dispatcher.
	/// </summary>
	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnStop> __m_VCL_OnStop;

	/// <summary>
	/// Same accessor steps; from one event to the next, only the delegate type and the dispatcher
	/// type change.
	/// </summary>
	[System.ComponentModel.Description(@"On that playback stopped as the result of a call to the TVLDVDChapter.PlayChapters method.")]
	public event System.EventHandler ChapterAutoStop
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterAutoStop> e = __m_VCL_OnChapterAutoStop;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnChapterAutoStop = e;
				__m_VCL_OnChapterAutoStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChapterAutoStop.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterAutoStop> e = __m_VCL_OnChapterAutoStop;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnChapterAutoStop = e;
				__m_VCL_OnChapterAutoStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChapterAutoStop.Value );
			}
	}

	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterAutoStop> __m_VCL_OnChapterAutoStop;

	/// <summary>
	/// ChapterStart and TitleChange share the DVDIntegerChangeNotify delegate type but have
	/// separate fields and dispatchers, so adding a handler to one never registers it with the
	/// other.
	/// </summary>
	[System.ComponentModel.Description(@"On started playback of a new chapter.")]
	public event DVDIntegerChangeNotify ChapterStart
	{
			add
			{
				VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterStart> e = __m_VCL_OnChapterStart;
				e.Value = (DVDIntegerChangeNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnChapterStart = e;
				__m_VCL_OnChapterStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChapterStart.Value );
			}
			remove
			{
				VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterStart> e = __m_VCL_OnChapterStart;
				e.Value = (DVDIntegerChangeNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnChapterStart = e;
				__m_VCL_OnChapterStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChapterStart.Value );
			}
	}

	private VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterStart> __m_VCL_OnChapterStart;

	/// <summary>
	/// Parameterless event: the add accessor combines first and then calls AddReff with the full
	/// chain.
	/// </summary>
	[System.ComponentModel.Description(@"On whether a disc was ejected.")]
	public event System.EventHandler DiskEjected
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskEjected> e = __m_VCL_OnDiskEjected;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnDiskEjected = e;
				__m_VCL_OnDiskEjected.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDiskEjected.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskEjected> e = __m_VCL_OnDiskEjected;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnDiskEjected = e;
				__m_VCL_OnDiskEjected.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDiskEjected.Value );
			}
	}

	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskEjected> __m_VCL_OnDiskEjected;

	/// <summary>
	/// Kept apart from DiskEjected; subscribing to both takes two separate additions.
	/// </summary>
	[System.ComponentModel.Description(@"On whether a disc was inserted into the drive.")]
	public event System.EventHandler DiskInserted
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskInserted> e = __m_VCL_OnDiskInserted;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnDiskInserted = e;
				__m_VCL_OnDiskInserted.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDiskInserted.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskInserted> e = __m_VCL_OnDiskInserted;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnDiskInserted = e;
				__m_VCL_OnDiskInserted.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDiskInserted.Value );
			}
	}

	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskInserted> __m_VCL_OnDiskInserted;

	/// <summary>
	/// Uses DVDDomainChangeNotify, the delegate type that _TVLDVDDomainChangeNotify_EventHandler_
	/// is built on.
	/// </summary>
	[System.ComponentModel.Description(@"On new DVD player's domain.")]
	public event DVDDomainChangeNotify DomainChange
	{
			add
			{
				VclEventStorage<DVDDomainChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDomainChange> e = __m_VCL_OnDomainChange;
				e.Value = (DVDDomainChangeNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnDomainChange = e;
				__m_VCL_OnDomainChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDomainChange.Value );
			}
			remove
			{
				VclEventStorage<DVDDomainChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDomainChange> e = __m_VCL_OnDomainChange;
				e.Value = (DVDDomainChangeNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnDomainChange = e;
				__m_VCL_OnDomainChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDomainChange.Value );
			}
	}

	private VclEventStorage<DVDDomainChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDomainChange> __m_VCL_OnDomainChange;

	/// <summary>
	/// PlaybackStop delivers a reason through DVDPlayStoppedNotify, whereas Stopped is a plain
	/// EventHandler; the two have separate chains and dispatchers.
	/// </summary>
	[System.ComponentModel.Description(@"On playback stop event.")]
	public event DVDPlayStoppedNotify PlaybackStop
	{
			add
			{
				VclEventStorage<DVDPlayStoppedNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlaybackStop> e = __m_VCL_OnPlaybackStop;
				e.Value = (DVDPlayStoppedNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnPlaybackStop = e;
				__m_VCL_OnPlaybackStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnPlaybackStop.Value );
			}
			remove
			{
				VclEventStorage<DVDPlayStoppedNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlaybackStop> e = __m_VCL_OnPlaybackStop;
				e.Value = (DVDPlayStoppedNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnPlaybackStop = e;
				__m_VCL_OnPlaybackStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnPlaybackStop.Value );
			}
	}

	private VclEventStorage<DVDPlayStoppedNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlaybackStop> __m_VCL_OnPlaybackStop;

	/// <summary>
	/// Same accessor steps as the other parameterless events.
	/// </summary>
	[System.ComponentModel.Description(@"On finished playing the specified title segment.")]
	public event System.EventHandler PlayPeriodAutoStop
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlayPeriodAutoStop> e = __m_VCL_OnPlayPeriodAutoStop;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnPlayPeriodAutoStop = e;
				__m_VCL_OnPlayPeriodAutoStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnPlayPeriodAutoStop.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlayPeriodAutoStop> e = __m_VCL_OnPlayPeriodAutoStop;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnPlayPeriodAutoStop = e;
				__m_VCL_OnPlayPeriodAutoStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnPlayPeriodAutoStop.Value );
			}
	}

	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlayPeriodAutoStop> __m_VCL_OnPlayPeriodAutoStop;

	/// <summary>
	/// Second DVDIntegerChangeNotify event, with its own storage and dispatcher.
	/// </summary>
	[System.ComponentModel.Description(@"On when the current title number changes.")]
	public event DVDIntegerChangeNotify TitleChange
	{
			add
			{
				VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnTitleChange> e = __m_VCL_OnTitleChange;
				e.Value = (DVDIntegerChangeNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnTitleChange = e;
				__m_VCL_OnTitleChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnTitleChange.Value );
			}
			remove
			{
				VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnTitleChange> e = __m_VCL_OnTitleChange;
				e.Value = (DVDIntegerChangeNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnTitleChange = e;
				__m_VCL_OnTitleChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnTitleChange.Value );
			}
	}

	private VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnTitleChange> __m_VCL_OnTitleChange;

	/// <summary>
	/// Parameterless event following the same pattern.
	/// </summary>
	[System.ComponentModel.Description(@"On the DVD can't play automatically.")]
	public event System.EventHandler NoAutoPlay
	{
			add
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnNoAutoPlay> e = __m_VCL_OnNoAutoPlay;
				e.Value = (System.EventHandler)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnNoAutoPlay = e;
				__m_VCL_OnNoAutoPlay.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnNoAutoPlay.Value );
			}
			remove
			{
				VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnNoAutoPlay> e = __m_VCL_OnNoAutoPlay;
				e.Value = (System.EventHandler)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnNoAutoPlay = e;
				__m_VCL_OnNoAutoPlay.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnNoAutoPlay.Value );
			}
	}

	private VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnNoAutoPlay> __m_VCL_OnNoAutoPlay;

	/// <summary>
	/// Uses DVDOptionsChangeNotify, the delegate type whose handler base builds a
	/// DVDAvailableOptions from the native int.
	/// </summary>
	[System.ComponentModel.Description(@"On available set of interface methods has changed.")]
	public event DVDOptionsChangeNotify OptionsChange
	{
			add
			{
				VclEventStorage<DVDOptionsChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnOptionsChange> e = __m_VCL_OnOptionsChange;
				e.Value = (DVDOptionsChangeNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnOptionsChange = e;
				__m_VCL_OnOptionsChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnOptionsChange.Value );
			}
			remove
			{
				VclEventStorage<DVDOptionsChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnOptionsChange> e = __m_VCL_OnOptionsChange;
				e.Value = (DVDOptionsChangeNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnOptionsChange = e;
				__m_VCL_OnOptionsChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnOptionsChange.Value );
			}
	}

	private VclEventStorage<DVDOptionsChangeNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnOptionsChange> __m_VCL_OnOptionsChange;

	/// <summary>
	/// DVDError and DVDWarning follow the same steps with their own notify delegate types.
	/// </summary>
	[System.ComponentModel.Description(@"On a DVD error condition.")]
	public event DVDErrorNotify DVDError
	{
			add
			{
				VclEventStorage<DVDErrorNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDError> e = __m_VCL_OnDVDError;
				e.Value = (DVDErrorNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnDVDError = e;
				__m_VCL_OnDVDError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDVDError.Value );
			}
			remove
			{
				VclEventStorage<DVDErrorNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDError> e = __m_VCL_OnDVDError;
				e.Value = (DVDErrorNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnDVDError = e;
				__m_VCL_OnDVDError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDVDError.Value );
			}
	}

	private VclEventStorage<DVDErrorNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDError> __m_VCL_OnDVDError;

	[System.ComponentModel.Description(@"On a DVD warning condition.")]
	public event DVDWarningNotify DVDWarning
	{
			add
			{
				VclEventStorage<DVDWarningNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDWarning> e = __m_VCL_OnDVDWarning;
				e.Value = (DVDWarningNotify)System.Delegate.Combine( e.Value, value);
				__m_VCL_OnDVDWarning = e;
				__m_VCL_OnDVDWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDVDWarning.Value );
			}
			remove
			{
				VclEventStorage<DVDWarningNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDWarning> e = __m_VCL_OnDVDWarning;
				e.Value = (DVDWarningNotify)System.Delegate.Remove( e.Value, value);
				__m_VCL_OnDVDWarning = e;
				__m_VCL_OnDVDWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDVDWarning.Value );
			}
	}

	private VclEventStorage<DVDWarningNotify, Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDWarning> __m_VCL_OnDVDWarning;

	/// <summary>
	/// Assigning a pin does not install the assigned object itself. A new SourcePin named OutputPin
	/// is built from this component and the assigned value, then registered with OpenWire.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"The Video Output Pin of the component.")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}
		set
		{
			OpenWire.Proxy.SourcePin oldValue = OutputPin;
			// The current pin field is handed to DisposeElement by reference before the
			// replacement is created.
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			// Registering at once makes the new pin known to OpenWire without waiting for
			// _VCL_RegisterPins.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			oldValue .Dispose();
		}
	}

	/// <summary>
	/// Same replacement steps as OutputPin, under the pin name AudioOutputPin.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"The Audio Output Pin of the player.")]
	public virtual OpenWire.Proxy.SourcePin AudioOutputPin
	{
		get
		{
			return __m_VCL_AudioOutputPin;
		}
		set
		{
			OpenWire.Proxy.SourcePin oldValue = AudioOutputPin;
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
			__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
			oldValue .Dispose();
		}
	}

	/// <summary>
	/// A StatePin rather than a SourcePin, replaced in the same way.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"The Play Progress Pin.")]
	public virtual OpenWire.Proxy.StatePin ProgressPin
	{
		get
		{
			return __m_VCL_ProgressPin;
		}
		set
		{
			OpenWire.Proxy.StatePin oldValue = ProgressPin;
			VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
			__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
			oldValue .Dispose();
		}
	}

	/// <summary>
	/// The only sink pin: a MultiSinkPin, replaced in the same way as the output pins.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"User control multi sink pin.")]
	public virtual OpenWire.Proxy.MultiSinkPin UserControlInputPin
	{
		get
		{
			return __m_VCL_UserControlInputPin;
		}
		set
		{
			OpenWire.Proxy.MultiSinkPin oldValue = UserControlInputPin;
			VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_UserControlInputPin );
			__m_VCL_UserControlInputPin = new OpenWire.Proxy.MultiSinkPin( this, "UserControlInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
			oldValue .Dispose();
		}
	}

	/// <summary>
	/// Settings sub-object that the setter and _VCL_InitializeDefaults replace rather than modify.
	/// </summary>
	private DVDMenu __m_VCL_Menu;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Allows access to the DVD menu.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDMenu Menu
	{
		get
		{
			return __m_VCL_Menu;
		}
		// Replacement order: remember the old child, detach it from this component, build a new
		// DVDMenu from this component, the name Menu and the assigned object, and only then
		// dispose the old one.
		set
		{
			// Typed as IDisposable so that the shared DisposeElement<IDisposable> call can release
			// it.
			IDisposable oldValue = __m_VCL_Menu;
			Remove_VCL_Child( __m_VCL_Menu );
			__m_VCL_Menu = new DVDMenu( this, "Menu", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			// The assigned object is disposed after the new one has been built from it, so a
			// caller must not keep using the instance it assigned.
			value.Dispose();
		}
	}

	/// <summary>
	/// Read-only. It is bound to the native Stills sub-handle when a handle exists, or to
	/// IntPtr.Zero otherwise, and VCL_PopulateFromStorage rebuilds it after a handle appears.
	/// </summary>
	private DVDStills __m_VCL_Stills;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Allows access to the DVD stills settings.")]
	public virtual DVDStills Stills
	{
		get
		{
			return __m_VCL_Stills;
		}
	}

	/// <summary>
	/// Video, Audio, SubPicture, ClosedCaptions, ParentalLevel, Graph, VideoPreview and
	/// AudioPreview all use the Menu setter steps, each under its own name.
	/// </summary>
	private DVDVideo __m_VCL_Video;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Allows access to the DVD video parameters.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDVideo Video
	{
		get
		{
			return __m_VCL_Video;
		}
		set
		{
			IDisposable oldValue = __m_VCL_Video;
			Remove_VCL_Child( __m_VCL_Video );
			__m_VCL_Video = new DVDVideo( this, "Video", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// The setter disposes the assigned object after building the replacement, as the Menu setter
	/// does.
	/// </summary>
	private DVDAudio __m_VCL_Audio;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Returns the DVD audio information.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDAudio Audio
	{
		get
		{
			return __m_VCL_Audio;
		}
		set
		{
			IDisposable oldValue = __m_VCL_Audio;
			Remove_VCL_Child( __m_VCL_Audio );
			__m_VCL_Audio = new DVDAudio( this, "Audio", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Built by name in _VCL_InitializeDefaults, like the other settings sub-objects.
	/// </summary>
	private DVDSubPicture __m_VCL_SubPicture;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Allows access to the subpicture settings.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDSubPicture SubPicture
	{
		get
		{
			return __m_VCL_SubPicture;
		}
		set
		{
			IDisposable oldValue = __m_VCL_SubPicture;
			Remove_VCL_Child( __m_VCL_SubPicture );
			__m_VCL_SubPicture = new DVDSubPicture( this, "SubPicture", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	private DVDClosedCaptions __m_VCL_ClosedCaptions;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Allows access to the DVD closed captions properties.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDClosedCaptions ClosedCaptions
	{
		get
		{
			return __m_VCL_ClosedCaptions;
		}
		set
		{
			IDisposable oldValue = __m_VCL_ClosedCaptions;
			Remove_VCL_Child( __m_VCL_ClosedCaptions );
			__m_VCL_ClosedCaptions = new DVDClosedCaptions( this, "ClosedCaptions", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Replaced as a whole on assignment; the assigned settings object is disposed afterwards.
	/// </summary>
	private DVDParentalLevelSettings __m_VCL_ParentalLevel;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Specifies the DVD parental settings.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DVDParentalLevelSettings ParentalLevel
	{
		get
		{
			return __m_VCL_ParentalLevel;
		}
		set
		{
			IDisposable oldValue = __m_VCL_ParentalLevel;
			Remove_VCL_Child( __m_VCL_ParentalLevel );
			__m_VCL_ParentalLevel = new DVDParentalLevelSettings( this, "ParentalLevel", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// DirectShow graph settings use the AudioLab DSGraph type, but are replaced exactly like the
	/// VideoLab sub-objects.
	/// </summary>
	private Ixvotix.AudioLab.DSGraph __m_VCL_Graph;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"The DirectShow Graph.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual Ixvotix.AudioLab.DSGraph Graph
	{
		get
		{
			return __m_VCL_Graph;
		}
		set
		{
			IDisposable oldValue = __m_VCL_Graph;
			Remove_VCL_Child( __m_VCL_Graph );
			__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Same replacement steps as the other settings sub-objects.
	/// </summary>
	private DVDVideoPreview __m_VCL_VideoPreview;
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Controls the video preview.")]
	public virtual DVDVideoPreview VideoPreview
	{
		get
		{
			return __m_VCL_VideoPreview;
		}
		set
		{
			IDisposable oldValue = __m_VCL_VideoPreview;
			Remove_VCL_Child( __m_VCL_VideoPreview );
			__m_VCL_VideoPreview = new DVDVideoPreview( this, "VideoPreview", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// The audio preview uses DSAudioPreview and is replaced the same way.
	/// </summary>
	private DSAudioPreview __m_VCL_AudioPreview;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Enables Audio Preview.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual DSAudioPreview AudioPreview
	{
		get
		{
			return __m_VCL_AudioPreview;
		}
		set
		{
			IDisposable oldValue = __m_VCL_AudioPreview;
			Remove_VCL_Child( __m_VCL_AudioPreview );
			__m_VCL_AudioPreview = new DSAudioPreview( this, "AudioPreview", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// AspectRatio, Interlacing, Text, Titles and Volume are read-only like Stills: bound to native
	/// sub-handles when available, and rebuilt by VCL_PopulateFromStorage.
	/// </summary>
	private BasicAspectRatio __m_VCL_AspectRatio;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns information about the video aspect ratio.")]
	public virtual BasicAspectRatio AspectRatio
	{
		get
		{
			return __m_VCL_AspectRatio;
		}
	}

	/// <summary>
	/// Bound to IntPtr.Zero until a native handle exists.
	/// </summary>
	private DSVideoInterlacing __m_VCL_Interlacing;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns information about the video interlacing.")]
	public virtual DSVideoInterlacing Interlacing
	{
		get
		{
			return __m_VCL_Interlacing;
		}
	}

	/// <summary>
	/// Read-only; rebuilt around the native Text sub-handle when storage is applied.
	/// </summary>
	private DVDText __m_VCL_Text;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns the DVD texts information.")]
	public virtual DVDText Text
	{
		get
		{
			return __m_VCL_Text;
		}
	}

	/// <summary>
	/// Read-only; rebuilt around the native Titles sub-handle when storage is applied.
	/// </summary>
	private DVDTitles __m_VCL_Titles;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Allows access to the DVD volume titles.")]
	public virtual DVDTitles Titles
	{
		get
		{
			return __m_VCL_Titles;
		}
	}

	/// <summary>
	/// Read-only; rebuilt around the native Volume sub-handle when storage is applied.
	/// </summary>
	private DVDVolume __m_VCL_Volume;
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Allows access to the DVD volume information.")]
	public virtual DVDVolume Volume
	{
		get
		{
			return __m_VCL_Volume;
		}
	}

	/// <summary>
	/// Buffered string property; it reads as the empty string when neither the buffer nor a handle
	/// supplies a value.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( "" )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Specifies the path for the DVD-Video volume to play.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual String Path
	{
		get
		{
			return __VCL_Getter_Path( "" );
		}
		set
		{			
			// Without a native handle, a buffer is created so that the value is not lost.
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			// An existing buffer takes the write even when a handle exists; the value reaches the
			// native instance only when there is no buffer. VCL_PopulateFromStorage clears the
			// field before replaying, so its writes pass through here to the native setter.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Path .Set( value );
				// Returning here keeps a buffered write from also going to the native instance.
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Path( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order is an assigned buffer slot, then the native instance, then the caller's
	/// default. Example: with no handle, once Path has been set its slot is assigned and returned;
	/// with a handle and no buffer, the native string is read.
	/// </summary>
	protected String __VCL_Getter_Path( String _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Path.IsAssigned() )
				return __VCL_TMP_Storage__.Path .Get();
		}
		// The native getter returns a string instance that VCL_GetStringFromInstance_Release turns
		// into a managed string.
		if( Get_Own_Handle() != IntPtr.Zero )
			return Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Path( Get_Own_Handle() ) );
		return _default_value_;
	}

	/// <summary>
	/// Same buffering rules as Path; it reads false when nothing supplies a value.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Enables/Disables the player.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual bool Enabled
	{
		get
		{
			return __VCL_Getter_Enabled( false );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
				return __VCL_TMP_Storage__.Enabled .Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Enabled( Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// Buffered like Enabled. Setting it writes the native property, while the Pause and Resume
	/// methods call separate native methods.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Pauses or resumes the playback.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual bool Paused
	{
		get
		{
			return __VCL_Getter_Paused( false );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Paused .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Paused( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_Paused( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Paused.IsAssigned() )
				return __VCL_TMP_Storage__.Paused .Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Paused( Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// Falls back to true when unresolved, matching its DefaultValue attribute, unlike the other
	/// buffered booleans.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description(@"Specifies if the video and audio output pins can be ignored.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public virtual bool CanIgnoreOutputs
	{
		get
		{
			return __VCL_Getter_CanIgnoreOutputs( true );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CanIgnoreOutputs .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CanIgnoreOutputs( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_CanIgnoreOutputs( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CanIgnoreOutputs.IsAssigned() )
				return __VCL_TMP_Storage__.CanIgnoreOutputs .Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanIgnoreOutputs( Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// HasProgress and the Can* flags below are read from the native instance on every access and
	/// are never buffered, so VCL_PopulateStorage does not snapshot them.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can show progress information.")]
	public virtual bool HasProgress
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_HasProgress( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can play backwards.")]
	public virtual bool CanPlayBackwards
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPlayBackwards( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can play forwards.")]
	public virtual bool CanPlayForwards
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPlayForwards( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can stop.")]
	public virtual bool CanStop
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanStop( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can resume playing.")]
	public virtual bool CanResume
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanResume( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player can pause playing.")]
	public virtual bool CanPause
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPause( Get_Own_Handle() );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the playback position can be set.")]
	public virtual bool CanSeek
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanSeek( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Returned unchanged from the native instance; not buffered.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns a system-generated 64-bit identification number for the specified DVD.")]
	public virtual long DiscID
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DiscID( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Not buffered; read from the native instance on each access.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns the domain in which the DVD Navigator is currently located.")]
	public virtual DVDDomain Domain
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Domain( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Total time as a long, read natively each time; CurrentTime is the buffered counterpart that
	/// can also be set.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"The total time of the DVD title.")]
	public virtual long DurationTime
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DurationTime( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Buffered with a default of 0. VCL_PopulateStorage does not snapshot it, so a buffered value
	/// exists only after an explicit set.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Current time being played.")]
	public virtual long CurrentTime
	{
		get
		{
			return __VCL_Getter_CurrentTime( (long)0 );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentTime .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CurrentTime( Get_Own_Handle(), value );
		}
	}
	protected long __VCL_Getter_CurrentTime( long _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CurrentTime.IsAssigned() )
				return __VCL_TMP_Storage__.CurrentTime .Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CurrentTime( Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// Read-only time code, filled through an out parameter on every access; it has no buffer slot.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"The total time code of the DVD title.")]
	public virtual DVDTime DurationTimeCode
	{
		get
		{
			return __VCL_Getter_DurationTimeCode();
		}
	}
	protected DVDTime __VCL_Getter_DurationTimeCode()
	{
		DVDTime val;
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DurationTimeCode( Get_Own_Handle(), out val );
		return val;
	}

	/// <summary>
	/// Buffered DVDTime; when nothing supplies a value, the getter returns a default-constructed
	/// DVDTime.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Current time code position of the playback.")]
	public virtual DVDTime CurrentTimeCode
	{
		get
		{
			return __VCL_Getter_CurrentTimeCode( new DVDTime() );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentTimeCode .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CurrentTimeCode( Get_Own_Handle(), value );
		}
	}
	protected DVDTime __VCL_Getter_CurrentTimeCode( DVDTime _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CurrentTimeCode.IsAssigned() )
				return __VCL_TMP_Storage__.CurrentTimeCode .Get();
		}
		// With a handle, the native getter fills the struct through an out parameter.
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			DVDTime val;
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CurrentTimeCode( Get_Own_Handle(), out val );
			return val;
		}
		return _default_value_;
	}

	/// <summary>
	/// Buffered like CurrentTimeCode; it is replayed last in VCL_PopulateFromStorage, after the
	/// time values.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Gets or sets the current playback position.")]
	public virtual DVDPosition Position
	{
		get
		{
			return __VCL_Getter_Position( new DVDPosition() );
		}
		set
		{			
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Position .Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Position( Get_Own_Handle(), value );
		}
	}
	protected DVDPosition __VCL_Getter_Position( DVDPosition _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Position.IsAssigned() )
				return __VCL_TMP_Storage__.Position .Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			DVDPosition val;
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Position( Get_Own_Handle(), out val );
			return val;
		}
		return _default_value_;
	}

	/// <summary>
	/// Returns the IDvdControl2 interface that the native instance hands back through an out
	/// parameter; nothing is cached.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"IDvdControl2 interface of the DirectShow graph.")]
	public virtual DirectShow.IDvdControl2 DvdControl2
	{
		get
		{
			DirectShow.IDvdControl2 DvdControl2_val;
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DvdControl2( Get_Own_Handle(), out DvdControl2_val );
			return DvdControl2_val;
		}
	}

	/// <summary>
	/// Same as DvdControl2, but for IDvdInfo2.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"IDvdInfo2 interface of the DirectShow graph.")]
	public virtual DirectShow.IDvdInfo2 DVDInfo2
	{
		get
		{
			DirectShow.IDvdInfo2 DVDInfo2_val;
			Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DVDInfo2( Get_Own_Handle(), out DVDInfo2_val );
			return DVDInfo2_val;
		}
	}

	/// <summary>
	/// Read natively on each access.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Indicates if the DVD player is running.")]
	public virtual bool Running
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Running( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Pause, Resume, Start, Stop, Open and Close forward directly to native methods with the
	/// current handle; unlike the property setters, they are not buffered.
	/// </summary>
	public void Pause()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Pause( Get_Own_Handle() );
	}
	public void Resume()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Resume( Get_Own_Handle() );
	}
	public void Start()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Start( Get_Own_Handle() );
	}
	public void Stop()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Stop( Get_Own_Handle() );
	}
	public void Open()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Open( Get_Own_Handle() );
	}
	public void Close()
	{
		Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Close( Get_Own_Handle() );
	}
	/// <summary>
	/// Returns the native bool result for playing forwards at ASpeed unchanged.
	/// </summary>
	public bool PlayForwards( Double ASpeed )
	{
		return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_PlayForwards_o_Real( Get_Own_Handle(), ASpeed );
	}

	/// <summary>
	/// Backward counterpart of PlayForwards, also returning the native result.
	/// </summary>
	public bool PlayBackwards( Double ASpeed )
	{
		return Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_PlayBackwards_o_Real( Get_Own_Handle(), ASpeed );
	}

	/// <summary>
	/// Registers all four pins, then lets the base register its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
		base._VCL_RegisterPins();
	}
	/// <summary>
	/// Reverse step: reports all four pins deleted, then lets the base do the same.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProgressPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_UserControlInputPin );
		base._VCL_UnRegisterPins();
	}

    /// <summary>
    /// Drops the buffer without applying it, so any value set while no handle existed is discarded.
    /// It then asks every sub-object to drop its own buffer before the base does.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
    	__VCL_TMP_Storage__ = null;
		// Each sub-object field is used without a null check, so all of them must already have
		// been created by _VCL_InitializeDefaults.
		__m_VCL_Menu.VCL_DestroyIntStorage();
		__m_VCL_Stills.VCL_DestroyIntStorage();
		__m_VCL_Video.VCL_DestroyIntStorage();
		__m_VCL_Audio.VCL_DestroyIntStorage();
		__m_VCL_SubPicture.VCL_DestroyIntStorage();
		__m_VCL_ClosedCaptions.VCL_DestroyIntStorage();
		__m_VCL_ParentalLevel.VCL_DestroyIntStorage();
		__m_VCL_Graph.VCL_DestroyIntStorage();
		__m_VCL_VideoPreview.VCL_DestroyIntStorage();
		__m_VCL_AudioPreview.VCL_DestroyIntStorage();
		__m_VCL_AspectRatio.VCL_DestroyIntStorage();
		__m_VCL_Interlacing.VCL_DestroyIntStorage();
		__m_VCL_Text.VCL_DestroyIntStorage();
		__m_VCL_Titles.VCL_DestroyIntStorage();
		__m_VCL_Volume.VCL_DestroyIntStorage();
     	base.VCL_DestroyIntStorage();
    }

	/// <summary>
	/// Acts only outside an update, when m_InUpdate is zero: it runs _VCL_InitializeDefaults and,
	/// unless FromAddRange is true, discards every buffer. With FromAddRange true, the buffers are
	/// kept.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			// With Opened false, OpenVcl is always called here, and its third argument is true
			// because m_InUpdate is zero.
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

    /// <summary>
    /// Creates a buffer only when none exists, so an existing buffer keeps its values. With a
    /// handle, Path, Enabled, Paused and CanIgnoreOutputs are copied in: each getter finds its slot
    /// in the new buffer unassigned and falls through to the native read.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
		if( __VCL_TMP_Storage__ == null )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.Path .Set( Path );
				__VCL_TMP_Storage__.Enabled .Set( Enabled );
				__VCL_TMP_Storage__.Paused .Set( Paused );
				__VCL_TMP_Storage__.CanIgnoreOutputs .Set( CanIgnoreOutputs );
			}
		}
		// The base populates its own storage whether or not a new buffer was created here.
		base.VCL_PopulateStorage( InvalidateHandle );
    }

	/// <summary>
	/// True whenever a buffer exists, whichever of its slots are assigned.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

   	/// <summary>
   	/// Does nothing in this class until a native handle exists; the base is called either way.
   	/// </summary>
   	public override void VCL_PopulateFromStorage()
    {
		IntPtr hOwner = Get_Own_Handle();
		if( hOwner != IntPtr.Zero )
		{
			// Each read-only sub-object is rebuilt around its native sub-handle, with the previous
			// instance passed as the third argument. The previous instance is detached before the
			// new one is built and disposed afterwards.
			IDisposable oldValue;
			oldValue = __m_VCL_Stills;
			Remove_VCL_Child( __m_VCL_Stills );
			__m_VCL_Stills = new DVDStills( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Stills( Get_Own_Handle() ), __m_VCL_Stills );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			oldValue = __m_VCL_AspectRatio;
			Remove_VCL_Child( __m_VCL_AspectRatio );
			__m_VCL_AspectRatio = new BasicAspectRatio( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_AspectRatio( Get_Own_Handle() ), __m_VCL_AspectRatio );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			oldValue = __m_VCL_Interlacing;
			Remove_VCL_Child( __m_VCL_Interlacing );
			__m_VCL_Interlacing = new DSVideoInterlacing( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Interlacing( Get_Own_Handle() ), __m_VCL_Interlacing );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			oldValue = __m_VCL_Text;
			Remove_VCL_Child( __m_VCL_Text );
			__m_VCL_Text = new DVDText( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Text( Get_Own_Handle() ), __m_VCL_Text );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			oldValue = __m_VCL_Titles;
			Remove_VCL_Child( __m_VCL_Titles );
			__m_VCL_Titles = new DVDTitles( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Titles( Get_Own_Handle() ), __m_VCL_Titles );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			oldValue = __m_VCL_Volume;
			Remove_VCL_Child( __m_VCL_Volume );
			__m_VCL_Volume = new DVDVolume( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Volume( Get_Own_Handle() ), __m_VCL_Volume );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			// The buffer is taken and the field cleared before replay; while the field is set, the
			// property setters would write back into a buffer instead of the native instance.
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ LTmpStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				// Slots are replayed in declaration order, from Path to Position, and unassigned
				// slots are skipped, so native values that were not set while buffered stay as
				// they are.
				if( LTmpStorage.Path.IsAssigned() )
					Path = LTmpStorage.Path.Get();
				if( LTmpStorage.Enabled.IsAssigned() )
					Enabled = LTmpStorage.Enabled.Get();
				if( LTmpStorage.Paused.IsAssigned() )
					Paused = LTmpStorage.Paused.Get();
				if( LTmpStorage.CanIgnoreOutputs.IsAssigned() )
					CanIgnoreOutputs = LTmpStorage.CanIgnoreOutputs.Get();
				if( LTmpStorage.CurrentTime.IsAssigned() )
					CurrentTime = LTmpStorage.CurrentTime.Get();
				if( LTmpStorage.CurrentTimeCode.IsAssigned() )
					CurrentTimeCode = LTmpStorage.CurrentTimeCode.Get();
				if( LTmpStorage.Position.IsAssigned() )
					Position = LTmpStorage.Position.Get();
			}
			// CheckReff gives each current delegate chain to its dispatcher with the new handle,
			// covering handlers added while AddReff had only a zero handle.
			__m_VCL_OnProgress.Dispatch.CheckReff( hOwner, __m_VCL_OnProgress.Value );
			__m_VCL_OnStop.Dispatch.CheckReff( hOwner, __m_VCL_OnStop.Value );
			__m_VCL_OnChapterAutoStop.Dispatch.CheckReff( hOwner, __m_VCL_OnChapterAutoStop.Value );
			__m_VCL_OnChapterStart.Dispatch.CheckReff( hOwner, __m_VCL_OnChapterStart.Value );
			__m_VCL_OnDiskEjected.Dispatch.CheckReff( hOwner, __m_VCL_OnDiskEjected.Value );
			__m_VCL_OnDiskInserted.Dispatch.CheckReff( hOwner, __m_VCL_OnDiskInserted.Value );
			__m_VCL_OnDomainChange.Dispatch.CheckReff( hOwner, __m_VCL_OnDomainChange.Value );
			__m_VCL_OnPlaybackStop.Dispatch.CheckReff( hOwner, __m_VCL_OnPlaybackStop.Value );
			__m_VCL_OnPlayPeriodAutoStop.Dispatch.CheckReff( hOwner, __m_VCL_OnPlayPeriodAutoStop.Value );
			__m_VCL_OnTitleChange.Dispatch.CheckReff( hOwner, __m_VCL_OnTitleChange.Value );
			__m_VCL_OnNoAutoPlay.Dispatch.CheckReff( hOwner, __m_VCL_OnNoAutoPlay.Value );
			__m_VCL_OnOptionsChange.Dispatch.CheckReff( hOwner, __m_VCL_OnOptionsChange.Value );
			__m_VCL_OnDVDError.Dispatch.CheckReff( hOwner, __m_VCL_OnDVDError.Value );
			__m_VCL_OnDVDWarning.Dispatch.CheckReff( hOwner, __m_VCL_OnDVDWarning.Value );
		}
		base.VCL_PopulateFromStorage();
    }

	/// <summary>
	/// Null means property access goes to the native instance; non-null means writes are buffered
	/// and reads prefer assigned slots.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// One slot per buffered property; IsAssigned separates a value that was set from a slot that
    /// was never touched.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
		public VclTmpStorage<String> Path;
		public VclTmpStorage<bool> Enabled;
		public VclTmpStorage<bool> Paused;
		public VclTmpStorage<bool> CanIgnoreOutputs;
		public VclTmpStorage<long> CurrentTime;
		public VclTmpStorage<DVDTime> CurrentTimeCode;
		public VclTmpStorage<DVDPosition> Position;
    }

	/// <summary>
	/// Runs once per type and maps the native class name to this managed type name.
	/// </summary>
	static DVDPlayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDVDPlayer", "Ixvotix.VideoLab.DVDPlayer" );
	}
	/// <summary>
	/// Empty static method; calling it makes the runtime run the static constructor above if it has
	/// not run yet.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Returns the package handle from Package.Get_Package; _VCL_InitializeDefaults calls it first
	/// and does not keep the result.
	/// </summary>
	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}
	/// <summary>
	/// Builds all managed state around the native instance, in this order: package, native
	/// instance, base defaults, event dispatchers, pins, then sub-objects. Running it again
	/// replaces every dispatcher, pin and sub-object.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		// OpenVcl's third argument is true in design mode or outside an update, so constructors
		// that raise m_InUpdate around this call pass only m_FromDesignMode.
		if( !Opened ) 
			base.OpenVcl( "TVLDVDPlayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		// The base always receives true for Opened, because the native instance was opened just
		// above or by the caller.
		base._VCL_InitializeDefaults(FormInitSection, true );
		// New dispatchers replace any earlier ones, and each receives this component.
		__m_VCL_OnProgress.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnProgress( this );
		__m_VCL_OnStop.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnStop( this );
		__m_VCL_OnChapterAutoStop.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterAutoStop( this );
		__m_VCL_OnChapterStart.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnChapterStart( this );
		__m_VCL_OnDiskEjected.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskEjected( this );
		__m_VCL_OnDiskInserted.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDiskInserted( this );
		__m_VCL_OnDomainChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDomainChange( this );
		__m_VCL_OnPlaybackStop.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlaybackStop( this );
		__m_VCL_OnPlayPeriodAutoStop.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnPlayPeriodAutoStop( this );
		__m_VCL_OnTitleChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnTitleChange( this );
		__m_VCL_OnNoAutoPlay.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnNoAutoPlay( this );
		__m_VCL_OnOptionsChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnOptionsChange( this );
		__m_VCL_OnDVDError.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDError( this );
		__m_VCL_OnDVDWarning.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDPlayer.__t_VCL_OnDVDWarning( this );
		// Each pin is released, recreated with only this component and its name, and registered.
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
		__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
		__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
		VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_UserControlInputPin );
		__m_VCL_UserControlInputPin = new OpenWire.Proxy.MultiSinkPin( this, "UserControlInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
		// Settings sub-objects are built by name. The native-backed ones are bound to a native
		// sub-handle only when a handle exists, and to IntPtr.Zero otherwise. In each case the old
		// instance is detached first and disposed after its replacement exists.
		IDisposable oldValue;
		oldValue = __m_VCL_Menu;
		Remove_VCL_Child( __m_VCL_Menu );
		__m_VCL_Menu = new DVDMenu( this, "Menu" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Stills;
		Remove_VCL_Child( __m_VCL_Stills );
		// With no handle, Stills is bound to IntPtr.Zero until VCL_PopulateFromStorage rebinds it.
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_Stills = new DVDStills( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Stills( Get_Own_Handle() ) );
		else
			__m_VCL_Stills = new DVDStills( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Video;
		Remove_VCL_Child( __m_VCL_Video );
		__m_VCL_Video = new DVDVideo( this, "Video" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Audio;
		Remove_VCL_Child( __m_VCL_Audio );
		__m_VCL_Audio = new DVDAudio( this, "Audio" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_SubPicture;
		Remove_VCL_Child( __m_VCL_SubPicture );
		__m_VCL_SubPicture = new DVDSubPicture( this, "SubPicture" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_ClosedCaptions;
		Remove_VCL_Child( __m_VCL_ClosedCaptions );
		__m_VCL_ClosedCaptions = new DVDClosedCaptions( this, "ClosedCaptions" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_ParentalLevel;
		Remove_VCL_Child( __m_VCL_ParentalLevel );
		__m_VCL_ParentalLevel = new DVDParentalLevelSettings( this, "ParentalLevel" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Graph;
		Remove_VCL_Child( __m_VCL_Graph );
		__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_VideoPreview;
		Remove_VCL_Child( __m_VCL_VideoPreview );
		__m_VCL_VideoPreview = new DVDVideoPreview( this, "VideoPreview" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_AudioPreview;
		Remove_VCL_Child( __m_VCL_AudioPreview );
		__m_VCL_AudioPreview = new DSAudioPreview( this, "AudioPreview" );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_AspectRatio;
		Remove_VCL_Child( __m_VCL_AspectRatio );
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_AspectRatio = new BasicAspectRatio( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_AspectRatio( Get_Own_Handle() ) );
		else
			__m_VCL_AspectRatio = new BasicAspectRatio( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Interlacing;
		Remove_VCL_Child( __m_VCL_Interlacing );
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_Interlacing = new DSVideoInterlacing( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Interlacing( Get_Own_Handle() ) );
		else
			__m_VCL_Interlacing = new DSVideoInterlacing( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Text;
		Remove_VCL_Child( __m_VCL_Text );
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_Text = new DVDText( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Text( Get_Own_Handle() ) );
		else
			__m_VCL_Text = new DVDText( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Titles;
		Remove_VCL_Child( __m_VCL_Titles );
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_Titles = new DVDTitles( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Titles( Get_Own_Handle() ) );
		else
			__m_VCL_Titles = new DVDTitles( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
		oldValue = __m_VCL_Volume;
		Remove_VCL_Child( __m_VCL_Volume );
		if( Get_Own_Handle() != IntPtr.Zero  )
			__m_VCL_Volume = new DVDVolume( this, Ixvotix.VideoLab.LocalImports.DVDPlayer.VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Volume( Get_Own_Handle() ) );
		else
			__m_VCL_Volume = new DVDVolume( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref oldValue );
	}

	/// <summary>
	/// Passes true as the base's third argument and initialises without raising any update counter.
	/// </summary>
	public DVDPlayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	/// <summary>
	/// m_InUpdate is raised only around initialisation, so OpenVcl's third argument depends on
	/// m_FromDesignMode alone. The section flag is true when a root is given.
	/// </summary>
	public DVDPlayer( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}
	/// <summary>
	/// Same as the root constructor, keyed on a container instead.
	/// </summary>
	public DVDPlayer( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	/// <summary>
	/// Passes the caller's FormInitSection through without touching the update counters.
	/// </summary>
	public DVDPlayer( Boolean FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate during initialisation, and takes the section
	/// flag from whether root is non-null.
	/// </summary>
	public DVDPlayer( System.ComponentModel.IComponent root, Boolean FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}
	/// <summary>
	/// Does no initialisation of its own; dispatchers, pins and sub-objects stay unset until
	/// _VCL_InitializeDefaults runs.
	/// </summary>
	protected DVDPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	/// <summary>
	/// For each dispatcher still set: unregister it from the native handle, dispose it and clear
	/// it. The null checks make a second call do nothing, which matters because both
	/// VCL_ReleaseDelegates and __INT_Disposed reach this method.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		// The handle is read once and used for every ClearReff.
		IntPtr owner_handle = Get_Own_Handle();
		if( __m_VCL_OnProgress.Dispatch != null )
		{
			__m_VCL_OnProgress.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnProgress.Dispatch.Dispose();
			__m_VCL_OnProgress.Dispatch = null;
		}
		if( __m_VCL_OnStop.Dispatch != null )
		{
			__m_VCL_OnStop.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnStop.Dispatch.Dispose();
			__m_VCL_OnStop.Dispatch = null;
		}
		if( __m_VCL_OnChapterAutoStop.Dispatch != null )
		{
			__m_VCL_OnChapterAutoStop.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnChapterAutoStop.Dispatch.Dispose();
			__m_VCL_OnChapterAutoStop.Dispatch = null;
		}
		if( __m_VCL_OnChapterStart.Dispatch != null )
		{
			__m_VCL_OnChapterStart.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnChapterStart.Dispatch.Dispose();
			__m_VCL_OnChapterStart.Dispatch = null;
		}
		if( __m_VCL_OnDiskEjected.Dispatch != null )
		{
			__m_VCL_OnDiskEjected.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnDiskEjected.Dispatch.Dispose();
			__m_VCL_OnDiskEjected.Dispatch = null;
		}
		if( __m_VCL_OnDiskInserted.Dispatch != null )
		{
			__m_VCL_OnDiskInserted.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnDiskInserted.Dispatch.Dispose();
			__m_VCL_OnDiskInserted.Dispatch = null;
		}
		if( __m_VCL_OnDomainChange.Dispatch != null )
		{
			__m_VCL_OnDomainChange.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnDomainChange.Dispatch.Dispose();
			__m_VCL_OnDomainChange.Dispatch = null;
		}
		if( __m_VCL_OnPlaybackStop.Dispatch != null )
		{
			__m_VCL_OnPlaybackStop.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnPlaybackStop.Dispatch.Dispose();
			__m_VCL_OnPlaybackStop.Dispatch = null;
		}
		if( __m_VCL_OnPlayPeriodAutoStop.Dispatch != null )
		{
			__m_VCL_OnPlayPeriodAutoStop.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnPlayPeriodAutoStop.Dispatch.Dispose();
			__m_VCL_OnPlayPeriodAutoStop.Dispatch = null;
		}
		if( __m_VCL_OnTitleChange.Dispatch != null )
		{
			__m_VCL_OnTitleChange.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnTitleChange.Dispatch.Dispose();
			__m_VCL_OnTitleChange.Dispatch = null;
		}
		if( __m_VCL_OnNoAutoPlay.Dispatch != null )
		{
			__m_VCL_OnNoAutoPlay.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnNoAutoPlay.Dispatch.Dispose();
			__m_VCL_OnNoAutoPlay.Dispatch = null;
		}
		if( __m_VCL_OnOptionsChange.Dispatch != null )
		{
			__m_VCL_OnOptionsChange.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnOptionsChange.Dispatch.Dispose();
			__m_VCL_OnOptionsChange.Dispatch = null;
		}
		if( __m_VCL_OnDVDError.Dispatch != null )
		{
			__m_VCL_OnDVDError.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnDVDError.Dispatch.Dispose();
			__m_VCL_OnDVDError.Dispatch = null;
		}
		if( __m_VCL_OnDVDWarning.Dispatch != null )
		{
			__m_VCL_OnDVDWarning.Dispatch.ClearReff( owner_handle );
			__m_VCL_OnDVDWarning.Dispatch.Dispose();
			__m_VCL_OnDVDWarning.Dispatch = null;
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
	/// Dispose(false) is the finaliser path; given false, __INT_Disposed skips the event
	/// dispatchers but still releases the pins and sub-objects.
	/// </summary>
	~DVDPlayer()
	{
		this.Dispose( false );
	}
	/// <summary>
	/// Teardown order: dispatchers (only when disposing), then OpenWire disposal of each pin, then
	/// the pin fields, then every sub-object, then the base.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
		VCL_Int_ReleaseDelegates();
		}
		// Each pin goes through OWPinDispose before its field is passed to DisposeElement.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProgressPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_UserControlInputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_ProgressPin );
		VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_UserControlInputPin );
		VclProperty.DisposeElement<DVDMenu>( ref __m_VCL_Menu );
		VclProperty.DisposeElement<DVDStills>( ref __m_VCL_Stills );
		VclProperty.DisposeElement<DVDVideo>( ref __m_VCL_Video );
		VclProperty.DisposeElement<DVDAudio>( ref __m_VCL_Audio );
		VclProperty.DisposeElement<DVDSubPicture>( ref __m_VCL_SubPicture );
		VclProperty.DisposeElement<DVDClosedCaptions>( ref __m_VCL_ClosedCaptions );
		VclProperty.DisposeElement<DVDParentalLevelSettings>( ref __m_VCL_ParentalLevel );
		VclProperty.DisposeElement<Ixvotix.AudioLab.DSGraph>( ref __m_VCL_Graph );
		VclProperty.DisposeElement<DVDVideoPreview>( ref __m_VCL_VideoPreview );
		VclProperty.DisposeElement<DSAudioPreview>( ref __m_VCL_AudioPreview );
		VclProperty.DisposeElement<BasicAspectRatio>( ref __m_VCL_AspectRatio );
		VclProperty.DisposeElement<DSVideoInterlacing>( ref __m_VCL_Interlacing );
		VclProperty.DisposeElement<DVDText>( ref __m_VCL_Text );
		VclProperty.DisposeElement<DVDTitles>( ref __m_VCL_Titles );
		VclProperty.DisposeElement<DVDVolume>( ref __m_VCL_Volume );
		base.__INT_Disposed( disposing );
	}
}
}
