/*
 * Gives a component eight named groups of OpenWire pins: fader, list, bool meter, integer meter,
 * number, slider, switch and time. Each group is a PinList owned by this object. Every constructor
 * goes through _VCL_InitMembers, which builds the eight lists, either empty or from another
 * instance's lists, and registers each one as soon as it exists. A property setter swaps in a
 * newly built list and disposes the old one. _VCL_RegisterPins and _VCL_UnRegisterPins act on all
 * eight before deferring to the base, and __INT_Disposed tears them down in two passes before the
 * base cleans up.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("class that contains the collections of pins of user defined mixer controls.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerControlPinGroups : Vcl.VclProperty
	{
		/// <summary>
		/// Maps the native class name TALSystemMixerControlPinGroups to this managed type in the
		/// global VCL name map, so the lookup exists before any instance or static member of the
		/// type is used.
		/// </summary>
		static SystemMixerControlPinGroups()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerControlPinGroups", "Ixvotix.AudioLab.SystemMixerControlPinGroups" );
		}

		/// <summary>
		/// Has no body, but calling it still forces the static constructor above to run first,
		/// because C# runs an explicit static constructor before the first static member access;
		/// callers can trigger the name registration without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}


		/// <summary>
		/// Backing list for FaderPins, owned by this object: created in _VCL_InitMembers, replaced
		/// by the setter and disposed in __INT_Disposed; the seven fields below follow the same
		/// life cycle.
		/// </summary>
		private OpenWire.Proxy.PinList __m_VCL_FaderPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList FaderPins
		{
			get { return __m_VCL_FaderPins; }
			// The setter never stores value itself: it disposes the current list through
			// DisposeElement, builds a fresh PinList owned by this object under the name FaderPins
			// from value, registers that new list with OpenWire, and only then disposes OldValue,
			// the list read before the swap. Each other pin group setter repeats these steps with
			// its own field and name.
			set { OpenWire.Proxy.PinList OldValue = FaderPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_FaderPins ); __m_VCL_FaderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "FaderPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FaderPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		/// <summary>
		/// The name string given to each PinList equals the property name, here "ListPins".
		/// </summary>
		private OpenWire.Proxy.PinList __m_VCL_ListPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList ListPins
		{
			get { return __m_VCL_ListPins; }
			set { OpenWire.Proxy.PinList OldValue = ListPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_ListPins ); __m_VCL_ListPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "ListPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ListPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_BoolMeterPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList BoolMeterPins
		{
			get { return __m_VCL_BoolMeterPins; }
			set { OpenWire.Proxy.PinList OldValue = BoolMeterPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_BoolMeterPins ); __m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "BoolMeterPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BoolMeterPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_IntegerMeterPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList IntegerMeterPins
		{
			get { return __m_VCL_IntegerMeterPins; }
			set { OpenWire.Proxy.PinList OldValue = IntegerMeterPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_IntegerMeterPins ); __m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "IntegerMeterPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_IntegerMeterPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_NumberPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList NumberPins
		{
			get { return __m_VCL_NumberPins; }
			set { OpenWire.Proxy.PinList OldValue = NumberPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_NumberPins ); __m_VCL_NumberPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "NumberPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_NumberPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_SliderPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList SliderPins
		{
			get { return __m_VCL_SliderPins; }
			set { OpenWire.Proxy.PinList OldValue = SliderPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_SliderPins ); __m_VCL_SliderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SliderPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SliderPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_SwitchPins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList SwitchPins
		{
			get { return __m_VCL_SwitchPins; }
			set { OpenWire.Proxy.PinList OldValue = SwitchPins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_SwitchPins ); __m_VCL_SwitchPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SwitchPins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SwitchPins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		private OpenWire.Proxy.PinList __m_VCL_TimePins;
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.PinList TimePins
		{
			get { return __m_VCL_TimePins; }
			set { OpenWire.Proxy.PinList OldValue = TimePins; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_TimePins ); __m_VCL_TimePins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "TimePins", value); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TimePins ); ((OpenWire.DisposableBase)OldValue).Dispose(); }
		}


		/// <summary>
		/// Registers all eight lists with OpenWire in declaration order, then lets the base class
		/// register whatever pins it holds.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FaderPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ListPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BoolMeterPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_IntegerMeterPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_NumberPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SliderPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SwitchPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TimePins );
			base._VCL_RegisterPins();
		}


		/// <summary>
		/// Counterpart of _VCL_RegisterPins: reports each of the eight lists to OpenWire as
		/// deleted, in the same order, before the base class unregisters its own; the lists stay
		/// allocated, and freeing them is left to __INT_Disposed.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_FaderPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ListPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_BoolMeterPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_IntegerMeterPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_NumberPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_SliderPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_SwitchPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_TimePins );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Called by every constructor, so after construction each of the eight backing fields
		/// holds a registered list.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerControlPinGroups other )
		{
			// With a source instance, each new list is built from the matching property of other,
			// so the copy reads through other's getters, and each list is registered right after
			// it is built.
			if( other != null )
			{
				__m_VCL_FaderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "FaderPins", other.FaderPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FaderPins );
				__m_VCL_ListPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "ListPins", other.ListPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ListPins );
				__m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "BoolMeterPins", other.BoolMeterPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BoolMeterPins );
				__m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "IntegerMeterPins", other.IntegerMeterPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_IntegerMeterPins );
				__m_VCL_NumberPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "NumberPins", other.NumberPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_NumberPins );
				__m_VCL_SliderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SliderPins", other.SliderPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SliderPins );
				__m_VCL_SwitchPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SwitchPins", other.SwitchPins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SwitchPins );
				__m_VCL_TimePins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "TimePins", other.TimePins);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TimePins );
			}
			else
			{
				// Without a source, every group starts as an empty list that still carries its
				// property name and this object as owner, and is registered the same way.
				__m_VCL_FaderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "FaderPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FaderPins );
				__m_VCL_ListPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "ListPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ListPins );
				__m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "BoolMeterPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BoolMeterPins );
				__m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "IntegerMeterPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_IntegerMeterPins );
				__m_VCL_NumberPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "NumberPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_NumberPins );
				__m_VCL_SliderPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SliderPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SliderPins );
				__m_VCL_SwitchPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "SwitchPins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SwitchPins );
				__m_VCL_TimePins = new OpenWire.Proxy.PinList((Vcl.IPinContainer)this, "TimePins");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TimePins );
			}
		}

		/// <summary>
		/// Each constructor runs the matching base constructor and then _VCL_InitMembers; only the
		/// two overloads taking other build groups from another instance, the rest start them
		/// empty.
		/// </summary>
		public SystemMixerControlPinGroups() 
		{
			_VCL_InitMembers( null, null );
		}

		public SystemMixerControlPinGroups( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerControlPinGroups( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// other goes both to the base constructor and to _VCL_InitMembers, which builds this
		/// instance's groups from other's lists.
		/// </summary>
		public SystemMixerControlPinGroups( Vcl.IVclContainer container, string property_name, SystemMixerControlPinGroups other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle, yet the pin groups are still created empty here rather
		/// than read from that handle.
		/// </summary>
		public SystemMixerControlPinGroups( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerControlPinGroups( Vcl.IVclContainer container, System.IntPtr handle, SystemMixerControlPinGroups other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerControlPinGroups( System.IntPtr handle ) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Finalizer path: calls Dispose with false, the dispose-pattern flag for cleanup started
		/// by the garbage collector rather than by an explicit Dispose call.
		/// </summary>
		~SystemMixerControlPinGroups()
		{
			Dispose( false );
		}

		/// <summary>
		/// Tears down in two passes: first every list goes through OWPinDispose so OpenWire lets go
		/// of it, then DisposeElement disposes each list through its ref field. Because all
		/// OWPinDispose calls come first, no list reaches OWPinDispose after it has been disposed.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_FaderPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ListPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_BoolMeterPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_IntegerMeterPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_NumberPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_SliderPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_SwitchPins );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_TimePins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_FaderPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_ListPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_BoolMeterPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_IntegerMeterPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_NumberPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_SliderPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_SwitchPins );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_TimePins );
			// The base class cleans up last, after all eight lists are gone.
			base.__INT_Disposed( disposing );
		}
	}
}


namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points in the AudioLab package library, one getter and one setter for each of
	/// the eight pin group properties; the native instance is passed as _Instance and lists travel
	/// as raw pointers.
	/// </summary>
	class SystemMixerControlPinGroups
	{
		/// <summary>
		/// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
		/// after the call; the getter returns the native list as a raw pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_FaderPins(System.IntPtr _Instance);
		/// <summary>
		/// Takes the native instance and the new list, both as raw pointers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_FaderPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_ListPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_ListPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_BoolMeterPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_BoolMeterPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_IntegerMeterPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_IntegerMeterPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_NumberPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_NumberPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_SliderPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_SliderPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_SwitchPins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_SwitchPins(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerControlPinGroups_o_GetProperty_o_TimePins(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerControlPinGroups_o_SetProperty_o_TimePins(System.IntPtr _Instance, System.IntPtr _Value);
	}
}
