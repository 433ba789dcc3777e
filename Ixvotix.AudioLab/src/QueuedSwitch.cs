/*
 * Wraps a native switch component. When a native handle exists, property reads and writes go to it
 * through P/Invoke; otherwise they are held in a private temporary storage object, and
 * VCL_PopulateFromStorage later writes them onto the handle. _VCL_InitializeDefaults opens the
 * native object, then creates the OnSwitch dispatcher, the InputChannels collection and the two
 * OpenWire pin wrappers, registering both pins. The Switch event keeps the combined .NET delegate
 * in __m_VCL_OnSwitch and passes it to that dispatcher, which binds or clears the native callback.
 * Disposal releases the dispatcher first, then the pins and the collection.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using Vcl;

namespace Ixvotix.AudioLab
{
[Description("Multi-channel queued video and audio switch.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.QueuedSwitch.bmp")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[ToolboxItem(true)]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class QueuedSwitch : VclComponent
	{
		/// <summary>
		/// True only while property values are being buffered in temporary storage instead of
		/// living on the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Existing storage is left untouched. New storage is filled from the current values only
		/// if a handle exists; at that point the field is still null, so the getters read from the
		/// native object rather than from the new storage.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var AStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					AStorage.ActiveChannelIndex.Set( ActiveChannelIndex );
					AStorage.Paused.Set( Paused );
				}

				__VCL_TMP_Storage__ = AStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var AStorage = __VCL_TMP_Storage__;
					// The field is cleared before the setters run. With the field null and a
					// handle present, each setter writes straight to the native object instead of
					// back into storage.
					__VCL_TMP_Storage__ = null;
					// Only assigned values are written back, so a property never set while
					// buffered keeps the native object's own value.
					if( AStorage.ActiveChannelIndex.IsAssigned() )
						ActiveChannelIndex = AStorage.ActiveChannelIndex.Get();

					if( AStorage.Paused.IsAssigned() )
						Paused = AStorage.Paused.Get();
				}

				// Runs whenever a handle exists, even when nothing was buffered, so the dispatcher
				// always sees the current handle together with the combined Switch delegate.
				__m_VCL_OnSwitch.Dispatch.CheckReff( Handle, __m_VCL_OnSwitch.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		[Category( "OpenWire" )]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Audio Output Pin of the switch." )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			// The setter replaces the wrapper with a new SourcePin built from this component, the
			// property name and value, then registers the new pin with OpenWire.
			set
			{
				OpenWire.Proxy.SourcePin OldValue = OutputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose();
			}
		}

		[Category( "OpenWire" )]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Audio Input Pins for the switch." )]
		public virtual OpenWire.Proxy.PinList InputPins
		{
			get { return __m_VCL_InputPins; }
			set
			{
				OpenWire.Proxy.PinList OldValue = InputPins;
				VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
				__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				OldValue.Dispose();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Collection of queued input channels.")]
		[Browsable(true)]
		public virtual QueuedInputs InputChannels
		{
			get { return __m_VCL_InputChannels; }
			// The old collection is detached from the child list before the new one is built from
			// value, and it is disposed only afterwards. The value passed in is disposed once the
			// new collection has been constructed from it, so callers must not use it afterwards.
			set
			{
				System.IDisposable OldValue = __m_VCL_InputChannels;
				Remove_VCL_Child( __m_VCL_InputChannels );
				__m_VCL_InputChannels = new Ixvotix.AudioLab.QueuedInputs( this, "InputChannels", value);
				VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The active channel index.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual int ActiveChannelIndex
		{
			get { return __VCL_Getter_ActiveChannelIndex( 0 ); }
			set
			{
				// Without a handle, the first write creates storage so the value survives until
				// the native object exists. Example: setting 2 before the handle exists stores 2,
				// and VCL_PopulateFromStorage later writes 2 to the native object.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage wins even when a handle exists, for example between VCL_PopulateStorage
				// and VCL_PopulateFromStorage, so writes in that window are buffered rather than
				// lost.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ActiveChannelIndex.Set( value );
				else
				Ixvotix.AudioLab.LocalImports.QueuedSwitch.ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_ActiveChannelIndex( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Resolves the value in this order: an assigned stored value, then the native property,
		/// then the caller's default (0 when called from ActiveChannelIndex). Storage that exists
		/// but holds no assigned value falls through to the handle.
		/// </summary>
		protected int __VCL_Getter_ActiveChannelIndex( int _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ActiveChannelIndex.IsAssigned() )
				return __VCL_TMP_Storage__.ActiveChannelIndex.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.QueuedSwitch.ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_ActiveChannelIndex( Get_Own_Handle());

			return _default_value_;
		}

		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Pauses or resumes the audio from the switch.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual bool Paused
		{
			// Falls back to false, which matches the DefaultValue attribute, so the designer
			// treats an unset, handle-less instance as default.
			get { return __VCL_Getter_Paused( false ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Paused.Set( value );
				else
				Ixvotix.AudioLab.LocalImports.QueuedSwitch.ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_Paused( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Paused( bool _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Paused.IsAssigned() )
				return __VCL_TMP_Storage__.Paused.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.QueuedSwitch.ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_Paused( Get_Own_Handle());

			return _default_value_;
		}

		[Description("Occurs when the component switches from channel to channel.")]
		public event System.EventHandler Switch
		{
			add
			{
				// The ref local makes the Value assignment land in the field itself. AddReff
				// receives the full combined delegate, not just the handler being added.
				ref var dispatch = ref __m_VCL_OnSwitch;
				dispatch.Value = (System.EventHandler)System.Delegate.Combine( dispatch.Value, value );
				dispatch.Dispatch.AddReff( Get_Own_Handle(), dispatch.Value );
			}

			// Delegate.Remove yields null once the last handler is gone, and RemoveReff then
			// receives that null.
			remove
			{
				ref var dispatch = ref __m_VCL_OnSwitch;
				dispatch.Value = (System.EventHandler)System.Delegate.Remove( dispatch.Value, value );
				dispatch.Dispatch.RemoveReff( Get_Own_Handle(), dispatch.Value );
			}
		}

		/// <summary>
		/// Registers both pin wrappers again before the base registers its own; _VCL_UnRegisterPins
		/// deletes them in the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			base._VCL_UnRegisterPins();
		}
		QueuedInputs __m_VCL_InputChannels;

		/// <summary>
		/// Drops buffered property values and then has the InputChannels collection drop its own
		/// buffered state.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
					__m_VCL_InputChannels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Acts only when m_InUpdate is zero. It reruns default initialization, rebuilding the
		/// collection, pins and dispatcher, and then discards buffered values unless it was called
		/// from AddRange.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		OpenWire.Proxy.PinList __m_VCL_InputPins;
		Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.QueuedSwitch.__t_VCL_OnSwitch> __m_VCL_OnSwitch;
		/// <summary>
		/// Holds one buffer per property; each VclTmpStorage records whether a value was assigned
		/// as well as the value itself.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> ActiveChannelIndex;
			public Vcl.VclTmpStorage<bool> Paused;
		}
		/// <summary>
		/// When non-null, property access goes to buffered values; when null, access goes straight
		/// to the handle if there is one.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public QueuedSwitch() : base(null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// Raising m_InUpdate during initialization makes the third OpenVcl argument reduce to
		/// m_FromDesignMode. A non-null root is passed as FormInitSection.
		/// </summary>
		public QueuedSwitch( System.ComponentModel.IComponent root ): base(null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public QueuedSwitch( System.ComponentModel.IContainer container ): base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public QueuedSwitch( bool FormInitSection ) : base(null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public QueuedSwitch( System.ComponentModel.IComponent root, bool FormInitSection ): base(null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Runs no initialization of its own: this constructor creates no pins, collection or
		/// dispatcher.
		/// </summary>
		protected QueuedSwitch( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
		{
		}

		/// <summary>
		/// _VCL_InitializeDefaults calls this first and ignores the returned pointer.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		/// <summary>
		/// The order matters. The native object is opened first, then the base is initialized with
		/// Opened set to true, and only then are the dispatcher, collection and pins created. For
		/// each member, the previous instance is detached or passed to DisposeElement before its
		/// replacement is assigned, so reruns from MakeVCLInstance replace members instead of
		/// stacking them.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				base.OpenVcl( "TALQueuedSwitch", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );

			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnSwitch.Dispatch = new Ixvotix.AudioLab.LocalImports.QueuedSwitch.__t_VCL_OnSwitch( this );
			System.IDisposable LOldValue = __m_VCL_InputChannels;
			Remove_VCL_Child( __m_VCL_InputChannels );
			__m_VCL_InputChannels = new Ixvotix.AudioLab.QueuedInputs( this, "InputChannels");
			VclProperty.DisposeElement<System.IDisposable>( ref LOldValue );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
		}
		/// <summary>
		/// Does nothing once Dispatch is null. When it does run, it clears the native callback
		/// before disposing the dispatcher, so later calls from VCL_ReleaseDelegates or disposal
		/// skip the work.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			var Handle = Get_Own_Handle();
			if( __m_VCL_OnSwitch.Dispatch != null )
			{
				__m_VCL_OnSwitch.Dispatch.ClearReff( Handle );
				__m_VCL_OnSwitch.Dispatch.Dispose();
				__m_VCL_OnSwitch.Dispatch = null;
			}
		}
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		~QueuedSwitch()
		{
			Dispose( false );
		}
		/// <summary>
		/// Delegates are released only when disposing is true, not from the finalizer. The pins are
		/// disposed through OpenWire before the wrapper fields and the collection are passed to
		/// DisposeElement.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );
			VclProperty.DisposeElement<QueuedInputs>( ref __m_VCL_InputChannels );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
			base.__INT_Disposed( disposing );
		}
		
		public static void ____ForceInit____() 
		{
		}

		/// <summary>
		/// Maps the native class name TALQueuedSwitch to this type so either name can be looked up
		/// from the other once the type is initialized.
		/// </summary>
		static QueuedSwitch()
		{
			Vcl.TGlobalMap.RegisterVclName("TALQueuedSwitch", "Ixvotix.AudioLab.QueuedSwitch");
		}
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Holds the exports of the native package, one getter and one setter per property. Of these,
	/// QueuedSwitch above calls only the ActiveChannelIndex and Paused pairs.
	/// </summary>
	internal class QueuedSwitch
	{
		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_OutputPin(IntPtr _Instance );

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_InputPins(IntPtr _Instance );

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_InputPins(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_InputChannels(IntPtr _Instance );

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_InputChannels(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern int ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_ActiveChannelIndex(IntPtr _Instance );

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_ActiveChannelIndex(IntPtr _Instance, int _Value);

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern bool ALQueuedSwitch_o_TALQueuedSwitch_o_GetProperty_o_Paused(IntPtr _Instance );

		[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_Paused(IntPtr _Instance, bool _Value);

		/// <summary>
		/// Binds the Switch event to the native OnSwitch property. The base type decides when to
		/// register or clear, and these overrides only forward the handle, callback and instance to
		/// the package exports.
		/// </summary>
		internal class __t_VCL_OnSwitch : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
			private static extern IntPtr ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_OnSwitch(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSAudioLabPkg260.bpl", SetLastError=true)]
			private static extern void ALQueuedSwitch_o_TALQueuedSwitch_o_ClearProperty_o_OnSwitch(IntPtr _Instance);

			public __t_VCL_OnSwitch( object aOwner ) : base( aOwner ) {}
			
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALQueuedSwitch_o_TALQueuedSwitch_o_SetProperty_o_OnSwitch( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALQueuedSwitch_o_TALQueuedSwitch_o_ClearProperty_o_OnSwitch( aVCLHandle );
			}
		}
	}
} // Ixvotix
