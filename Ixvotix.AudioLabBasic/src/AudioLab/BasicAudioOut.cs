/*
 * Base layer for audio-output components: holds an OpenWire input pin and clock output pin, a
 * MasterPumping settings object and an Enabled flag. Enabled uses the same scheme as the derived
 * classes: native reads and writes while a handle exists, and a private store while none does,
 * snapshotted by VCL_PopulateStorage and replayed by VCL_PopulateFromStorage.
 * _VCL_InitializeDefaults rebuilds MasterPumping and both pins and registers the pins with
 * OpenWire. Pins are registered and unregistered as a pair and disposed through OpenWire before
 * their elements are released.
 */
using System;
using System.ComponentModel;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
    [Description( "Abstract base class for all the Audio output components." )]
    [ToolboxItem( false )]
    public class BasicAudioOut : 
			Vcl.VclComponent

    {

		#region VCL Generated


		/// <summary>
		/// Calling this empty static member forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
			
		static BasicAudioOut()
		{
		Vcl.TGlobalMap.RegisterVclName("TALBasicAudioOut", "Ixvotix.AudioLab.BasicAudioOut");
		}
		

		public override bool Get_Has_Storage()
		{
			// True only while Enabled is held locally for lack of a native handle.
			return ! ( __VCL_TMP_Storage__ == null );
		}

		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Temp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Without a handle the slot stays unassigned, so the getter later falls back
					// to true.
					Temp.Enabled.Set( Enabled );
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
					// Cleared before replay so the Enabled setter writes to the native object
					// rather than back into storage.
					__VCL_TMP_Storage__ = null;
					if( _TMP_Storage_.Enabled.IsAssigned())
					{
						Enabled = _TMP_Storage_.Enabled.Get();
					}
				}
			}


			base.VCL_PopulateFromStorage();
		}



		private SinkPin __m_VCL_InputPin;
        [Description("The input pin of the component")]
        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is read before the field is released and is disposed only after the
				// replacement has been built from the supplied pin and registered.
				var OldValue = InputPin;
				
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( __m_VCL_InputPin );

				OldValue.Dispose();
			}
		}
			

		private SourcePin __m_VCL_ClockOutputPin;
        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The clock output pin of the component.")]
        [Browsable(true)]
		public virtual SourcePin ClockOutputPin
		{
			get
			{
				return __m_VCL_ClockOutputPin;
			}
			set
			{
				var OldValue = ClockOutputPin;
				
				Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
				__m_VCL_ClockOutputPin = new SourcePin( this, "ClockOutputPin", value );
				Pin.OWPinRegister( __m_VCL_ClockOutputPin );

				OldValue.Dispose();
			}
		}
			

		private Ixvotix.BasicLab.MasterPumping __m_VCL_MasterPumping;
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the masterpumping settings.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.MasterPumping MasterPumping
		{
			get
			{
				return __m_VCL_MasterPumping;
			}

			set
			{
				var OldValue = __m_VCL_MasterPumping;
				Remove_VCL_Child( __m_VCL_MasterPumping );
				// The new settings object is built from the supplied one, then the old and the
				// supplied objects are both disposed, so the caller's object is unusable
				// afterwards.
				__m_VCL_MasterPumping = new Ixvotix.BasicLab.MasterPumping( this, "MasterPumping", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Enables/Disables the audio out.")]
		[DefaultValue(true)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual  bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				var ObjectHandle = Get_Own_Handle();

				// Example: setting false with no handle stores false and returns; the getter
				// reports false, and a later replay pushes false to the native object.
				if(( ObjectHandle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{ 
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
			

				Ixvotix.AudioLab.LocalImports.BasicAudioOut.ALBasicAudioOut_o_TALBasicAudioOut_o_SetProperty_o_Enabled( ObjectHandle, value  );
			}
		}

		/// <summary>
		/// Returns the stored value if one is assigned, else the native value if a handle exists,
		/// else the given default.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Enabled.IsAssigned())
				{
					return __VCL_TMP_Storage__.Enabled.Get();
				}
			}

			var ObjectHandle = Get_Own_Handle();

			if( ObjectHandle != IntPtr.Zero )
			{
			
				return Ixvotix.AudioLab.LocalImports.BasicAudioOut.ALBasicAudioOut_o_TALBasicAudioOut_o_GetProperty_o_Enabled( ObjectHandle );
			}

			return _default_value_;
		}
			


		public override void _VCL_RegisterPins()
		{
			// Registers both pins with OpenWire, then lets the base register its own.
			Pin.OWPinRegister( __m_VCL_InputPin );
			Pin.OWPinRegister( __m_VCL_ClockOutputPin );
			base._VCL_RegisterPins();
		}
			
		public override void _VCL_UnRegisterPins()
		{
			// Mirrors _VCL_RegisterPins, removing both pins from OpenWire before the base does the
			// same.
			Pin.OWPinDeleted( __m_VCL_InputPin );
			Pin.OWPinDeleted( __m_VCL_ClockOutputPin );
			base._VCL_UnRegisterPins();
		}
			
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Also clears pending values inside MasterPumping.
			__m_VCL_MasterPumping.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		

        public BasicAudioOut() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {

			_VCL_InitializeDefaults( false, false );
        }
 
        public BasicAudioOut(IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
			// Raising m_InUpdate during setup prevents re-entrant re-initialization while the
			// component is being built.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;

        }
 
        public BasicAudioOut(IContainer container) : base(container, (System.ComponentModel.IComponent) null, false)
        {
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
        }
 
        public BasicAudioOut(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {

			 _VCL_InitializeDefaults( FormInitSection, false );
        }
 
        public BasicAudioOut(IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
        }
 
        protected BasicAudioOut(IContainer container, IComponent root,bool from_default): base ( container, root, from_default )
        { 
        } 

		/// <summary>
		/// The Opened argument is not used here; the base is always told the object is already
		/// open, then MasterPumping and both pins are recreated, with each old element released
		/// before its replacement.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{

			base._VCL_InitializeDefaults( FormInitSection, true );

			var __m_VCL_MasterPumping__ = __m_VCL_MasterPumping;
			Remove_VCL_Child( __m_VCL_MasterPumping );
			 __m_VCL_MasterPumping = new Ixvotix.BasicLab.MasterPumping( this, "MasterPumping" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_MasterPumping__ );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin");
			// Each new pin is registered immediately so it is known to OpenWire before any link is
			// made.
			Pin.OWPinRegister( __m_VCL_InputPin );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
			__m_VCL_ClockOutputPin = new SourcePin( this, "ClockOutputPin");
			Pin.OWPinRegister( __m_VCL_ClockOutputPin );

		}

		~BasicAudioOut()
		{
			// Finalization passes false; the disposal steps below do not depend on that flag.
			Dispose( false );
		} 

		protected override void __INT_Disposed(bool disposing)
		{
			// Pins are disposed through OpenWire first so any links are undone before the pin
			// elements themselves are released.
			Pin.OWPinDispose( __m_VCL_InputPin );
			Pin.OWPinDispose( __m_VCL_ClockOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_MasterPumping );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
			base.__INT_Disposed( disposing );
		}

		#endregion VCL Generated


    }

}
