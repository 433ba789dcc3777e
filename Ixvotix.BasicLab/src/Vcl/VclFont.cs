/*
 * Exposes the font properties of a native VCL object, read and written by name through Imports
 * using the inherited handle. While no handle exists, values are kept in a private temporary
 * storage object instead. VCL_PopulateStorage snapshots live values into that storage, and
 * VCL_PopulateFromStorage writes the stored values back once a handle is present. Once storage
 * exists it takes priority over the handle for both reads and writes. Pitch and Style are also
 * packed into an int array by GetEnumsData and SetEnumsData, ahead of the base class entries.
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;

namespace Vcl
{
	/// <summary>
	/// The VCL_PopulateStorage, VCL_PopulateFromStorage and VCL_DestroyIntStorage overrides handle
	/// this class's seven fields first and then call their base versions.
	/// </summary>
	[TypeConverter(typeof(VclFontConverter))]
	public class VclFont : VclProperty
	{
		/// <summary>
		/// Runs once before the type is first used, registering the native class name TFont against
		/// this type's full name in TGlobalMap.
		/// </summary>
		static VclFont()
		{
			TGlobalMap.RegisterVclName( "TFont", "Vcl.VclFont" );
		}

	// called to ensure the static constructor will be exected
		public static void ____ForceInit____()
		{
		}

		#region Temp storage

		/// <summary>
		/// One slot per property, each tracking whether it was assigned; Style is held as its int
		/// form rather than as a FontStyles.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<FontCharset> Charset;
			public VclTmpStorage<Color> Color;
			public VclTmpStorage<int> Height;
			public VclTmpStorage<string> Name;
			public VclTmpStorage<FontPitch> Pitch;
			public VclTmpStorage<int> Size;
			public VclTmpStorage<int> Style;
		}
		
		/// <summary>
		/// Null means reads and writes go straight to the native object when a handle exists;
		/// non-null means every property access is served from this object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Child properties created with this font as their container check this in
		/// _VCL_InitMembers to decide whether they start with storage too.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage is kept as is, so calling this twice does not overwrite values
			// set in between.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Data = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, with nothing assigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// These getters still read the native object because the storage field is only
					// assigned afterwards; assigning Data first would make them read the empty
					// storage instead.
					Data.Charset.Set( Charset );
					Data.Color.Set( Color );
					Data.Height.Set( Height );
					Data.Name.Set( Name );
					Data.Pitch.Set( Pitch );
					Data.Size.Set( Size );
					Data.Style.Set( Style.AsInt() );
				}

				__VCL_TMP_Storage__ = Data;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// If there is no handle yet, or nothing is stored, the cached values are left in place
			// for a later call.
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Data = __VCL_TMP_Storage__;
				// Cleared before applying so that the setters below take their native path instead
				// of writing back into the storage.
				__VCL_TMP_Storage__ = null;

				// Only slots that were assigned are written, so unset properties keep whatever the
				// native object already holds.
				if( Data.Charset.IsAssigned() )
					Charset = Data.Charset.Get();

				if( Data.Color.IsAssigned() )
					Color = Data.Color.Get();

				if( Data.Height.IsAssigned() )
					Height = Data.Height.Get();

				if( Data.Name.IsAssigned() )
					Name = Data.Name.Get();

				if( Data.Pitch.IsAssigned() )
					Pitch = Data.Pitch.Get();

				if( Data.Size.IsAssigned() )
					Size = Data.Size.Get();

				if( Data.Style.IsAssigned() )
					Style = new FontStyles( Data.Style.Get() );
			}

			base.VCL_PopulateFromStorage();
		}
		#endregion

		#region Properties
		[Description("The character set of the font.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		virtual public FontCharset Charset
		{
			get
			{
				return __VCL_Getter_Charset( FontCharset.Ansi );
			}

			set
			{
				// Shared setter routing: with no handle and no storage, storage is created so the
				// value survives; with storage, the value is cached; otherwise it is written
				// natively. A handle with storage still caches the value.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Charset.Set( value );
                    return;
                }

                Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Charset", (int)value );
			}
		}

		protected FontCharset __VCL_Getter_Charset( FontCharset _default_value_ )
		{
            // Storage wins even when a handle exists, and even when this slot was never assigned;
            // the default argument is then unused.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Charset.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Charset" );
				return (FontCharset)val;
            }

			// Ansi is used when there is neither storage nor a handle.
			return _default_value_;
		}

		[DefaultValue(typeof(Color), "Black")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The color of the text.")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		virtual public Color Color
		{
			get
			{
				return __VCL_Getter_Color( Color.FromArgb( 0, 0, 0 ) );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Color.Set( value );
                    return;
                }

                // The Color is converted to the native integer form before writing; the getter
                // applies the reverse conversion with GetFromColorVCL.
                int vcl_color_value = Imports.GetVCLColor( value );
				Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Color", vcl_color_value );
			}
		}

		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Color.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int vcl_color_value = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				Color retValue = Imports.GetFromColorVCL( vcl_color_value );
				return retValue;
            }

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Description("The height of the font.")]
		[Browsable(true)]
		virtual public int Height
		{
			get
			{
				// Zero is returned only when there is neither storage nor a handle; Size behaves
				// the same way.
				return __VCL_Getter_Height( 0 );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Height.Set( value );
                    return;
                }

                Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Height", value );
			}
		}

		protected int __VCL_Getter_Height( int _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Height.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Height" );
				return val;
            }

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("The typeface of the font.")]
		[DefaultValue("")]
		virtual public string Name
		{
			get
			{
				return __VCL_Getter_Name( "" );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Name.Set( value );
                    return;
                }

                // Name is the only property here passed as a string rather than an integer.
                Imports.VCL_SetStringProperty( Get_VCL_Handle(), "Name", value );
			}
		}

		protected string __VCL_Getter_Name( string _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Name.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				string val = Imports.VCL_GetStringProperty( Get_VCL_Handle(), "Name" );
				return val;
            }

			return _default_value_;
		}

		/// <summary>
		/// Pitch and Style are hidden from designer serialization, and they are the two values this
		/// class packs in GetEnumsData.
		/// </summary>
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(FontPitch.Default)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies whether the characters in the font all have the same width.")]
		virtual public FontPitch Pitch
		{
			get
			{
				return __VCL_Getter_Pitch( FontPitch.Default );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Pitch.Set( value );
                    return;
                }

                Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Pitch", (int)value );
			}
		}

		protected FontPitch __VCL_Getter_Pitch( FontPitch _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Pitch.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Pitch" );
				return (FontPitch)val;
            }

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The height of the font in points.")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		virtual public int Size
		{
			get
			{
				return __VCL_Getter_Size( 0 );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Size.Set( value );
                    return;
                }

                Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Size", value );
			}
		}

		protected int __VCL_Getter_Size( int _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Size.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Size" );
				return val;
            }

			return _default_value_;
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Description("Determines whether the font is normal, italic, underlined, bold, and so on.")]
		virtual public FontStyles Style
		{
			get
			{
				// The empty style, from int zero, is used when there is neither storage nor a
				// handle.
				return __VCL_Getter_Style( new FontStyles( 0 ) );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    // Stored as AsInt, so the getter rebuilds a fresh FontStyles from the integer
                    // rather than returning the same instance.
                    __VCL_TMP_Storage__.Style.Set( value.AsInt() );
                    return;
                }

                Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Style", value.AsInt() );
			}
		}

		protected FontStyles __VCL_Getter_Style( FontStyles _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null )
                return new FontStyles( __VCL_TMP_Storage__.Style.Get() );

            if( Get_Own_Handle() != IntPtr.Zero )
            {
				int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Style" );
                // A live value is wrapped in a VclSetAccessAdapter bound to the handle and the
                // Style property name, unlike the plain integer used for stored values.
                return new FontStyles( new VclSetAccessAdapter( Get_VCL_Handle(), "Style", val ) );
            }

			return _default_value_;
		}

		#endregion
		
		#region Special Setters/Getters

 		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue( (string)null )]
        override public VclBinaryData InternalData 
		{ 
			get { return base.InternalData; } 
			// Reads defer to the base, while writes go through __VCL_SetBinaryDataProperty.
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		#endregion

		#region Enumerators Getter/Setter
        /// <summary>
        /// Returns the values of all properties with enumeration fields.
        /// </summary>
        /// <returns>Array of the enums values.</returns>
		override public int[] GetEnumsData()
		{
			int[] BaseEnums = base.GetEnumsData();
			// Two leading slots hold Pitch and Style; base entries follow. For example, base data
			// [7, 8] yields [Pitch, Style, 7, 8], and a null base yields a length-2 array.
			int FillSize = 2;
			if( BaseEnums != null )
				FillSize += BaseEnums.Length;
				
			int[] ret = new int[ FillSize ];

			ret[0] = (int)Pitch;
			ret[1] = Style.AsInt();
			if( BaseEnums != null )
				for( int i = 0; i < BaseEnums.Length; ++ i )
					ret[ i + 2 ] = BaseEnums[ i ];
					
			return ret;
		}

        /// <summary>
        /// Sets the values of all internally cached enums
        /// </summary>
        /// <param name="enums">Array to enumerate from</param>
        /// <param name="start_index">Specifies the index to populatre the array with.</param>
		override public void SetEnumsData( int[] enums, int start_index )
		{
			// Reads two slots from start_index and hands the index past them to the base,
			// mirroring GetEnumsData. For [p, s, 7, 8] at index 0, Pitch comes from p and Style
			// from s, and the base starts at 2.
			if( start_index >= enums.Length )
				return;
				
			// These go through the setters, so they land in storage or in the native object
			// depending on the current state.
			Pitch = (FontPitch)enums[ start_index ];
			Style = new FontStyles( enums[ start_index + 1 ] );
			
			base.SetEnumsData( enums, start_index + 2 );
		}

		#endregion

		#region Free
		override public void VCL_DestroyIntStorage()
		{
			// Pending values are discarded without being applied; later reads without a handle
			// then fall back to the getters' defaults.
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		#endregion

		#region Constructors
		/// <summary>
		/// A container that is caching values makes this font cache as well, so its settings are
		/// kept until the container is flushed.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, VclFont other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// Copies only the slots other actually assigned. The setters decide where each
				// value lands, and they create storage here if this font has neither a handle nor
				// storage.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Charset.IsAssigned() ) Charset = other.__VCL_TMP_Storage__.Charset.Get();
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() ) Color = other.__VCL_TMP_Storage__.Color.Get();
					if( other.__VCL_TMP_Storage__.Height.IsAssigned() ) Height = other.__VCL_TMP_Storage__.Height.Get();
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() ) Name = other.__VCL_TMP_Storage__.Name.Get();
					if( other.__VCL_TMP_Storage__.Pitch.IsAssigned() ) Pitch = other.__VCL_TMP_Storage__.Pitch.Get();
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() ) Size = other.__VCL_TMP_Storage__.Size.Get();
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() ) Style = new FontStyles( other.__VCL_TMP_Storage__.Style.Get() );

				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{
					Charset = other.Charset;
					Color = other.Color;
					Height = other.Height;
					Name = other.Name;
					Pitch = other.Pitch;
					Size = other.Size;
					Style = other.Style;
				}
			}
		}

		public VclFont()
		{
			// A font with no container or handle starts with storage, so every value set on it is
			// kept locally.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public VclFont( IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public VclFont( IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public VclFont( IVclContainer container, string property_name, VclFont other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public VclFont( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			// With a handle and a container without storage, this font reads and writes the native
			// object directly from the start.
			_VCL_InitMembers( container, null );
		}

		public VclFont( IVclContainer container, IntPtr handle, VclFont other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public VclFont( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		public VclFont( Color color, string name, int charset, FontPitch pitch, bool IsHeightNegative, int height, uint style )
		{
			// Storage is created first so each assignment below is cached rather than sent to a
			// native object.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			Name = name;
			Charset = (FontCharset)charset;
			Pitch = pitch;
			// The height is stored negated when the flag is set; for example, height 12 with
			// IsHeightNegative true stores -12.
			if( IsHeightNegative )
				Height = -height;
			else
				Height = height;

			Style = new FontStyles( (int)style );
			Color = color;
		}

		/// <summary>
		/// Same as the previous constructor, but the charset and style are taken as typed values
		/// rather than as integers.
		/// </summary>
		public VclFont( Color color, string name, FontCharset charset, FontPitch pitch, bool IsHeightNegative, int height, FontStyles style )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			Name = name;
			Charset = charset;
			Pitch = pitch;
			if( IsHeightNegative )
				Height = -height;
			else
				Height = height;

			Style = style;
			Color = color;
		}

		/// <summary>
		/// Same as the previous constructor, but the pitch and style are taken as ints and cast.
		/// </summary>
		public VclFont( Color color, string name, int charset, int pitch, bool IsHeightNegative, int height, int style )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			Name = name;
			Charset = (FontCharset)charset;
			Pitch = (FontPitch)pitch;
			if( IsHeightNegative )
				Height = -height;
			else
				Height = height;

			Style = new FontStyles( style );
			Color = color;
		}
		#endregion
	}
} // VCL
