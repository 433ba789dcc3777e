/*
 * Holds the foreground color, background color and hatch style of a hatch brush that lives in a
 * native object, with a managed staging area for times when values must not or cannot go to a
 * handle. While __VCL_TMP_Storage__ is non-null every getter and setter uses it; once it is null
 * and a handle exists they call the native functions directly. VCL_PopulateStorage copies native
 * values into a fresh storage, and VCL_PopulateFromStorage writes assigned values back through the
 * handle and drops the storage, so state moves across the handle's lifetime in that order. Style
 * also travels as an integer through GetEnumsData and SetEnumsData.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("GDI+ hatch brush settings.")]
	public class GPHatch : Vcl.VclProperty
	{
		/// <summary>
		/// Staged values; null means the native object holds the values. Each slot records whether
		/// it was set, so only values actually set are written back.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static GPHatch()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPHatch", "Ixvotix.SignalLab.GPHatch" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// True exactly while values are staged in managed memory instead of the native object.
		/// </summary>
		public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// A storage is built only when none exists, so values already staged are kept and not
			// overwritten by native ones.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// With no handle there is nothing to read, so the new storage starts with no slot
				// set.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					local_VCL_TMP_Storage__.ForegroundColor.Set( ForegroundColor );
					local_VCL_TMP_Storage__.BackgroundColor.Set( BackgroundColor );
					local_VCL_TMP_Storage__.Style.Set( Style );
				}
				// The field is assigned only after the reads, because the getters check
				// __VCL_TMP_Storage__ first and would otherwise read the empty storage instead of
				// the native object.
				__VCL_TMP_Storage__ = local_VCL_TMP_Storage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _handle = Get_Own_Handle();
			if( _handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// The field is cleared before the setters run, so each setter finds no storage
					// and writes through the handle instead of back into the storage being
					// drained.
					__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage__ = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					// Only slots that were set are written; the native values of the others are
					// left as they are.
					if( _VCL_TMP_Storage__.ForegroundColor.IsAssigned() )
						ForegroundColor = _VCL_TMP_Storage__.ForegroundColor.Get();
					if( _VCL_TMP_Storage__.BackgroundColor.IsAssigned() )
						BackgroundColor = _VCL_TMP_Storage__.BackgroundColor.Get();
					if( _VCL_TMP_Storage__.Style.IsAssigned() )
						Style = _VCL_TMP_Storage__.Style.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Description("Specifies the foreground color of this hatch brush.")]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "White" )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Color ForegroundColor
		{
			get { return __VCL_Getter_ForegroundColor( System.Drawing.Color.White ); }
			set
			{
				// With no handle, the first write creates a storage. The value is then staged
				// whenever a storage exists, even if a handle exists too, and goes to the native
				// object only when there is a handle and no storage.
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The native value uses the same alpha, red, green, blue packing as
				// GPColors.set_Items.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ForegroundColor.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_ForegroundColor( Get_Own_Handle(), value.B + ( ( (uint) value.G ) << 8 ) + ( ( (uint) value.R ) << 16 ) + ( ( (uint) value.A ) << 24 ) );
			}
		}

		/// <summary>
		/// Looks first in the storage, then in the native object, then falls back to the default
		/// the property passes, which is White. The default is used only when there is neither a
		/// storage nor a handle; a storage with an unset slot still answers from the storage.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_ForegroundColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ForegroundColor.Get(); 
			else
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_ForegroundColor( Get_Own_Handle() ) ); 
				else
					return _default_value_;
		}

		[System.ComponentModel.Description("Specifies the background color of this hatch brush.")]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Transparent" )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Color BackgroundColor
		{
			// Same three-way lookup as ForegroundColor, falling back to Transparent.
			get { return __VCL_Getter_BackgroundColor( System.Drawing.Color.Transparent ); }
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BackgroundColor.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_BackgroundColor( Get_Own_Handle(), value.B + ( ( (uint) value.G ) << 8 ) + ( ( (uint) value.R ) << 16 ) + ( ( (uint) value.A ) << 24 ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_BackgroundColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.BackgroundColor.Get(); 
			else
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_BackgroundColor( Get_Own_Handle() ) ); 
				else
					return _default_value_;
		}

		[System.ComponentModel.Description("Specifies the hatch style of this hatch brush.")]
		[System.ComponentModel.DefaultValue(typeof( System.Drawing.Drawing2D.HatchStyle ), "Horizontal")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Drawing2D.HatchStyle Style
		{
			// Falls back to Horizontal; the native getter and setter pass HatchStyle directly,
			// with no packing.
			get { return __VCL_Getter_Style( System.Drawing.Drawing2D.HatchStyle.Horizontal ); }
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Style.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_Style( Get_Own_Handle(), value );
			}
		}

		protected System.Drawing.Drawing2D.HatchStyle __VCL_Getter_Style( System.Drawing.Drawing2D.HatchStyle _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Style.Get(); 
			else
				if( Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_Style( Get_Own_Handle() ); 
				else
					return _default_value_;
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( (string) null )]
		[System.ComponentModel.Browsable( false )]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }

		/// <summary>
		/// Puts Style first as an integer, followed by whatever the base returns. If the base
		/// returns null and Style is Horizontal, the result is null, so nothing is recorded. If the
		/// base returns null and Style is anything else, the result is a one-element array. With a
		/// base array of length 2 the result has three elements, Style first, whatever Style is.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] _value = base.GetEnumsData();
			int _count = 1;
			if( _value != null )
				_count += _value.Length;
			int[] values = new int[_count];
			bool empty = true;
			values[0] = (int) Style;
			if( Style != System.Drawing.Drawing2D.HatchStyle.Horizontal )
				empty = false;
			if( _value == null )
			{
				if( empty )
					return null;
			}

			else
				for( int i = 0; i < _value.Length; ++i )
					values[i + 1] = _value[i];

			return values;
		}

		/// <summary>
		/// Reads in the same order GetEnumsData writes: Style at start_index, then the base from
		/// start_index + 1. An index at or past the end returns without setting Style or calling
		/// the base, so a short array leaves those values unchanged.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			Style = (System.Drawing.Drawing2D.HatchStyle) enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Discards the staged values without writing them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs after the base constructor. A container in storage mode puts this instance into
		/// storage mode too. From other, staged slots are copied only if they were set. Otherwise,
		/// when other has a handle, all three values are read through its getters. The values land
		/// in this instance's storage or native object by the setters' usual rules.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPHatch other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ForegroundColor.IsAssigned() )
						ForegroundColor = other.__VCL_TMP_Storage__.ForegroundColor.Get();
					if( other.__VCL_TMP_Storage__.BackgroundColor.IsAssigned() )
						BackgroundColor = other.__VCL_TMP_Storage__.BackgroundColor.Get();
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
						Style = other.__VCL_TMP_Storage__.Style.Get();
				}
				else
					if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
					{
						ForegroundColor = other.ForegroundColor;
						BackgroundColor = other.BackgroundColor;
						Style = other.Style;
					}
			}
		}

		/// <summary>
		/// One slot per property; each VclTmpStorage&lt;T&gt; holds a value and reports through
		/// IsAssigned whether Set was called.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> ForegroundColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> BackgroundColor;
			public Vcl.VclTmpStorage<System.Drawing.Drawing2D.HatchStyle> Style;
		}

		public GPHatch()
		{
			// The parameterless constructor starts in storage mode explicitly; the following
			// _VCL_InitMembers call with two nulls then changes nothing.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPHatch( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPHatch( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPHatch( Vcl.IVclContainer container, string property_name, GPHatch other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPHatch( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPHatch( Vcl.IVclContainer container, System.IntPtr handle, GPHatch other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With no container and no other, storage stays null, so members go through
		/// Get_Own_Handle() unless it is zero.
		/// </summary>
		public GPHatch( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}
