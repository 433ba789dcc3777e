/*
 * Wraps a native title object, reached through a handle, with three properties: Text, Font and
 * Align. While no native handle exists, Text is kept in a private temporary storage object, and
 * VCL_PopulateFromStorage later writes it to the native side once a handle exists. Font is a
 * managed VclFont child owned by the title. Align comes from the base class, defaults to Top here,
 * and is saved through the enum array at position 0. Every constructor ends in _VCL_InitMembers,
 * which copies values from another title when one is given.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base class for scope and waterfall display titles." )]
	public class BasicDisplayTitle : Ixvotix.PlotLab.OptionalView
	{

		#region Class init
		#pragma warning disable 1591
		public static void ____ForceInit____()
		{
		}
		static  BasicDisplayTitle()
		{
			// Maps the native class name to this managed type in the global map; calling the empty
			// ____ForceInit____ is enough to make the runtime run this static constructor.
			Vcl.TGlobalMap.RegisterVclName("TSLBasicDisplayTitle", "Ixvotix.PlotLab.BasicDisplayTitle");
		}
		#pragma warning restore 1591
		#endregion

		#region VCL: Storage
		/// <summary>
		/// True while Text is held locally instead of on the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// Creates storage only if none exists; the current text is copied in only when a handle
		/// exists, so with no handle the new storage has no assigned text.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					storage.Text.Set( Text );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr own_handle = Get_Own_Handle();
			// Storage is cleared before Text is assigned, because the Text setter writes into
			// storage whenever it is non-null; clearing it first sends the value to the native
			// object.
			if( own_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				// Unassigned buffered text leaves the native text as it is.
				if( storage.Text.IsAssigned() )
				{
					Text = storage.Text.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion

		#region VCL: Properties Definition
		Vcl.VclFont __m_VCL_Font;
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Specifies the font of the title." )]
		virtual public Vcl.VclFont Font
		{
			get
			{
				return __m_VCL_Font;
			}
			set
			{
				// Settings are taken from value into a new VclFont owned by this title, then both
				// the old wrapper and value are disposed, so a caller must not use the assigned
				// object afterwards.
				System.IDisposable oldvalue = __m_VCL_Font;
				Remove_VCL_Child( __m_VCL_Font );
				__m_VCL_Font = new Vcl.VclFont( this, "Font", value );
				Vcl.VclProperty.DisposeElement< System.IDisposable>( ref oldvalue );
				value.Dispose();
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Specifies the text of the title." )]
		virtual public string Text
		{
			get
			{
				return __VCL_Getter_Text( "" );
			}
			set
			{
				// With no handle, the first assignment creates storage; while storage exists every
				// value goes there, and only with a handle and no storage does it reach the native
				// setter.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Text.Set( value );
					return;
				}
				Ixvotix.PlotLab.LocalImports.BasicDisplayTitle.SLDataDisplay_o_TSLBasicDisplayTitle_o_SetProperty_o_Text( Get_Own_Handle(), value );
			}
		}
		protected string __VCL_Getter_Text( string _default_value_ )
		{
			// A buffered assigned value wins over the native value, which wins over the default;
			// with no handle and nothing assigned, Text returns "".
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Text.IsAssigned() ) return __VCL_TMP_Storage__.Text.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.PlotLab.LocalImports.BasicDisplayTitle.SLDataDisplay_o_TSLBasicDisplayTitle_o_GetProperty_o_Text( Get_Own_Handle() ) );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue( Ixvotix.PlotLab.ViewAlign.Top )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public override Ixvotix.PlotLab.ViewAlign Align
		{
			get
			{
				// Top is passed as the default the getter falls back to.
				return __VCL_Getter_Align( ViewAlign.Top );
			}
			set
			{
				base.Align = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DefaultValue( (string)null )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Puts Align at index 0, followed by the base entries; for example base [2,5] and Align 1
		/// give [1,2,5], and base null with Align 3 gives [3].
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] baseResult = base.GetEnumsData();
			int count = 1;
			if( baseResult != null )
				count += baseResult.Length;
			int[] src = new int[ count ];
			bool defaults = true;
			src[ 0 ] = (int)Align;
			if( (int)Align != 0 )
				defaults = false;
			// Null is returned only when the base has no entries and Align is 0.
			if( baseResult != null )
			{
				for( int n = 0; n < baseResult.Length; ++n )
					src[ n + 1 ] = baseResult[ n ];
			}
			else if( defaults )
				return null;
			return src;
		}

		/// <summary>
		/// Reads in the same order GetEnumsData writes: Align from start_index, then the base from
		/// the next index; if start_index is past the end, neither Align nor the base is set.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			Align = (Ixvotix.PlotLab.ViewAlign)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		#endregion

		#region VCL: Cleanup
		/// <summary>
		/// Holds Text for one instance while it cannot go to a native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<string> Text;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Drops buffered text without writing it to the native side, then clears the font's
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Font.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		#endregion

		#region VCL: Constructor
		private void _VCL_InitMembers( Vcl.IVclContainer container, BasicDisplayTitle other )
		{
			// A title inside a container that buffers also starts buffered.
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				__m_VCL_Font = new Vcl.VclFont( this, "Font", other.Font );
				// If other has buffered text, only that text is copied, not Align; otherwise Text
				// and Align are read through the getters, but only if other has a handle or
				// reports storage.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
					{
						Text = other.__VCL_TMP_Storage__.Text.Get();
					}
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
				{
					Text = other.Text;
	
					Align = other.Align;
	
				}
			}
			else
			{
				__m_VCL_Font = new Vcl.VclFont( this, "Font" );
			}
		}

		public BasicDisplayTitle() : base()
		{
			// The parameterless constructor always starts buffered, so Text set before any handle
			// exists is kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicDisplayTitle( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayTitle( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayTitle( Vcl.IVclContainer container, string property_name, BasicDisplayTitle other ) : base( container, property_name, (Ixvotix.PlotLab.OptionalView)other )
		{
			_VCL_InitMembers( container, other );
		}
		public BasicDisplayTitle( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayTitle( Vcl.IVclContainer container, System.IntPtr handle, BasicDisplayTitle other ) : base( container, handle, (Ixvotix.PlotLab.OptionalView)other )
		{
			_VCL_InitMembers( container, other );
		}
		public BasicDisplayTitle( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~BasicDisplayTitle()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the font wrapper before the base class disposes.
			Vcl.VclProperty.DisposeElement< Vcl.VclFont>( ref __m_VCL_Font );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
