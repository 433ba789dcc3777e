/*
 * Wraps a native video switch, opened as TVLSwitch, as a designable component with an OpenWire
 * output pin, an input pin and two flags, Enabled and ResetOnEnable. The flags go to the native
 * instance through imported get and set calls when a native handle exists. Otherwise they sit in a
 * temporary storage object, which VCL_PopulateStorage fills and VCL_PopulateFromStorage writes
 * back and drops. The pins live in managed fields. _VCL_InitializeDefaults creates and registers
 * them after the native instance is opened, _VCL_RegisterPins and _VCL_UnRegisterPins register or
 * delete them, and __INT_Disposed releases them on disposal.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points taking the instance handle first; the flag calls below are made only
		/// after checking that Get_Own_Handle is non-zero.
		/// </summary>
		internal class Switch
		{
			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLSwitch_o_TVLSwitch_o_GetProperty_o_OutputPin(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwitch_o_TVLSwitch_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLSwitch_o_TVLSwitch_o_GetProperty_o_InputPin(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwitch_o_TVLSwitch_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern bool VLSwitch_o_TVLSwitch_o_GetProperty_o_Enabled(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwitch_o_TVLSwitch_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern bool VLSwitch_o_TVLSwitch_o_GetProperty_o_ResetOnEnable(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwitch_o_TVLSwitch_o_SetProperty_o_ResetOnEnable(IntPtr _Instance, bool _Value);

		}
	}

	[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.VideoLab.Switch.bmp")]
	[Description("Enables or disables the video to go trough.")]
	[ToolboxItem(true)]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class Switch : VclComponent
	{
		/// <summary>
		/// Pin objects owned by this component; they are replaced by the pin setters and by
		/// _VCL_InitializeDefaults, and released in __INT_Disposed.
		/// </summary>
		SourcePin __m_VCL_OutputPin ;
		SinkPin __m_VCL_InputPin ;

		// <summary>Destructor</summary>
		// <remarks>Do not change the implemetation of this destructor. In the descendants, use the __INT_Disposed procedure to make the cleanups.</remarks>
		~Switch()
		{
			this.Dispose(false);
		}

		static Switch ()
		{
			// Runs once per type, so the native class name is mapped to this managed type before
			// any instance is built.
			TGlobalMap.RegisterVclName("TVLSwitch", "Ixvotix.VideoLab.Switch");

		}
		public static void ____ForceInit____()
		{ // This procedure is used to force the Assemply Initialization
		}

		#region Temporaru Storage for Properties
		/// <summary>
		/// Pending flag values kept while there is no native handle; only slots marked by
		/// IsAssigned are applied later.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled ;
			public VclTmpStorage<bool> ResetOnEnable ;
		};
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null ;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Only the first call builds storage; existing pending values are kept.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// Without a native instance nothing is copied, so the getters fall back to true
				// and false.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					Storage.Enabled.Set(Enabled);
					Storage.ResetOnEnable.Set(ResetOnEnable);
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle(); 
			// Without a handle the storage stays for a later call.
			if((Handle != IntPtr.Zero) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Cleared before the setters run so that they write to the native instance rather
				// than back into this storage.
				__VCL_TMP_Storage__ = null;
				if(Storage.Enabled.IsAssigned())
					Enabled = Storage.Enabled.Get();
				if(Storage.ResetOnEnable.IsAssigned())
					ResetOnEnable = Storage.ResetOnEnable.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Temporaru Storage for Properties


		#region Properties

		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Browsable( true )]
		[Description("The Video Output Pin of the switch.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				// Holds the old pin in LocalPin, releases the field, and creates and registers a
				// new pin named OutputPin built from value before LocalPin is disposed.
				SourcePin LocalPin = OutputPin ;
				VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new SourcePin(this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				LocalPin.Dispose();
			}
		}

		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Browsable( true )]
		[Description("The Video Input Pin of the switch.")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// Same replacement sequence as OutputPin, building a SinkPin named InputPin.
				SinkPin LocalPin = InputPin ;
				VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new SinkPin(this, "InputPin", value );
				Pin.OWPinRegister( __m_VCL_InputPin );
				LocalPin.Dispose();
			}
		}

		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[DefaultValue( true )]
		[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Enables the video to go trough.")]
		[Browsable( true )]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true);
			}
			set
			{
				// With no native handle, storage is created on demand to hold the value.
				if ((Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				// While storage exists, writes stay there even if a handle has appeared;
				// VCL_PopulateFromStorage later pushes them to the native side.
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Enabled.Set(value);
					return;
				}
				Ixvotix.VideoLab.LocalImports.Switch.VLSwitch_o_TVLSwitch_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Looks in order at an assigned storage slot, then the native instance, then the default;
		/// for example, with no handle and nothing set, Enabled reads true.
		/// </summary>
		protected bool __VCL_Getter_Enabled(bool _default_value_)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__.Enabled.IsAssigned())
					return __VCL_TMP_Storage__.Enabled.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Switch.VLSwitch_o_TVLSwitch_o_GetProperty_o_Enabled(Get_Own_Handle());
			return _default_value_ ;
		}

		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[DefaultValue( false )]
		[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Send a Stop/Start command when enabled.")]
		[Browsable( true )]
		public virtual bool ResetOnEnable
		{
			get
			{
				return __VCL_Getter_ResetOnEnable( false);
			}
			set
			{
				// Same on-demand storage rule as Enabled.
				if ((Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.ResetOnEnable.Set(value);
					return;
				}
				Ixvotix.VideoLab.LocalImports.Switch.VLSwitch_o_TVLSwitch_o_SetProperty_o_ResetOnEnable(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Same lookup as Enabled; with no handle and nothing set, ResetOnEnable reads false.
		/// </summary>
		protected bool __VCL_Getter_ResetOnEnable(bool _default_value_)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__.ResetOnEnable.IsAssigned())
					return __VCL_TMP_Storage__.ResetOnEnable.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Switch.VLSwitch_o_TVLSwitch_o_GetProperty_o_ResetOnEnable(Get_Own_Handle());
			return _default_value_ ;
		}
		#endregion Properties


		#region Pins
		/// <summary>
		/// Registers the existing pin objects again before the base class registers its own; no new
		/// pins are created here.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Reports both pins as deleted without releasing the fields, so a later
			// _VCL_RegisterPins registers the same objects again.
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		#endregion Pins


		#region Events
		#endregion Events


		#region Methods
		public override void VCL_DestroyIntStorage()
		{
			// Drops pending flag values without sending them to the native side.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Skipped while m_InUpdate is non-zero, as inside the constructors that raise it.
			if(m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults(false, false);
				// Storage survives only when the call comes from an add-range.
				if(! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		protected override void __INT_Disposed(bool disposing)
		{
			// Pins are disposed through OpenWire first, then the fields are released through
			// DisposeElement, and only after that does the base class finish disposal.
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Pin.OWPinDispose( __m_VCL_InputPin );

			VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed(disposing);
		}
		#endregion Methods

		#region Constructors
		/// <summary>
		/// Passes true as the base's from_default flag and opens the native instance right away.
		/// </summary>
		public Switch() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		public Switch(IComponent root) : base(null, root, false)
		{
			// Raising m_InUpdate makes the m_InUpdate == 0 test false if it started at zero, so
			// OpenVcl's third argument reduces to m_FromDesignMode.
			m_InUpdate++;
			_VCL_InitializeDefaults((root != null), false);
			m_InUpdate--;
		}

		public Switch(IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults((container != null), false);
			m_InUpdate--;
		}

		public Switch(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public Switch(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			// Raises m_InLayerUpdate rather than m_InUpdate and passes root != null as the
			// form-init flag.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults((root != null), false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Calls only the base; no native instance is opened and no pins are created.
		/// </summary>
		protected Switch(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		#endregion Constructors


		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// Obtains the package before opening the native instance; the returned value is
			// discarded.
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TVLSwitch", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
			// Base setup runs with Opened as true, after the native instance is open and before
			// the pins are built.
			base._VCL_InitializeDefaults(FormInitSection, true);
			// Any pin from an earlier run is released first, because MakeVCLInstance can call this
			// method again on a live component.
			VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin ) ;
			__m_VCL_OutputPin = new SourcePin(this, "OutputPin");
			Pin.OWPinRegister( __m_VCL_OutputPin );
			VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin ) ;
			__m_VCL_InputPin = new SinkPin(this, "InputPin");
			Pin.OWPinRegister( __m_VCL_InputPin );
		}
	}
}
