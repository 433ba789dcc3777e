/*
 * Wraps a native switch object exposing an input sink pin, an output source pin and two boolean
 * settings, Enabled and ResetOnEnable. While no native handle exists, or while a temporary buffer
 * is present, setters write into that buffer instead of the native object. Getters return an
 * assigned buffered value first, then the native value, then a default. VCL_PopulateStorage
 * snapshots native values into the buffer, and VCL_PopulateFromStorage replays the assigned ones
 * once a handle exists. Pins are created and registered in _VCL_InitializeDefaults and
 * unregistered or disposed on teardown.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using OpenWire;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
/// <summary>
/// Entry points addressed by the native instance handle; the Enabled and ResetOnEnable pairs back
/// the properties of the same names below.
/// </summary>
internal class Switch
{
[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_GetProperty_o_InputPin", SetLastError=true)]
public extern static IntPtr ALSwitch_o_TALSwitch_o_GetProperty_o_InputPin( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_SetProperty_o_InputPin", SetLastError=true)]
public extern static void ALSwitch_o_TALSwitch_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_GetProperty_o_OutputPin", SetLastError=true)]
public extern static IntPtr ALSwitch_o_TALSwitch_o_GetProperty_o_OutputPin( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_SetProperty_o_OutputPin", SetLastError=true)]
public extern static void ALSwitch_o_TALSwitch_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_GetProperty_o_Enabled", SetLastError=true)]
public extern static bool ALSwitch_o_TALSwitch_o_GetProperty_o_Enabled( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_SetProperty_o_Enabled", SetLastError=true)]
public extern static void ALSwitch_o_TALSwitch_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_GetProperty_o_ResetOnEnable", SetLastError=true)]
public extern static bool ALSwitch_o_TALSwitch_o_GetProperty_o_ResetOnEnable( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSwitch_o_TALSwitch_o_SetProperty_o_ResetOnEnable", SetLastError=true)]
public extern static void ALSwitch_o_TALSwitch_o_SetProperty_o_ResetOnEnable( IntPtr _Instance, bool _Value );

    public Switch()
    {
    }
}
}

	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.Switch.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[Description( "Enables or disables the audio to go trough." )] 
	public class Switch : Vcl.VclComponent
	{
		static Switch()
		{
			// Runs once, before the first instance or static member is used.
			Vcl.TGlobalMap.RegisterVclName("TALSwitch", "Ixvotix.AudioLab.Switch" );

	}
        /// <summary>
        /// Calling this empty method forces the static constructor, and so the name registration,
        /// to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// Buffer for the two settings; each slot tracks whether it was assigned, so an unset slot
		/// falls through to the native value or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
			public VclTmpStorage<bool> ResetOnEnable;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// The buffer is created only once; an existing buffer keeps its pending values instead
			// of being overwritten with native ones.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// The field is still null here, so the getters read the native values rather than
				// this new buffer; with no handle the slots stay unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Storage.Enabled.Set( Enabled );
					Storage.ResetOnEnable.Set( ResetOnEnable );
				}
				__VCL_TMP_Storage__ = Storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr InstHandle = Get_Own_Handle();
			if( InstHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				// The field is cleared before replay so that each setter finds no buffer and, with
				// the handle present, writes to the native object instead of refilling the buffer.
				// Example: a buffer holding Enabled false and an unassigned ResetOnEnable sends
				// only Enabled false.
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if( Storage.Enabled.IsAssigned() )
					Enabled = Storage.Enabled.Get();
				if( Storage.ResetOnEnable.IsAssigned() )
					ResetOnEnable = Storage.ResetOnEnable.Get();
			}
			
			base.VCL_PopulateFromStorage()
			;
		}
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[Description( "The Audio Input Pin of the switch." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Category( "OpenWire" )]
		[Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			set
			{
				// The old pin is released, and a new pin built from the argument is registered in
				// its place.
				OpenWire.Proxy.SinkPin __o__InputPin = InputPin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this,"InputPin", value  );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				__o__InputPin.Dispose();
			}
		}

		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "The Audio Output Pin of the switch." )]
		[Category( "OpenWire" )]
		[Browsable( true )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				OpenWire.Proxy.SourcePin __o__OutputPin = OutputPin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this,"OutputPin", value  );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				__o__OutputPin.Dispose();
			}
		}
		
		/// <summary>
		/// Example: after Enabled = false on an object with no handle, this returns false from the
		/// buffer; on a fresh object with no handle it returns the default true passed by the
		/// Enabled getter.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.Switch.ALSwitch_o_TALSwitch_o_GetProperty_o_Enabled( Get_Own_Handle() );
				
			return _default_value_;
		}
		
		[DefaultValue( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Description( "Enables the audio to go trough." )]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
		public virtual bool Enabled
		{
			get { return __VCL_Getter_Enabled( true ); }
			set
			{
				// Without a handle, the first write creates the buffer. Once a buffer exists,
				// writes stay in it even if a handle has appeared, until VCL_PopulateFromStorage
				// or VCL_DestroyIntStorage clears it.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				LocalImports.Switch.ALSwitch_o_TALSwitch_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_ResetOnEnable( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ResetOnEnable.IsAssigned() )
			{
				return __VCL_TMP_Storage__.ResetOnEnable.Get();
			}
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.Switch.ALSwitch_o_TALSwitch_o_GetProperty_o_ResetOnEnable( Get_Own_Handle() );
				
			return _default_value_;
		}
		
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
		[DefaultValue( false )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Send a Stop/Start command when enabled." )]
		public virtual bool ResetOnEnable
		{
			// Same lookup order as Enabled, with false as the default.
			get { return __VCL_Getter_ResetOnEnable( false ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ResetOnEnable.Set( value );
					return;
				}
				LocalImports.Switch.ALSwitch_o_TALSwitch_o_SetProperty_o_ResetOnEnable( Get_Own_Handle(), value );
			}
		}

	    public override void _VCL_RegisterPins()
	    {
        // The same two pins are also registered in _VCL_InitializeDefaults and are unregistered
        // below in the same order.
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
	    OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
	    base._VCL_RegisterPins();
	    }
	    
	    public override void _VCL_UnRegisterPins()
	    {
     OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
	    OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
	    base._VCL_UnRegisterPins();

	    }

        public override void VCL_DestroyIntStorage()
        {
            // Any values not yet replayed are lost; later reads go to the native object or the
            // defaults.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

		/* LPUnknownIterface */ 
        public override void MakeVCLInstance(bool FromAddRange )
        {
            // A call during a constructor, which raises m_InUpdate, is ignored.
            if (m_InUpdate != 0)
                return;

            _VCL_InitializeDefaults( false, false );

            if(!FromAddRange)
                VCL_DestroyIntStorage();
        }

		/* Constructors & Destructors */ 
		
		//! <summary>Constructor</summary>

        /* VCL_CUSTOM_CONSTRUCTOR_CALL BEGIN */
        public Switch()
            : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
        }
        
        /* VCL_CUSTOM_CONSTRUCTOR_CALL END */

        /* VCL_NEW_CONSTRUCTOR BEGIN */
        public Switch( System.ComponentModel.IComponent root )
        :
            base( null, root, false )
        {
            // Raising m_InUpdate makes the m_InUpdate == 0 test fail during initialization (0
            // becomes 1), so the third OpenVcl argument depends on m_FromDesignMode alone.
            m_InUpdate ++;
			_VCL_InitializeDefaults( ! (root == null), false );
            m_InUpdate --;
        }
        
        public Switch( System.ComponentModel.IContainer container )
        :
            base( container, null, false )
        {
            m_InUpdate ++;
			_VCL_InitializeDefaults( ! (container == null), false );
            m_InUpdate --;
        }
        
        public Switch(
			bool FormInitSection )
        :
            base( null, null, false )
        {
			_VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public Switch( System.ComponentModel.IComponent root , bool FormInitSection )
        :
            base( null, root, false )
        {
            // The flag passed on is whether root is non-null, and m_InLayerUpdate is raised
            // instead of m_InUpdate.
            m_InLayerUpdate ++;
			_VCL_InitializeDefaults( ! (root == null), false );
            m_InLayerUpdate --;
        }
        
		/// <summary>
		/// Opens nothing and leaves both pin fields null until a derived class initializes them.
		/// </summary>
		protected Switch( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
		:
			base( container, root, from_default )
		{
		}
		/* VCL_NEW_CONSTRUCTOR END */

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}


		protected void _VCL_InitializeDefaults( bool FormInitSection , bool Opened )
		{
			_LoadVCLLibrary_();


			if( ! Opened )
			{
				// Opened is true when a derived class has already opened its own native type; this
				// class passes true to its base for the same reason.
				OpenVcl( "TALSwitch", FormInitSection, ( m_FromDesignMode || (m_InUpdate == 0)), false ) ;
			}

			base._VCL_InitializeDefaults( FormInitSection, true );
			// Each pin is disposed, recreated with default state and registered again, so a second
			// call, as from MakeVCLInstance, replaces the old pins.
			Vcl.VclProperty.DisposeElement(ref this.__m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this,  "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement(ref this.__m_VCL_OutputPin);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this,  "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		~Switch() 
		{
			Dispose( false );
		}
		/* OW_LPUnknownClass */

	    protected override void __INT_Disposed( bool disposing )
	    {
		// Pins go through OWPinDispose before their references are disposed, and then the base
		// class is disposed.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		
		Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin );
        base.__INT_Disposed( disposing );
	    }
    }
}
