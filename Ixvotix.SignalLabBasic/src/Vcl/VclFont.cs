/*
 * Wraps a native font object so its Charset, Color, Height, Name, Pitch, Size and Style can be
 * read and written from .NET whether or not a native handle exists yet. Each property goes to a
 * temporary storage object when one exists, to the native handle through Imports when only a
 * handle exists, and otherwise returns a fixed default on read. VCL_PopulateStorage copies live
 * native values into a new storage, and VCL_PopulateFromStorage pushes the assigned stored values
 * back once a handle is present. GetEnumsData and SetEnumsData carry Pitch and Style as plain
 * integers, in that order, ahead of the base class's values.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace Vcl
{
	[TypeConverter(typeof(VclFontConverter))]
	public class VclFont : VclProperty
	{
		/// <summary>
		/// Maps the native class name "TFont" to this type in the global name lookup; it runs the
		/// first time the type is touched.
		/// </summary>
		static VclFont()
		{
			TGlobalMap.RegisterVclName( "TFont", "Vcl.VclFont");
		}

		/// <summary>
		/// Calling this empty static method is enough to make the runtime run the static
		/// constructor above.
		/// </summary>
		public static new void ____ForceInit____() {} // Helper function to force loading the type!

		/// <summary>
		/// Holds one slot per property while the font has no usable native handle; Style is kept as
		/// its integer form rather than as FontStyles.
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
		};
		/// <summary>
		/// Non-null means every property setter writes here instead of to the native object, even
		/// when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// The current values are read before the new storage is assigned, so the getters
				// still read from the native object; without a handle the slots stay unset.
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					NewStorage.Charset.Set( Charset );
					NewStorage.Color.Set( Color );
					NewStorage.Height.Set( Height );
					NewStorage.Name.Set( Name );
					NewStorage.Pitch.Set( Pitch );
					NewStorage.Size.Set( Size );
					NewStorage.Style.Set( Style.AsInt() );
				}
				__VCL_TMP_Storage__ = NewStorage;
			}

			// The base class populates its own storage after this level's storage is in place.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null ) // Safety!
				{
					// The storage is detached before the setters run, so each assignment below
					// goes to the native handle instead of back into storage.
					__T_VCL_TMP_STORAGE__ OldValues = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;

					// Only slots that were set are applied, so native properties that were never
					// assigned keep their current values.
					if( OldValues.Charset.IsAssigned()) Charset = OldValues.Charset.Get();
					if( OldValues.Color.IsAssigned()) Color = OldValues.Color.Get();
					if( OldValues.Height.IsAssigned()) Height = OldValues.Height.Get();
					if( OldValues.Name.IsAssigned()) Name = OldValues.Name.Get();
					if( OldValues.Pitch.IsAssigned()) Pitch = OldValues.Pitch.Get();
					if( OldValues.Size.IsAssigned()) Size = OldValues.Size.Get();
					if( OldValues.Style.IsAssigned()) Style = new FontStyles( OldValues.Style.Get() );
				}
			}

			// Without a handle, the storage is left in place and only the base step runs.
			base.VCL_PopulateFromStorage();
		}

		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Description( "The character set of the font." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual FontCharset Charset
		{
			get	{ return __VCL_Getter_Charset( FontCharset.Ansi ); }
			// Lazily creates storage when there is no handle; when a handle exists and no storage
			// does, the value is sent to the native object as an integer.
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Charset.Set( value );  else Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Charset", (int) value ); }
		}
		/// <summary>
		/// Lookup order is storage first, then the supplied default when there is no handle, then
		/// the native integer property cast to FontCharset.
		/// </summary>
		protected     FontCharset __VCL_Getter_Charset( FontCharset _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Charset.Get();

			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			int result = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Charset" );
			return (FontCharset) result;
		}

		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Description( "The color of the text." )]
		[DefaultValue( typeof( Color ), "Black" )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual Color Color
		{
			// Without storage or a handle, the property reads as opaque black.
			get { return __VCL_Getter_Color( Color.FromArgb(0, 0, 0) ); }
			// A handle-backed write converts the .NET Color to the native integer form with
			// Imports.GetVCLColor before sending it.
			set { if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Color.Set( value );  else	{ int Temp = Imports.GetVCLColor( value ); Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Color", Temp ); } }
		}
		protected     Color __VCL_Getter_Color( Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get();

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;

			int col = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
			// The native integer is converted back with Imports.GetFromColorVCL, the inverse
			// direction of the setter's conversion.
			Color result = Imports.GetFromColorVCL( col );
			return result;
		}

		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Description( "The height of the font." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		public virtual int Height
		{
			get	{ return __VCL_Getter_Height( 0 ); }
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Height.Set( value );  else Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Height", value ); }
		}
		protected     int __VCL_Getter_Height( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Height.Get();
	
			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			int result = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Height" );
			return result;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "The typeface of the font." )]
		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue( "" )]
		public virtual string Name
		{
			get	{ return __VCL_Getter_Name( "" ); }
			// Unlike the other properties, this one goes through the string import functions in
			// both directions.
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Name.Set( value ); else Imports.VCL_SetStringProperty( Get_VCL_Handle(), "Name", value ); }
		}
		protected     string __VCL_Getter_Name( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Name.Get();

			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			string result = Imports.VCL_GetStringProperty( Get_VCL_Handle(), "Name" );
			return result;
		}

		/// <summary>
		/// Pitch is hidden from designer serialization, and its value is written at index 0 of
		/// GetEnumsData.
		/// </summary>
		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Specifies whether the characters in the font all have the same width." )]
		[DefaultValue( FontPitch.Default)]
		public virtual FontPitch Pitch
		{
			get	{ return __VCL_Getter_Pitch( FontPitch.Default ); }
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Pitch.Set( value ); else Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Pitch", (int) value ); }
		}
		protected     FontPitch __VCL_Getter_Pitch( FontPitch _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Pitch.Get();

			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			int result = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Pitch" );
			return (FontPitch) result;
		}

		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Description( "The height of the font in points." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual int Size
		{
			get	{ return __VCL_Getter_Size( 0 ); }
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Size.Set( value );  else Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Size", value ); }
		}
		protected     int __VCL_Getter_Size( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Size.Get();
	
			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			int result = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Size" );
			return result;
		}

		[Browsable( true )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Description( "Determines whether the font is normal, italic, underlined, bold, and so on." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual FontStyles Style
		{
			get	{ return __VCL_Getter_Style( new FontStyles( 0 ) ); }
			// The style set is stored and sent to the native object as its integer value from
			// AsInt.
			set	{ if( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Style.Set( value.AsInt() ); else Imports.VCL_SetIntegerProperty( Get_VCL_Handle(), "Style", value.AsInt() ); }
		}
		protected     FontStyles __VCL_Getter_Style( FontStyles _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return new FontStyles( __VCL_TMP_Storage__.Style.Get()  );

			if( Get_Own_Handle() == IntPtr.Zero ) 
				return _default_value_;

			int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Style" );
			// A handle-backed read wraps the value in an adapter bound to the handle and the
			// "Style" name, while the storage path builds FontStyles from the plain integer.
			return new FontStyles( new VclSetAccessAdapter( Get_VCL_Handle(), "Style", val ));
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( false )]
		public override VclBinaryData InternalData
		{
			get	{ return base.InternalData; }
			// Writes go through __VCL_SetBinaryDataProperty instead of the base setter.
			set
			{ __VCL_SetBinaryDataProperty( value ); }
		}

		public override int[] GetEnumsData()
		{
			int[] Inherited = base.GetEnumsData();

			// Two slots for Pitch and Style come first; for example, 3 inherited values give a
			// length of 5, with the inherited values at indexes 2 to 4.
			int length = 2;
			if( Inherited != null )
				length += Inherited.Length;

			int[] result = new int[ length ];
		  result[0] = (int) Pitch;
		  result[1] = Style.AsInt();

			if( Inherited != null )
				for( int i = 0; i < Inherited.Length; ++ i )
		      result[2 + i] = (int) Inherited[i];

			return result;
		}

		public override void SetEnumsData(int[] enums, int start_index)
    {
			// Reads the same layout as GetEnumsData: Pitch at start_index, Style at start_index +
			// 1, then the base class continues at start_index + 2.
			if( start_index >= enums.Length )
				return;

		  Pitch = (FontPitch) enums[start_index];
		  Style = new FontStyles( (int) enums[start_index + 1] );

			base.SetEnumsData( enums, start_index + 2 );
    }

		/// <summary>
		/// Drops the stored values without applying them to the native object, then lets the base
		/// class drop its own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		private void _VCL_InitMembers( IVclContainer container, VclFont other )
		{
			// A container that is itself in storage mode gives this font a fresh, empty storage,
			// so the copies below land in storage.
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// When the source is in storage mode, only its assigned slots are copied.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Charset.IsAssigned()) Charset = other.__VCL_TMP_Storage__.Charset.Get();
					if( other.__VCL_TMP_Storage__.Color.IsAssigned()) Color = other.__VCL_TMP_Storage__.Color.Get();
					if( other.__VCL_TMP_Storage__.Height.IsAssigned()) Height = other.__VCL_TMP_Storage__.Height.Get();
					if( other.__VCL_TMP_Storage__.Name.IsAssigned()) Name = other.__VCL_TMP_Storage__.Name.Get();
					if( other.__VCL_TMP_Storage__.Pitch.IsAssigned()) Pitch = other.__VCL_TMP_Storage__.Pitch.Get();
					if( other.__VCL_TMP_Storage__.Size.IsAssigned()) Size = other.__VCL_TMP_Storage__.Size.Get();
					if( other.__VCL_TMP_Storage__.Style.IsAssigned()) Style = new FontStyles( other.__VCL_TMP_Storage__.Style.Get() );
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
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
			// A parameterless font always starts in storage mode with no slots assigned.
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

		/// <summary>
		/// Storage is created first, so every assignment below lands in storage whatever the handle
		/// state; the integer charset and the uint style are cast to their .NET forms.
		/// </summary>
		public VclFont( Color color, string name, int charset, FontPitch pitch, bool IsHeightNegative, int height, uint style )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			Name = name;
			Charset = (FontCharset) charset;
			Pitch = pitch;
			// The flag negates the given height; for example, IsHeightNegative true with height 12
			// stores -12.
			if( IsHeightNegative )
				Height = -height;
			else
				Height = height;
			Style = new FontStyles( (int) style );
			Color = color;
		}

		/// <summary>
		/// Same sequence as the constructor above, but it takes the enum and FontStyles values
		/// directly.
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
		/// Same sequence again, with charset, pitch and style all passed as plain integers and cast
		/// or wrapped.
		/// </summary>
		public VclFont( Color color, string name, int charset, int pitch, bool IsHeightNegative, int height, int style )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			Name = name;
			Charset = (FontCharset) charset;
			Pitch = (FontPitch) pitch;
			if( IsHeightNegative )
				Height = -height;
			else
				Height = height;
			Style = new FontStyles( style );
			Color = color;
		}
	}
}
