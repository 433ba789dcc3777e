/*
 * Wraps a native mixer object as a designer component. It exposes device selection, control
 * groups, control pins and the line collection as child wrappers, plus read-only manufacturer and
 * product name and a MixerID. Every public constructor runs _VCL_InitializeDefaults, which opens
 * the native object and rebuilds each child wrapper. While no native handle exists, MixerID writes
 * go into a temporary buffer; VCL_PopulateFromStorage pushes that value to the native side and
 * drops the buffer, and VCL_PopulateStorage captures it back. A child wrapper is replaced by
 * detaching the old one, constructing the new one and only then disposing the old one.
 */
using static Vcl.VclProperty;
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Controls the Windows system audio mixer.")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.SystemMixer.bmp")]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	public class SystemMixer : Vcl.VclComponent
	{
		/// <summary>
		/// Holds property values that cannot yet reach the native object; IsAssigned tells an unset
		/// slot apart from a stored 0.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Int32> MixerID;
		}
		
		/// <summary>
		/// Null while values go straight to the native object; non-null means MixerID reads and
		/// writes prefer this buffer.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		SystemMixerDevice __m_VCL_Device;
		SystemMixerControlGroups __m_VCL_ControlGroups;
		SystemMixerControlPinGroups __m_VCL_ControlPins;
		SystemMixerLines __m_VCL_Lines;
		static SystemMixer()
		{
			Vcl.TGlobalMap.RegisterVclName("TALSystemMixer", "Ixvotix.AudioLab.SystemMixer");
		}
		
		/// <summary>
		/// Calling it, like any static member, runs the static constructor first, so the name
		/// registration happens without creating an instance.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// The current MixerID is copied in from the native side when a handle exists.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Only the first call builds the buffer; later calls keep whatever is already buffered
			// rather than re-reading the native value.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP__ = new SystemMixer.__T_VCL_TMP_STORAGE__();
				nint __VCL_Handle__ = Get_Own_Handle();
				// Without a handle MixerID stays unassigned, so VCL_PopulateFromStorage will not
				// write a value back.
				if( __VCL_Handle__ != System.IntPtr.Zero ) __VCL_TMP__.MixerID.Set( LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_MixerID( __VCL_Handle__ ) );
				
				__VCL_TMP_Storage__ = __VCL_TMP__;
			}
			
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		
		public override void VCL_PopulateFromStorage()
		{
			nint __VCL_Handle__ = Get_Own_Handle();
			// With no handle nothing is applied and the buffer is kept, so a later call with a
			// handle can still apply it.
			if( __VCL_Handle__ != System.IntPtr.Zero )
			{
				// The old Lines wrapper is held aside and detached, then passed to the new one
				// along with the fresh native Lines pointer, and disposed only after the
				// replacement exists.
				SystemMixerLines __VCL_TMP__ = __m_VCL_Lines;
				Remove_VCL_Child(__m_VCL_Lines);
				
				__m_VCL_Lines = new SystemMixerLines(this, LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Lines( __VCL_Handle__ ), __m_VCL_Lines);
				
				DisposeElement(ref __VCL_TMP__);
				// Buffered MixerID is applied to the native object, then the buffer is dropped.
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.MixerID.IsAssigned() ) LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_MixerID( __VCL_Handle__, __VCL_TMP_Storage__.MixerID.Get() );
					__VCL_TMP_Storage__ = null;
				}
				
			}
			
			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the desired device for the mixer.")]
		public virtual SystemMixerDevice Device
		{
			get
			{
				return __m_VCL_Device;
			}
			// Builds a new owned SystemMixerDevice that copies AlternativeDevices and DeviceName
			// from value, then disposes value. The caller must not use the assigned object
			// afterwards, and value must not be null.
			set
			{
				System.IDisposable prop = __m_VCL_Device;
				Remove_VCL_Child(__m_VCL_Device);
				
				__m_VCL_Device = new SystemMixerDevice(this, "Device", value);
				
				DisposeElement(ref prop);
				value.Dispose();
			}
		}
		
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Contains all the user created collections of controls.")]
		public virtual SystemMixerControlGroups ControlGroups
		{
			get
			{
				return __m_VCL_ControlGroups;
			}
			// Same replace-and-dispose order as Device: the assigned object is disposed after the
			// new wrapper is built from it.
			set
			{
				System.IDisposable prop = __m_VCL_ControlGroups;
				Remove_VCL_Child(__m_VCL_ControlGroups);
				
				__m_VCL_ControlGroups = new SystemMixerControlGroups(this, "ControlGroups", value);
				
				DisposeElement(ref prop);
				value.Dispose();
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Collections of pins of user defined mixer controls.")]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual SystemMixerControlPinGroups ControlPins
		{
			get
			{
				return __m_VCL_ControlPins;
			}
			// The assigned object is disposed after the new wrapper is built from it, so it must
			// not be reused.
			set
			{
				System.IDisposable prop = __m_VCL_ControlPins;
				Remove_VCL_Child(__m_VCL_ControlPins);
				
				__m_VCL_ControlPins = new SystemMixerControlPinGroups(this, "ControlPins", value);
				
				DisposeElement(ref prop);
				value.Dispose();
			}
		}
		
		[System.ComponentModel.Description("Collection of mixer lines available on the system.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual SystemMixerLines Lines
		{
			// Read-only, because the wrapper is rebuilt from the native Lines pointer by
			// _VCL_InitializeDefaults and VCL_PopulateFromStorage.
			get
			{
				return __m_VCL_Lines;
			}
		}
		
		[System.ComponentModel.Description("Name of the manufacturer as detected by Windows.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual System.String Manufacturer
		{
			get
			{
				return __VCL_Getter_Manufacturer();
			}
		}
		
		protected System.String __VCL_Getter_Manufacturer()
		{
			nint __handle = Get_Own_Handle();
			// Without a native handle the result is an empty string rather than a native call.
			if( __handle == System.IntPtr.Zero ) return @"";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Manufacturer(__handle) );
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns Name of the product.")]
		[System.ComponentModel.Browsable(false)]
		public virtual System.String ProductName
		{
			get
			{
				return __VCL_Getter_ProductName();
			}
		}
		
		protected System.String __VCL_Getter_ProductName()
		{
			nint __handle = Get_Own_Handle();
			if( __handle == System.IntPtr.Zero ) return @"";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ProductName(__handle) );
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns the Windows ID of the Mixer.")]
		[System.ComponentModel.Browsable(false)]
		public virtual System.Int32 MixerID
		{
			get
			{
				// Falls back to 0 when nothing is buffered and no handle exists.
				return __VCL_Getter_MixerID(0);
			}
			set
			{
				// The buffer is created only when there is no handle, and an existing buffer keeps
				// taking writes even after a handle appears. Example: set 3 with no handle, and
				// the getter returns 3 from the buffer; VCL_PopulateFromStorage later writes 3 to
				// the native object.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.MixerID.Set( value );
				else LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_MixerID( Get_Own_Handle(), value );
			}
		}
		
		protected System.Int32 __VCL_Getter_MixerID(System.Int32 _default_value_)
		{
			// An assigned buffered value wins over the native value, which wins over the default.
			if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.MixerID.IsAssigned() ) return __VCL_TMP_Storage__.MixerID.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_MixerID(Get_Own_Handle());
			return _default_value_;
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Discards any buffered MixerID that was never applied, then clears the children's
			// buffers, relying on the child wrappers that _VCL_InitializeDefaults created.
			__VCL_TMP_Storage__ = null;
			
			__m_VCL_Device.VCL_DestroyIntStorage();
			__m_VCL_ControlGroups.VCL_DestroyIntStorage();
			__m_VCL_ControlPins.VCL_DestroyIntStorage();
			__m_VCL_Lines.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while m_InUpdate is non-zero; otherwise it reinitializes the native
			// object and children, and drops buffers unless called from AddRange.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange ) VCL_DestroyIntStorage();
			}
			
		}
		
		public SystemMixer() : base( null, null, true )
		{
			
			_VCL_InitializeDefaults( false, false );
		}
		
		public SystemMixer( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate during initialization makes the last OpenVcl argument false
			// unless m_FromDesignMode is set; FormInitSection is passed as true whenever root is
			// non-null.
			m_InUpdate++;
			
			_VCL_InitializeDefaults( !(root == null), false );
			m_InUpdate--;
		}
		
		public SystemMixer( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			
			_VCL_InitializeDefaults( !(container == null), false );
			m_InUpdate--;
		}
		
		public SystemMixer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public SystemMixer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload counts m_InLayerUpdate rather than m_InUpdate, and passes whether root
			// is non-null, not its FormInitSection argument.
			m_InLayerUpdate++;
			
			_VCL_InitializeDefaults( !(root == null), false );
			m_InLayerUpdate--;
		}
		
		/// <summary>
		/// Runs no _VCL_InitializeDefaults, so the child wrapper fields stay null here.
		/// </summary>
		protected SystemMixer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
		
		static nint _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			// Opened is true only when the caller has already opened the native object; the base
			// call below always receives true because opening happens here.
			if( !Opened ) OpenVcl("TALSystemMixer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0 ));
			
			base._VCL_InitializeDefaults( FormInitSection, true);
			// Each child is swapped in the same order: keep the old reference, detach it, build
			// the new one, then dispose the old one.
			System.IDisposable prop;
			prop = __m_VCL_Device;
			Remove_VCL_Child(__m_VCL_Device);
			
			__m_VCL_Device = new SystemMixerDevice(this, "Device");
			DisposeElement(ref prop);
			prop = __m_VCL_ControlGroups;
			Remove_VCL_Child(__m_VCL_ControlGroups);
			
			__m_VCL_ControlGroups = new SystemMixerControlGroups(this, "ControlGroups");
			DisposeElement(ref prop);
			prop = __m_VCL_ControlPins;
			Remove_VCL_Child(__m_VCL_ControlPins);
			
			__m_VCL_ControlPins = new SystemMixerControlPinGroups(this, "ControlPins");
			DisposeElement(ref prop);
			prop = __m_VCL_Lines;
			Remove_VCL_Child(__m_VCL_Lines);
			// Without a handle the Lines wrapper is bound to IntPtr.Zero, and
			// VCL_PopulateFromStorage rebinds it once a handle exists.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				__m_VCL_Lines = new SystemMixerLines(this, LocalImports.SystemMixer.ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Lines( Get_Own_Handle()));
			}
			else
			{
				__m_VCL_Lines = new SystemMixerLines(this, System.IntPtr.Zero);
			}
			DisposeElement(ref prop);
		}
		
		~SystemMixer ()
		{
			// Passes false, following the standard dispose pattern for finalizers.
			Dispose(false);
		}
		
		protected override void __INT_Disposed(bool disposing)
		{
			// Child wrappers are released first, then the base disposal runs.
			DisposeElement(ref __m_VCL_Device);
			DisposeElement(ref __m_VCL_ControlGroups);
			DisposeElement(ref __m_VCL_ControlPins);
			DisposeElement(ref __m_VCL_Lines);
			base.__INT_Disposed(disposing);
		}
		
	}
	
}
