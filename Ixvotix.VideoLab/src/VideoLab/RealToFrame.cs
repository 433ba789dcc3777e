/*
 * Wraps a native frame-building object as a designer component with a video output pin, a
 * real-valued input pin and the Width and Height of the output frame. Width and Height go to the
 * native object when it has a handle; with no handle, or while __VCL_TMP_Storage__ exists, they
 * are kept in that storage and later pushed to the native object by VCL_PopulateFromStorage.
 * VCL_PopulateStorage does the reverse and snapshots live native values into storage. Every public
 * constructor runs _VCL_InitializeDefaults, which opens the native object and recreates and
 * registers both pins; disposal disposes them again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab {
	/// <summary>
	/// Constructs frame from color space real buffers.
	/// </summary>
	[Description( "Constructs frame from color space real buffers." )]
	[ToolboxItem( true )]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.RealToFrame.bmp") ]
	[Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class RealToFrame : VclComponent {

		/// <summary>
		/// Runs once before the type is first used and maps the native class name TVLRealToFrame to
		/// this managed type in the global name map.
		/// </summary>
		static RealToFrame()
		{
			TGlobalMap.RegisterVclName("TVLRealToFrame", "Ixvotix.VideoLab.RealToFrame");

		}

		/// <summary>
		/// The empty body is enough: calling it makes the runtime run the static constructor, and
		/// so the name registration, ahead of time.
		/// </summary>
		public static new void ____ForceInit____() {}
		
        #region TMP_STORAGE



		/// <summary>
		/// Each field records a value and whether it was assigned, so unassigned fields fall back
		/// to the native value or the getter's default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ {
			
			public VclTmpStorage<UInt32> Width;

			public VclTmpStorage<UInt32> Height;
		}
		/// <summary>
		/// Null means property writes go straight to the native object; non-null means they are
		/// buffered here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        #endregion
        #region VCL TMP_STORAGE

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Storage is created only if absent. With a handle present, the fresh storage is still
		/// unassigned, so this.Width and this.Height read through to the native getters and their
		/// current values are captured.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != System.IntPtr.Zero ) {
						__VCL_TMP_Storage__.Width.Set( this.Width );

						__VCL_TMP_Storage__.Height.Set( this.Height );
				}
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if(handle != IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
				// With the field cleared, the Width and Height setters below see null storage and
				// a non-zero handle, so they call the native setters; unassigned fields are
				// skipped and leave the native values as they are.
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null; // Writing properties will cause endless loops
					if( tmp.Width.IsAssigned())
						Width = tmp.Width.Get();

					if( tmp.Height.IsAssigned())
						Height = tmp.Height.Get();
			}
			base.VCL_PopulateFromStorage();
		}
        #endregion
        
		#region Pins

		OpenWire.Proxy.SourcePin __m_VCL_OutputPin = null;
		
		[Category("OpenWire")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("The Video Output Pin of the component.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin 
		{ 
			get { return __m_VCL_OutputPin; }
			set 
			{ 
				// The new pin is built around the assigned value and registered before the
				// previous pin object, held in this local, is disposed.
				OpenWire.Proxy.SourcePin dispose_vcl_old_channel = this.OutputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				dispose_vcl_old_channel.Dispose();
			}
		}		

		OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
		
		[Category("OpenWire")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("The Real(double) Input Pin of the component.")]
		public virtual OpenWire.Proxy.SinkPin InputPin 
		{ 
			get { return __m_VCL_InputPin; }
			set 
			{ 
				// Same replace-register-dispose order as OutputPin.
				OpenWire.Proxy.SinkPin dispose_vcl_old_channel = this.InputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				dispose_vcl_old_channel.Dispose();
			}
		}		
		#endregion Pins
		

		/// <summary>
		/// DefaultValue 240 matches the fallback passed to __VCL_Getter_Width, used when there is
		/// neither an assigned stored value nor a handle.
		/// </summary>
		[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Desired Width of the output frame.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(240)]
		public virtual UInt32 Width
		{
			get { return __VCL_Getter_Width( 240 ); }
			set 
			{
				// Example: setting Width = 320 before a handle exists creates storage, stores 320
				// and returns; the native setter is reached only when storage is null and a handle
				// exists.
				if( Get_Own_Handle() == System.IntPtr.Zero &&  __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Width.Set( value );
					;
					return;
				}
				LocalImports.RealToFrame.VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_Width(Get_Own_Handle(), value);
			}
		}
		
		/// <summary>
		/// Lookup order is assigned stored value, then native value, then the given default; with
		/// storage present but Width unassigned and no handle, the result is 240.
		/// </summary>
		protected UInt32 __VCL_Getter_Width( UInt32 _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Width.IsAssigned() ) {
				return __VCL_TMP_Storage__.Width.Get();
			}
			if(Get_Own_Handle() != System.IntPtr.Zero ) {
				return LocalImports.RealToFrame.VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_Width(Get_Own_Handle());
			}
			return _default_value_;
		}
		/// <summary>
		/// Buffered exactly like Width, with 180 as the fallback.
		/// </summary>
		[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Desired Height of the output frame.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(180)]
		public virtual UInt32 Height
		{
			get { return __VCL_Getter_Height( 180 ); }
			set 
			{
				if( Get_Own_Handle() == System.IntPtr.Zero &&  __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Height.Set( value );
					;
					return;
				}
				LocalImports.RealToFrame.VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_Height(Get_Own_Handle(), value);
			}
		}
		
		protected UInt32 __VCL_Getter_Height( UInt32 _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Height.IsAssigned() ) {
				return __VCL_TMP_Storage__.Height.Get();
			}
			if(Get_Own_Handle() != System.IntPtr.Zero ) {
				return LocalImports.RealToFrame.VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_Height(Get_Own_Handle());
			}
			return _default_value_;
		}

		/// <summary>
		/// Registers both current pin objects, then lets the base register its own.
		/// </summary>
		public override void _VCL_RegisterPins() 
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins() 
		{						
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops buffered values without writing them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage() {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise defaults are initialized again, and
		/// unless the call comes from AddRange the temporary storage is then discarded.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;
			this._VCL_InitializeDefaults( false, false );
			if( FromAddRange )
				return;
			this.VCL_DestroyIntStorage();
		}
		
		public RealToFrame()
		: base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		/// <summary>
		/// Raising m_InUpdate during initialization makes the third OpenVcl argument,
		/// m_FromDesignMode || m_InUpdate == 0, false unless in design mode. FormInitSection is
		/// true whenever root is non-null.
		/// </summary>
		public RealToFrame(System.ComponentModel.IComponent root)
		: base(null, root, false)
		{
			this.m_InUpdate++;
			_VCL_InitializeDefaults(!(root == null), false);
			this.m_InUpdate--;
		}

		/// <summary>
		/// Same as the root constructor, with FormInitSection true whenever container is non-null.
		/// </summary>
		public RealToFrame(System.ComponentModel.IContainer  container)
		: base(container, null, false)
		{
			this.m_InUpdate++;
			_VCL_InitializeDefaults(!(container == null), false);
			this.m_InUpdate--;
		}

		public RealToFrame(bool FormInitSection)
		: base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl sees m_InUpdate at its current
		/// value; the value passed on comes from root being non-null, not from the FormInitSection
		/// argument.
		/// </summary>
		public RealToFrame(System.ComponentModel.IComponent root, bool FormInitSection)
		: base(null, root, false)
		{
			this.m_InLayerUpdate++;
			_VCL_InitializeDefaults(!(root == null), false);
			this.m_InLayerUpdate--;
		}

		/// <summary>
		/// Opens no native object and creates no pins; it only forwards to the base constructor.
		/// </summary>
		protected RealToFrame(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
		: base(container, root, from_default)
		{
		}
		private static IntPtr _LoadVCLLibrary_() {
			return Package.Get_Package();
		}
		/// <summary>
		/// Loads the package, opens the native TVLRealToFrame unless Opened is true, runs base
		/// initialization, and then replaces both pins with fresh registered ones, so each call
		/// leaves new pin objects.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				this.OpenVcl("TVLRealToFrame", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		/// <summary>
		/// The finalizer path passes false, signalling that it is not an explicit Dispose call.
		/// </summary>
		~RealToFrame() 
		{
			Dispose( false );
		}

		/// <summary>
		/// Pins are passed to OWPinDispose first, then their fields are disposed through
		/// DisposeElement, and the base runs last.
		/// </summary>
		protected override void __INT_Disposed(bool disposing) {
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed(disposing);
		}
	}
}
