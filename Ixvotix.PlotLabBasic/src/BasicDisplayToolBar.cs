/*
 * Wraps a native toolbar, reached through the handle from Get_Own_Handle, in .NET properties for
 * two flags, eight colors and a hover cursor. Setters write to a private storage object while one
 * exists or while no handle is available, and otherwise call the native setter. Getters prefer an
 * assigned stored value, then the native getter, then a fixed default. VCL_PopulateStorage
 * snapshots native values into new storage, and VCL_PopulateFromStorage clears it and replays the
 * assigned values to the handle. Constructors can copy another instance's values, and a cursor
 * field tracks which .NET cursor to release.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Visual toolbar for the data display components class." )]
	public class BasicDisplayToolBar : DisplayComponent
	{
		/// <summary>
		/// Remembers the last .NET cursor given to the Cursor setter, plus a Populated flag. While
		/// Populated is true, replacing the cursor or disposing the component calls
		/// ReleaseNetCursor on this remembered value.
		/// </summary>
		Vcl.VclCursor __Cursor__;

		/// <summary>
		/// Has no body, but calling it makes the runtime run the static constructor first. That
		/// registers the native class name mapping, so callers can force the registration before
		/// any instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The DefaultValue given here matches the fallback passed to __VCL_Getter_Visible. The
		/// designer can therefore treat an untouched toolbar as holding its default and skip
		/// serializing it.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Description( "Specifies if the toolbar will be visible." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual bool Visible
		{
			// True is the fallback, used only when neither storage nor a handle can supply a
			// value.
			get { return __VCL_Getter_Visible( true ); }
			set
			{
				// With no handle and no storage yet, storage is created so the value is kept until
				// VCL_PopulateFromStorage can push it to the native object. Example: setting
				// Visible = false on a fresh instance without a handle creates storage and records
				// false, and a following get returns false from storage.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage wins even when a handle exists, as happens after VCL_PopulateStorage.
				// The native object is left untouched until the storage is replayed.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}

				// Reached only when there is no storage, which implies a non-zero handle, because
				// the first check would otherwise have created storage.
				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			// Stored values are read first, so a value set while storage is active reads back
			// unchanged even if the native object holds something else. A slot that was never
			// assigned falls through to the next source.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned() )
				return __VCL_TMP_Storage__.Visible.Get();

			// The native value is queried only with a live handle. With no handle and nothing
			// stored, the caller's default comes back.
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_Visible( Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Description( "When set to True, the toolbar will hide when the mouse leaves the component." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual bool AutoHide
		{
			// AutoHide follows the same order as Visible, storage then handle then default, with
			// true as the fallback.
			get { return __VCL_Getter_AutoHide( true ); }
			set
			{
				// Same rule as Visible: the first value set on an instance without a handle
				// creates the storage that holds it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AutoHide.Set( value );
					return;
				}

				// Direct native write, reached only with no storage present and therefore a live
				// handle.
				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_AutoHide( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_AutoHide( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoHide.IsAssigned() )
				return __VCL_TMP_Storage__.AutoHide.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_AutoHide( Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Yellow" )]
		[System.ComponentModel.Description( "Specifies the glyph color of the buttons." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color GlyphColor
		{
			// Colors use the same pattern. Yellow is the fallback here, matching the DefaultValue
			// attribute.
			get { return __VCL_Getter_GlyphColor( System.Drawing.Color.Yellow ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.GlyphColor.Set( value );
					return;
				}

				// Storage keeps the System.Drawing.Color exactly as given. GetVCLColor converts it
				// only at this native boundary, so a value replayed from storage is converted
				// once, when it reaches the handle.
				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_GlyphColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_GlyphColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.GlyphColor.IsAssigned() )
				return __VCL_TMP_Storage__.GlyphColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_GlyphColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Green" )]
		[System.ComponentModel.Description( "Specifies the border color of the buttons." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color BorderColor
		{
			// Green is the fallback here, and also for MouseOverButtonColor and DisabledColor,
			// each matching its DefaultValue attribute.
			get { return __VCL_Getter_BorderColor( System.Drawing.Color.Green ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BorderColor.Set( value );
					return;
				}

				// As with GlyphColor, conversion to the native color form happens only on this
				// direct path.
				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_BorderColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_BorderColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.BorderColor.IsAssigned() )
				return __VCL_TMP_Storage__.BorderColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_BorderColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Black" )]
		[System.ComponentModel.Description( "Specifies the background color of the buttons." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color ButtonColor
		{
			// Black is the fallback for the button background.
			get { return __VCL_Getter_ButtonColor( System.Drawing.Color.Black ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ButtonColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_ButtonColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_ButtonColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ButtonColor.IsAssigned() )
				return __VCL_TMP_Storage__.ButtonColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_ButtonColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Lime" )]
		[System.ComponentModel.Description( "Specifies the border color of a button when the mouse button is over it." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color MouseOverBorderColor
		{
			// Lime is the fallback, matching the attribute above.
			get { return __VCL_Getter_MouseOverBorderColor( System.Drawing.Color.Lime ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseOverBorderColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseOverBorderColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_MouseOverBorderColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MouseOverBorderColor.IsAssigned() )
				return __VCL_TMP_Storage__.MouseOverBorderColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseOverBorderColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Green" )]
		[System.ComponentModel.Description( "Specifies the background color of a button when the mouse button is over it." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color MouseOverButtonColor
		{
			// The fallback is Green, shared with BorderColor and DisabledColor.
			get { return __VCL_Getter_MouseOverButtonColor( System.Drawing.Color.Green ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseOverButtonColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseOverButtonColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_MouseOverButtonColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MouseOverButtonColor.IsAssigned() )
				return __VCL_TMP_Storage__.MouseOverButtonColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseOverButtonColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Yellow" )]
		[System.ComponentModel.Description( "Specifies the border color of a button when the mouse button is down over it." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color MouseDownBorderColor
		{
			// Yellow is the fallback, the same as for GlyphColor.
			get { return __VCL_Getter_MouseDownBorderColor( System.Drawing.Color.Yellow ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseDownBorderColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseDownBorderColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_MouseDownBorderColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MouseDownBorderColor.IsAssigned() )
				return __VCL_TMP_Storage__.MouseDownBorderColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseDownBorderColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Olive" )]
		[System.ComponentModel.Description( "Specifies the background color of a button when the mouse button is down over it." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color MouseDownButtonColor
		{
			// Olive is the fallback, matching the DefaultValue attribute.
			get { return __VCL_Getter_MouseDownButtonColor( System.Drawing.Color.Olive ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseDownButtonColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseDownButtonColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_MouseDownButtonColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MouseDownButtonColor.IsAssigned() )
				return __VCL_TMP_Storage__.MouseDownButtonColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseDownButtonColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Green" )]
		[System.ComponentModel.Description( "Specifies the disabled glyph color of the buttons." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color DisabledColor
		{
			// Green is the fallback for the disabled glyph color.
			get { return __VCL_Getter_DisabledColor( System.Drawing.Color.Green ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.DisabledColor.Set( value );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_DisabledColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_DisabledColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.DisabledColor.IsAssigned() )
				return __VCL_TMP_Storage__.DisabledColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_DisabledColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Unlike the other properties, Cursor has no DefaultValue attribute, although its getter
		/// falls back to Cursors.Hand.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description( "Specifies the mouse cursor to be shown when moving over a button in the toolbar." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Windows.Forms.Cursor Cursor
		{
			get { return __VCL_Getter_Cursor( System.Windows.Forms.Cursors.Hand ); }
			set
			{
				// Changed compares against the cursor remembered in __Cursor__, not against a
				// value read through the getter. It decides whether the previous cursor is
				// released and is also passed to NetToVclCursor below.
				bool Changed = value != __Cursor__.Value;

				// The remembered cursor is released only when it was marked Populated and the new
				// value differs. Assigning the same cursor again keeps both the cursor and its
				// Populated flag.
				if( __Cursor__.Populated )
				{
					if( Changed )
					{
						Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );
						__Cursor__.Populated = false;
					}
				}

				// The value is recorded before the storage check, so a later change or disposal
				// compares against the right cursor whichever branch stores the value.
				__Cursor__.Value = value;

				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					// Storage holds the native int that NetToVclCursor produces rather than the
					// .NET Cursor, so the getter has to convert it back with VclToNetCursor.
					__VCL_TMP_Storage__.Cursor.Set( Vcl.TCursorList.NetToVclCursor( value, Changed ) );
					return;
				}

				PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_Cursor( Get_Own_Handle(), Vcl.TCursorList.NetToVclCursor( value, Changed ) );
			}
		}

		protected System.Windows.Forms.Cursor __VCL_Getter_Cursor( System.Windows.Forms.Cursor _default_value_ )
		{
			// Both the storage and the handle yield native cursor ints, which VclToNetCursor turns
			// into a .NET Cursor. Only the fallback is returned unchanged.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Cursor.IsAssigned() )
				return Vcl.TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Cursor.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.TCursorList.VclToNetCursor( PlotLab.LocalImports.BasicDisplayToolBar.SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_Cursor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Null means properties go straight to the native handle. Non-null means every setter
		/// writes here whether or not a handle exists, and getters read assigned slots from here
		/// first.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			// Reports whether values are held locally. _VCL_InitMembers asks a container this
			// question to decide whether a new child starts with storage.
			return ! ( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is kept as it is, so a second call does not overwrite values set
			// since the first.
			if (__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				// With a handle, every value is read through its getter, which still reaches the
				// native object because storage is null, and copied into its slot. Without a
				// handle the new storage stays empty, and the getters later return their defaults.
				if (Get_Own_Handle() != System.IntPtr.Zero)
				{
					NewStorage.Visible.Set(Visible);
					NewStorage.AutoHide.Set(AutoHide);
					NewStorage.GlyphColor.Set(GlyphColor);
					NewStorage.BorderColor.Set(BorderColor);
					NewStorage.ButtonColor.Set(ButtonColor);
					NewStorage.MouseOverBorderColor.Set(MouseOverBorderColor);
					NewStorage.MouseOverButtonColor.Set(MouseOverButtonColor);
					NewStorage.MouseDownBorderColor.Set(MouseDownBorderColor);
					NewStorage.MouseDownButtonColor.Set(MouseDownButtonColor);
					NewStorage.DisabledColor.Set(DisabledColor);
					// The second argument is true only when the cursor was not yet Populated.
					// Populated is then set, so a later change or disposal releases the remembered
					// cursor.
					NewStorage.Cursor.Set(Vcl.TCursorList.NetToVclCursor(Cursor, !__Cursor__.Populated));
					__Cursor__.Populated = true;
				}
				// Assigned only after the snapshot is filled. From here on, setters write to
				// storage instead of the handle.
				__VCL_TMP_Storage__ = NewStorage;
			}
			// The base class is called in both cases, after this class's own storage exists.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			// Nothing is replayed without a handle. Any storage stays in place until a handle
			// exists.
			if (Handle != System.IntPtr.Zero)
			{
				if (__VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ LocalStorage = __VCL_TMP_Storage__;
					// Storage is cleared before the replay so the setters below take their native
					// branch. If it stayed set, each setter would only write back into the same
					// storage.
					__VCL_TMP_Storage__ = null;
					// Only assigned slots are replayed, so properties that were never set keep
					// whatever the native object already has.
					if (LocalStorage.Visible.IsAssigned())
					{
						Visible = LocalStorage.Visible.Get();
					}
					if (LocalStorage.AutoHide.IsAssigned())
					{
						AutoHide = LocalStorage.AutoHide.Get();
					}
					if (LocalStorage.GlyphColor.IsAssigned())
					{
						GlyphColor = LocalStorage.GlyphColor.Get();
					}
					if (LocalStorage.BorderColor.IsAssigned())
					{
						BorderColor = LocalStorage.BorderColor.Get();
					}
					if (LocalStorage.ButtonColor.IsAssigned())
					{
						ButtonColor = LocalStorage.ButtonColor.Get();
					}
					if (LocalStorage.MouseOverBorderColor.IsAssigned())
					{
						MouseOverBorderColor = LocalStorage.MouseOverBorderColor.Get();
					}
					if (LocalStorage.MouseOverButtonColor.IsAssigned())
					{
						MouseOverButtonColor = LocalStorage.MouseOverButtonColor.Get();
					}
					if (LocalStorage.MouseDownBorderColor.IsAssigned())
					{
						MouseDownBorderColor = LocalStorage.MouseDownBorderColor.Get();
					}
					if (LocalStorage.MouseDownButtonColor.IsAssigned())
					{
						MouseDownButtonColor = LocalStorage.MouseDownButtonColor.Get();
					}
					if (LocalStorage.DisabledColor.IsAssigned())
					{
						DisabledColor = LocalStorage.DisabledColor.Get();
					}
					if (LocalStorage.Cursor.IsAssigned())
					{
						// The stored cursor int is turned back into a .NET Cursor and passed
						// through the Cursor setter. That setter updates __Cursor__ and may
						// release the previous cursor.
						Cursor = Vcl.TCursorList.VclToNetCursor(LocalStorage.Cursor.Get());
					}
				}
			}
			// The base replay runs after this class's values, and also when no handle exists.
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			// Drops held values without applying them to the native object. After this, setters go
			// to the handle when one exists.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Sets up per-instance state for every constructor. Given another toolbar, it copies that
		/// toolbar's settings through this instance's setters, so each copied value lands in
		/// storage or in the native object by the usual rules.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, PlotLab.BasicDisplayToolBar other = null )
		{
			// Starts with no cursor marked for release, so the first Cursor change releases
			// nothing.
			__Cursor__.Populated = false;

			// A child of a container that holds its values locally also starts with storage, so
			// its setters write locally rather than to a handle.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// When the other toolbar holds local values, only its assigned slots are copied.
				// Slots it never assigned leave this instance's values as they are.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();

					if( other.__VCL_TMP_Storage__.AutoHide.IsAssigned() )
						AutoHide = other.__VCL_TMP_Storage__.AutoHide.Get();

					if( other.__VCL_TMP_Storage__.GlyphColor.IsAssigned() )
						GlyphColor = other.__VCL_TMP_Storage__.GlyphColor.Get();

					if( other.__VCL_TMP_Storage__.BorderColor.IsAssigned() )
						BorderColor = other.__VCL_TMP_Storage__.BorderColor.Get();

					if( other.__VCL_TMP_Storage__.ButtonColor.IsAssigned() )
						ButtonColor = other.__VCL_TMP_Storage__.ButtonColor.Get();

					if( other.__VCL_TMP_Storage__.MouseOverBorderColor.IsAssigned() )
						MouseOverBorderColor = other.__VCL_TMP_Storage__.MouseOverBorderColor.Get();

					if( other.__VCL_TMP_Storage__.MouseOverButtonColor.IsAssigned() )
						MouseOverButtonColor = other.__VCL_TMP_Storage__.MouseOverButtonColor.Get();

					if( other.__VCL_TMP_Storage__.MouseDownBorderColor.IsAssigned() )
						MouseDownBorderColor = other.__VCL_TMP_Storage__.MouseDownBorderColor.Get();

					if( other.__VCL_TMP_Storage__.MouseDownButtonColor.IsAssigned() )
						MouseDownButtonColor = other.__VCL_TMP_Storage__.MouseDownButtonColor.Get();

					if( other.__VCL_TMP_Storage__.DisabledColor.IsAssigned() )
						DisabledColor = other.__VCL_TMP_Storage__.DisabledColor.Get();

					// The cursor slot holds a native int, so it is converted back to a .NET Cursor
					// before the setter, which converts it again for this instance.
					if( other.__VCL_TMP_Storage__.Cursor.IsAssigned() )
						Cursor = Vcl.TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Cursor.Get() );
				}

				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					// Reached when the other toolbar has no local storage. All eleven values are
					// read through its getters, which use its handle when it has one. If it
					// reports neither storage nor a handle, nothing is copied.
					Visible = other.Visible;
					AutoHide = other.AutoHide;
					GlyphColor = other.GlyphColor;
					BorderColor = other.BorderColor;
					ButtonColor = other.ButtonColor;
					MouseOverBorderColor = other.MouseOverBorderColor;
					MouseOverButtonColor = other.MouseOverButtonColor;
					MouseDownBorderColor = other.MouseDownBorderColor;
					MouseDownButtonColor = other.MouseDownButtonColor;
					DisabledColor = other.DisabledColor;
					Cursor = other.Cursor;
				}
			}
		}

		/// <summary>
		/// Storage is created before initialization and receives no container, so it stays in
		/// place. Every setter then writes locally until VCL_PopulateFromStorage runs with a
		/// handle.
		/// </summary>
		public BasicDisplayToolBar() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null );
		}

		/// <summary>
		/// Storage is created only when the container reports storage. Otherwise setters go to the
		/// handle, whenever Get_Own_Handle returns one.
		/// </summary>
		public BasicDisplayToolBar( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container );
		}

		public BasicDisplayToolBar( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container );
		}

		/// <summary>
		/// The other toolbar's settings are copied after the base constructor has also received it.
		/// </summary>
		public BasicDisplayToolBar( Vcl.IVclContainer container, string property_name, PlotLab.BasicDisplayToolBar other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicDisplayToolBar( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container );
		}

		public BasicDisplayToolBar( Vcl.IVclContainer container, System.IntPtr handle, PlotLab.BasicDisplayToolBar other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Construction from a handle alone starts without storage, so setters call the native
		/// object directly.
		/// </summary>
		public BasicDisplayToolBar( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null );
		}

		static BasicDisplayToolBar()
		{
			// Maps the native class name to this .NET type name. This runs once, before the type
			// is first used, and ____ForceInit____ can trigger it.
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicDisplayToolBar", "Ixvotix.PlotLab.BasicDisplayToolBar" );
		}

		~BasicDisplayToolBar()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the remembered cursor only if it is Populated, the same rule the Cursor
			// setter applies, then lets the base class finish.
			if( __Cursor__.Populated )
				Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );

			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Holds one VclTmpStorage slot per property, and each slot tracks whether it was assigned.
		/// That is what lets getters, replays and copies skip values that were never set. Colors
		/// are kept as System.Drawing.Color and the cursor as a native int.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
			public Vcl.VclTmpStorage<bool> AutoHide;
			public Vcl.VclTmpStorage<System.Drawing.Color> GlyphColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> BorderColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> ButtonColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> MouseOverBorderColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> MouseOverButtonColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> MouseDownBorderColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> MouseDownButtonColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> DisabledColor;
			public Vcl.VclTmpStorage<int> Cursor;
		}
	}
}
