/*
 * Wraps a native display object in a designer-visible control that exposes five layout flags
 * (AutoSize, Center, Stretch, StretchMax, Proportional), read-only image geometry and a
 * screen-to-image point conversion. When there is no native handle, or a pending-value record
 * already exists, flag writes go into the private __T_VCL_TMP_STORAGE__ record instead of the
 * native object. Reads prefer a stored value, then the native value, then the declared default.
 * VCL_PopulateStorage snapshots native values into that record, and VCL_PopulateFromStorage
 * detaches it and replays its assigned values once a handle exists. The geometry properties and
 * ScreenToImage always go straight to native calls.
 */
namespace Ixvotix
{
namespace VideoLab
{
	[System.ComponentModel.Description("Base abstract class for Image Displays.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class CommonDisplay : Ixvotix.BasicLab.CustomControlItem
	{
		/// <summary>
		/// Runs once, before the type is first used, and maps the name "TVLCommonDisplay" to this
		/// type's full name in Vcl.TGlobalMap.
		/// </summary>
		static CommonDisplay()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLCommonDisplay", "Ixvotix.VideoLab.CommonDisplay" );
		}
		/// <summary>
		/// Calling any static member runs the static constructor first, so calling this empty
		/// method forces the name registration to happen.
		/// </summary>
		public static void ____ForceInit____() {}
		protected override int GetIntColorType()
		{
			return 1;
		}
		/// <summary>
		/// True exactly while a pending-value record exists, meaning flag writes are currently
		/// being held rather than sent to the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( null == __VCL_TMP_Storage__ );
		}
		/// <summary>
		/// Ensures a record exists before the base class is called. An existing record is left as
		/// it is, so pending writes are not overwritten by native values.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The record was just created and nothing in it is assigned yet, so each
					// getter falls through and reads the live native value. Later reads then keep
					// returning these values after the handle goes away.
					__VCL_TMP_Storage__.AutoSize.Set( AutoSize );
					__VCL_TMP_Storage__.Center.Set( Center );
					__VCL_TMP_Storage__.Stretch.Set( Stretch );
					__VCL_TMP_Storage__.StretchMax.Set( StretchMax );
					__VCL_TMP_Storage__.Proportional.Set( Proportional );
				}
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Does nothing locally unless both a handle and a record exist; without a handle the
		/// record is kept for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr handle = this.Get_Own_Handle();
			if( ( handle != System.IntPtr.Zero ) && (__VCL_TMP_Storage__ != null) )
			{
				__T_VCL_TMP_STORAGE__ stor = __VCL_TMP_Storage__;
				// The field must be cleared before replaying: each setter stores into the record
				// while it is non-null, so otherwise the values would go straight back into it and
				// never reach the native object.
				__VCL_TMP_Storage__ = null;
				// Only assigned entries are replayed, so flags that were never written keep the
				// native object's own values.
				if( stor.AutoSize.IsAssigned() ) AutoSize = stor.AutoSize.Get();
				if( stor.Center.IsAssigned() ) Center = stor.Center.Get();
				if( stor.Stretch.IsAssigned() ) Stretch = stor.Stretch.Get();
				if( stor.StretchMax.IsAssigned() ) StretchMax = stor.StretchMax.Get();
				if( stor.Proportional.IsAssigned() ) Proportional = stor.Proportional.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Auto-size to display to the video size.")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual bool AutoSize
		{
			get
			{
				// False is the fallback used when neither the record nor a handle supplies a
				// value, matching DefaultValue(false).
				return __VCL_Getter_AutoSize( false );
			}
			// A write with no handle and no record first creates a record. Whenever a record
			// exists the value is held there, even if a handle is live. Only with no record does
			// it reach the native setter. Example: setting AutoSize = true before the handle
			// exists stores true, and a later VCL_PopulateFromStorage with a handle sends it on.
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AutoSize.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CommonDisplay. VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Resolution order: an assigned stored value wins, then the native value if a handle
		/// exists, else the caller's default. Example: with no handle and nothing stored, AutoSize
		/// reads false.
		/// </summary>
		protected bool __VCL_Getter_AutoSize( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoSize.IsAssigned() ) return __VCL_TMP_Storage__.AutoSize.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_AutoSize( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Description("Center the image in the display.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool Center
		{
			get
			{
				// Center falls back to true, so a fresh control with nothing stored and no handle
				// reports centring on.
				return __VCL_Getter_Center( true );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Center.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CommonDisplay. VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Center( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Center( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Center.IsAssigned() ) return __VCL_TMP_Storage__.Center.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Center( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Description("Stretch the image to the display size.")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.Browsable(true)]
		public virtual bool Stretch
		{
			get
			{
				// Stretch falls back to false when nothing is stored and no handle exists.
				return __VCL_Getter_Stretch( false );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Stretch.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CommonDisplay. VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Stretch( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Stretch( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Stretch.IsAssigned() ) return __VCL_TMP_Storage__.Stretch.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Stretch( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Description("Stretches the image to fill completely the frame, while preserving the aspect ration.")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.Browsable(true)]
		public virtual bool StretchMax
		{
			get
			{
				// StretchMax falls back to false.
				return __VCL_Getter_StretchMax( false );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StretchMax.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CommonDisplay. VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_StretchMax( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_StretchMax( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.StretchMax.IsAssigned() ) return __VCL_TMP_Storage__.StretchMax.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_StretchMax( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Keep the image proportional(Preserve aspect ratio).")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual bool Proportional
		{
			get
			{
				// Proportional falls back to true, like Center.
				return __VCL_Getter_Proportional( true );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Proportional.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CommonDisplay. VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Proportional( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Proportional( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Proportional.IsAssigned() ) return __VCL_TMP_Storage__.Proportional.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Proportional( Get_Own_Handle() );
			return _default_value_;
		}
		/// <summary>
		/// Hidden and non-browsable, so the designer neither shows nor serializes the
		/// image-geometry values.
		/// </summary>
		[System.ComponentModel.Description("Returns the Height of the image in the display.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public virtual int ImageHeight
		{
			get
			{
				// Unlike the flags, the four image-geometry properties have no stored or default
				// fallback. Each read is a native call with whatever Get_Own_Handle returns.
				return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageHeight( Get_Own_Handle() );
			}
		}
		[System.ComponentModel.Description("Returns the Width of the image in the display.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public virtual int ImageWidth
		{
			get
			{
				return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageWidth( Get_Own_Handle() );
			}
		}
		[System.ComponentModel.Description("Returns the Top position of the image in the display.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public virtual int ImageTop
		{
			get
			{
				return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageTop( Get_Own_Handle() );
			}
		}
		[System.ComponentModel.Description("Returns the Left position of the image in the display.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public virtual int ImageLeft
		{
			get
			{
				return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageLeft( Get_Own_Handle() );
			}
		}
		/// <summary>
		/// Passes the point and the handle to the native method and returns its result unchanged,
		/// with no local adjustment.
		/// </summary>
		public System.Drawing.Point ScreenToImage( System.Drawing.Point AValue )
		{
			return Ixvotix.VideoLab.LocalImports.CommonDisplay.VLCommonDisplay_o_TVLCommonDisplay_o_Method_o_ScreenToImage_o_TPoint( Get_Own_Handle(), AValue );
		}
		/// <summary>
		/// Drops the record without replaying it, so any pending flag values are lost. Later reads
		/// fall back to native values or defaults.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Holds one pending entry per flag. An entry counts only after Set has stored it, as
		/// IsAssigned reports, which is how getters and replay skip untouched flags.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> AutoSize;
			public Vcl.VclTmpStorage<bool> Center;
			public Vcl.VclTmpStorage<bool> Stretch;
			public Vcl.VclTmpStorage<bool> StretchMax;
			public Vcl.VclTmpStorage<bool> Proportional;
		}
		/// <summary>
		/// Null means flag writes go to the native setters; non-null means they are held here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Passes true as the base's third argument and initializes defaults with FormInitSection
		/// false.
		/// </summary>
		public CommonDisplay() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// m_InUpdate is raised for the duration of initialization, and FormInitSection is taken as
		/// true only when a root component is supplied.
		/// </summary>
		public CommonDisplay( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		/// <summary>
		/// Same bracketing with m_InUpdate, keyed on whether a container was supplied.
		/// </summary>
		public CommonDisplay( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		public CommonDisplay( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// Brackets with m_InLayerUpdate instead of m_InUpdate, and takes the init flag from
		/// whether root is non-null.
		/// </summary>
		public CommonDisplay( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Forwards all arguments to the base and runs no default initialization here.
		/// </summary>
		protected CommonDisplay( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		/// <summary>
		/// Always calls the base initialization with Opened set to true, whatever Opened was
		/// passed. Then, only when a handle exists, gives the control its starting size of 240 by
		/// 200.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			 base._VCL_InitializeDefaults( FormInitSection, true );
			if( this.Get_VCL_Handle() != System.IntPtr.Zero )
			{
				// fInInit is saved before the Size assignment and restored after it, so that
				// assignment cannot leave the initialization flag changed.
				bool tmp_fInInit = fInInit;
				((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(240, 200);
				fInInit = tmp_fInInit;
			}

		}
	}

}
}
