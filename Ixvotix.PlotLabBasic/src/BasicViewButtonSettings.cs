/*
 * Mirrors the view-button appearance settings of a native toolbar object (four state colors, a
 * cursor and an enabled flag) as designer-visible properties. While there is no native handle,
 * setters write into a private buffer whose fields each record whether they were assigned. Getters
 * read that buffer first, then the native getter, then a fixed default. VCL_PopulateStorage
 * snapshots the native values into the buffer, and VCL_PopulateFromStorage replays the assigned
 * ones into the native object once a handle exists. A converted .NET cursor is tracked separately
 * so it can be released when it is replaced or disposed.
 */
using System;
using Vcl;

namespace Ixvotix.PlotLab
{
using Imports = Vcl.Imports;
	#region --- Classes ---

	/// <summary>
	/// Every property uses one rule: a write goes to the buffer if a buffer exists or there is no
	/// handle, and goes to the native object otherwise.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "View button settings class." )]
	public class BasicViewButtonSettings : Vcl.VclProperty
	{
		#region --- Properties Storage ---

		/// <summary>
		/// Null while values live only in the native object. Non-null means writes are held here,
		/// even when a handle already exists, until VCL_PopulateFromStorage applies them and clears
		/// the field.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Remembers the last .NET cursor assigned and whether it has been converted for native use
		/// (Populated). The Cursor setter and __INT_Disposed use this to decide whether
		/// ReleaseNetCursor must be called.
		/// </summary>
		private Vcl.VclCursor __Cursor__;

		/// <summary>
		/// Per-property buffer. Each VclTmpStorage field reports through IsAssigned whether it was
		/// written, so only written values are replayed and unset ones keep their native or default
		/// value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#region --- Properties ---
			public Vcl.VclTmpStorage< System.Drawing.Color > MouseOverBorderColor;

			public Vcl.VclTmpStorage< System.Drawing.Color > MouseOverColor;

			public Vcl.VclTmpStorage< System.Drawing.Color > MouseDownBorderColor;

			public Vcl.VclTmpStorage< System.Drawing.Color > MouseDownColor;

			/// <summary>
			/// Holds the cursor in the Int32 form produced by NetToVclCursor, not as a .NET Cursor.
			/// Readers convert it back with VclToNetCursor.
			/// </summary>
			public Vcl.VclTmpStorage< System.Int32 > Cursor;

			public Vcl.VclTmpStorage< bool > Enabled;

			#endregion
		}

		#endregion
		#region --- Registration ---

		/// <summary>
		/// Maps the native class name to this .NET type name in the global registry, once, before
		/// the type is first used.
		/// </summary>
		static BasicViewButtonSettings()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicViewButtonSettings", "Ixvotix.PlotLab.BasicViewButtonSettings" );
		}

		/// <summary>
		/// Has no body, but a call to it still triggers the static constructor, so callers can
		/// force the registration early.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		#endregion
		#region --- Properties ---
		/// <summary>
		/// True exactly while a buffer exists, that is, while writes are being held back from the
		/// native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{return ( ( __VCL_TMP_Storage__ == null ) != ( true ));}


		/// <summary>
		/// Creates the buffer if none exists and leaves an existing one untouched. With a live
		/// handle, the new buffer is first filled from the current native values through the public
		/// getters. LTmp is assigned to the field only after these copies, because with the field
		/// set the getters would read the still-empty buffer and return defaults. The base call
		/// runs in every case.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var LTmp = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					LTmp.MouseOverBorderColor.Set( MouseOverBorderColor );
					LTmp.MouseOverColor.Set( MouseOverColor );
					LTmp.MouseDownBorderColor.Set( MouseDownBorderColor );
					LTmp.MouseDownColor.Set( MouseDownColor );
					// The second argument is true only if the cursor was not converted before. The
					// cursor is then marked converted so that disposal releases it.
					LTmp.Cursor.Set( Vcl.TCursorList.NetToVclCursor( Cursor, ! __Cursor__.Populated ) );
					__Cursor__.Populated = true;
					LTmp.Enabled.Set( Enabled );
				}
				__VCL_TMP_Storage__ = LTmp;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}


		/// <summary>
		/// The replay runs only when there is both a handle and a buffer. Otherwise only the base
		/// call happens.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LOwnHandle = this.Get_Own_Handle();

			if( LOwnHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ LTmpStorage = __VCL_TMP_Storage__;
				// The field is cleared before the replay so the setters below find no buffer and
				// pass each value to the native object, instead of writing it back into the same
				// buffer.
				__VCL_TMP_Storage__ = null;

				// Only assigned fields are written. For example, if only MouseDownColor was set
				// before the handle existed, the other five native values stay as they are.
				if( LTmpStorage.MouseOverBorderColor.IsAssigned() )
					MouseOverBorderColor = LTmpStorage.MouseOverBorderColor.Get();

				if( LTmpStorage.MouseOverColor.IsAssigned() )
					MouseOverColor = LTmpStorage.MouseOverColor.Get();

				if( LTmpStorage.MouseDownBorderColor.IsAssigned() )
					MouseDownBorderColor = LTmpStorage.MouseDownBorderColor.Get();

				if( LTmpStorage.MouseDownColor.IsAssigned() )
					MouseDownColor = LTmpStorage.MouseDownColor.Get();

				// The stored Int32 goes back through the Cursor setter, which releases any
				// previously converted cursor that is being replaced.
				if( LTmpStorage.Cursor.IsAssigned() )
					Cursor = Vcl.TCursorList.VclToNetCursor( LTmpStorage.Cursor.Get() );

				if( LTmpStorage.Enabled.IsAssigned() )
					Enabled = LTmpStorage.Enabled.Get();
			}

			// The base runs after this class's values are applied, and also when nothing was
			// buffered.
			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// The DefaultValue attribute matches the fallback passed to the getter helper. Lime is
		/// what a read returns when there is neither a buffered value nor a handle.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the border color of a button when the mouse button is over it." )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Lime" )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MouseOverBorderColor
		{
			get
			{
				return __VCL_Getter_MouseOverBorderColor( System.Drawing.Color.Lime );
			}
			set
			{
				// Without a handle the buffer is created on demand, so a write made before the
				// native object exists is kept.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// A buffer wins over a handle. While it exists, writes stay in it until
				// VCL_PopulateFromStorage replays them.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseOverBorderColor.Set( value );

					return;
				}

				// The .NET color is converted to the native Int32 color form before the native
				// call.
				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverBorderColor( Get_Own_Handle(), Imports.GetVCLColor( value ) );
			}
		} //properties

		/// <summary>
		/// Looks up the value in this order: an assigned buffered value, then the native value
		/// converted back to a .NET color, then the caller's default.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_MouseOverBorderColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseOverBorderColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.MouseOverBorderColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Imports.GetFromColorVCL( LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverBorderColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Same buffer-or-native rule as MouseOverBorderColor; the fallback is Green.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the background color of a button when the mouse button is over it." )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Green" )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MouseOverColor
		{
			get
			{
				return __VCL_Getter_MouseOverColor( System.Drawing.Color.Green );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseOverColor.Set( value );

					return;
				}

				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverColor( Get_Own_Handle(), Imports.GetVCLColor( value ) );
			}
		} //properties

		protected System.Drawing.Color __VCL_Getter_MouseOverColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseOverColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.MouseOverColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Imports.GetFromColorVCL( LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Same rule again; the fallback is Yellow.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the border color of a button when the mouse button is down over it." )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Yellow" )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MouseDownBorderColor
		{
			get
			{
				return __VCL_Getter_MouseDownBorderColor( System.Drawing.Color.Yellow );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseDownBorderColor.Set( value );

					return;
				}

				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownBorderColor( Get_Own_Handle(), Imports.GetVCLColor( value ) );
			}
		} //properties

		protected System.Drawing.Color __VCL_Getter_MouseDownBorderColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseDownBorderColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.MouseDownBorderColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Imports.GetFromColorVCL( LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownBorderColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Same rule again; the fallback is Olive.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the background color of a button when the mouse button is down over it." )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Olive" )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MouseDownColor
		{
			get
			{
				return __VCL_Getter_MouseDownColor( System.Drawing.Color.Olive );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseDownColor.Set( value );

					return;
				}

				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownColor( Get_Own_Handle(), Imports.GetVCLColor( value ) );
			}
		} //properties

		protected System.Drawing.Color __VCL_Getter_MouseDownColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseDownColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.MouseDownColor.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Imports.GetFromColorVCL( LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownColor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Has no DefaultValue attribute. The getter falls back to the hand cursor when neither the
		/// buffer nor a handle supplies a value.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the mouse cursor to be shown when moving over the button." )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Windows.Forms.Cursor Cursor
		{
			get
			{
				return __VCL_Getter_Cursor( System.Windows.Forms.Cursors.Hand );
			}
			set
			{
				// True when a different cursor object replaces the stored one. Assigning the same
				// cursor twice gives false, so the old cursor is not released and NetToVclCursor
				// receives false.
				bool LReleaseOlbData = ( value != __Cursor__.Value );

				// A converted cursor is released only when it is being replaced. Populated is then
				// reset so that disposal does not release it a second time.
				if( __Cursor__.Populated )
				{
					if( LReleaseOlbData )
					{
						Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );
						__Cursor__.Populated = false;
					}
				}

				// Recorded before the buffer-or-native branch, so the next assignment compares
				// against this value in both cases.
				__Cursor__.Value = value;

				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					// The buffer stores the converted Int32 rather than the .NET cursor.
					__VCL_TMP_Storage__.Cursor.Set( Vcl.TCursorList.NetToVclCursor( value, LReleaseOlbData ) );
					return;
				}

				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Cursor( Get_Own_Handle(), Vcl.TCursorList.NetToVclCursor( value, LReleaseOlbData ) );
			}
		} //properties

		/// <summary>
		/// The Int32 from the buffer or from the native getter is mapped back to a .NET cursor.
		/// </summary>
		protected System.Windows.Forms.Cursor __VCL_Getter_Cursor( System.Windows.Forms.Cursor _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Cursor.IsAssigned() ) )
				return Vcl.TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Cursor.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.TCursorList.VclToNetCursor( LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Cursor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Defaults to true, matching the getter fallback.
		/// </summary>
		[System.ComponentModel.Description( "Enables the View buttons." )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );

					return;
				}

				// The bool goes to the native setter without conversion, unlike the colors and the
				// cursor.
				LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		} //properties

		/// <summary>
		/// Uses the same lookup order as the color getters, with no conversion.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicViewButtonSettings.SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Enabled( Get_Own_Handle() );

			return _default_value_;
		}
		#endregion
		#region --- Methods ---

		/// <summary>
		/// Discards buffered values without applying them. After this, reads and writes go to the
		/// native object whenever a handle exists.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by all constructors and runs after the base constructor. A buffer is created when
		/// the container itself is buffering, so this object's values wait until the container
		/// populates. When another instance is given, only its assigned buffered values are copied.
		/// If it has no buffer but reports storage or a handle, all six current values are read
		/// through its getters instead. Copies go through this object's setters, so they land in
		/// the buffer or the native object under the usual rule.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, BasicViewButtonSettings other )
		{
			__Cursor__.Populated = false;
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.MouseOverBorderColor.IsAssigned() )
						MouseOverBorderColor = other.__VCL_TMP_Storage__.MouseOverBorderColor.Get();

					if( other.__VCL_TMP_Storage__.MouseOverColor.IsAssigned() )
						MouseOverColor = other.__VCL_TMP_Storage__.MouseOverColor.Get();

					if( other.__VCL_TMP_Storage__.MouseDownBorderColor.IsAssigned() )
						MouseDownBorderColor = other.__VCL_TMP_Storage__.MouseDownBorderColor.Get();

					if( other.__VCL_TMP_Storage__.MouseDownColor.IsAssigned() )
						MouseDownColor = other.__VCL_TMP_Storage__.MouseDownColor.Get();

					if( other.__VCL_TMP_Storage__.Cursor.IsAssigned() )
						Cursor = Vcl.TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Cursor.Get() );

					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						MouseOverBorderColor = other.MouseOverBorderColor;
						MouseOverColor = other.MouseOverColor;
						MouseDownBorderColor = other.MouseDownBorderColor;
						MouseDownColor = other.MouseDownColor;
						Cursor = other.Cursor;
						Enabled = other.Enabled;
					}
			}
		}

		/// <summary>
		/// Values are buffered from the start. The buffer is created before _VCL_InitMembers, which
		/// leaves it in place because no container is passed.
		/// </summary>
		public BasicViewButtonSettings()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicViewButtonSettings( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicViewButtonSettings( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicViewButtonSettings( Vcl.IVclContainer container, string property_name, BasicViewButtonSettings other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicViewButtonSettings( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicViewButtonSettings( Vcl.IVclContainer container, System.IntPtr handle, BasicViewButtonSettings other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No buffer is created here, so with a non-zero handle every property access goes straight
		/// to the native object.
		/// </summary>
		public BasicViewButtonSettings( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~BasicViewButtonSettings()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the converted cursor whether or not disposing is true, before the base class
		/// finishes disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			if( __Cursor__.Populated )
				Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );

			base.__INT_Disposed( disposing );
		}
		#endregion
	} //BasicViewButtonSettings

	#endregion

	#region === Support ===
}

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Native entry points, each taking the object's handle. Colors and the cursor cross as Int32
	/// and Enabled as bool. SetLastError=true lets callers read the native error code through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class BasicViewButtonSettings
	{
		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverBorderColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static Int32 SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverBorderColor( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverBorderColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverBorderColor( IntPtr _Instance, Int32 _Value );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static Int32 SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseOverColor( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseOverColor( IntPtr _Instance, Int32 _Value );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownBorderColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static Int32 SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownBorderColor( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownBorderColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownBorderColor( IntPtr _Instance, Int32 _Value );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static Int32 SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_MouseDownColor( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownColor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_MouseDownColor( IntPtr _Instance, Int32 _Value );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Cursor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static Int32 SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Cursor( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Cursor  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Cursor( IntPtr _Instance, Int32 _Value );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Enabled  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static bool SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_GetProperty_o_Enabled( IntPtr _Instance );
		#endregion

		#region --- SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Enabled  ---
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		public extern static void SLDisplayToolBar_o_TSLBasicViewButtonSettings_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		#endregion
	}

	#endregion
}
