/*
 * Wraps a native VST 3 plug-in editor. Show, ShowModal, Hide and the Available query are forwarded
 * to P/Invoke entry points in the nested LocalImports.VST3Editor class. The wrapper also keeps
 * Help and About child wrappers and holds one settable property, KnobMode. While the wrapper has
 * no native handle, or after VCL_PopulateStorage, KnobMode lives in a private temporary storage
 * object. VCL_PopulateFromStorage later rebuilds the children from the native handle and writes
 * the saved KnobMode back to the native editor. GetEnumsData and SetEnumsData flatten KnobMode
 * into an integer array ahead of the base class's entries, in the same order both ways.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using LocalLinkageConvention = CallingConvention;
	
	/// <summary>
	/// Each entry point takes the native editor pointer first; the bool results are marshalled as
	/// 4-byte Win32 BOOL values, and the Show entry points map one to one onto the public Show
	/// overloads below.
	/// </summary>
	static class VST3Editor
	{
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Help", SetLastError = true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Help( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_GetProperty_o_About", SetLastError = true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Editor_o_GetProperty_o_About( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_GetProperty_o_KnobMode", SetLastError = true )]
		public static extern VST3KnobMode ALVST3Host_o_TALVST3Editor_o_GetProperty_o_KnobMode( IntPtr _Instance );

		/// <summary>
		/// The managed KnobMode setter reaches this only when no temporary storage exists.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_SetProperty_o_KnobMode", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Editor_o_SetProperty_o_KnobMode( IntPtr _Instance, VST3KnobMode _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Available", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Available( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND( IntPtr _Instance, IntPtr AWinHandle );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer( IntPtr _Instance, IntPtr AWinHandle, Int32 AX, Int32 AY );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer_o_Integer_o_Integer", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer_o_Integer_o_Integer( IntPtr _Instance, IntPtr AWinHandle, Int32 AX, Int32 AY, Int32 AWidth, Int32 AHeight );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show( IntPtr _Instance );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer( IntPtr _Instance, Int32 AX, Int32 AY );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer_o_Integer_o_Integer", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer_o_Integer_o_Integer( IntPtr _Instance, Int32 AX, Int32 AY, Int32 AWidth, Int32 AHeight );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_ShowModal", SetLastError = true )]
		[return : MarshalAsAttribute( UnmanagedType.Bool )]
		public static extern bool ALVST3Host_o_TALVST3Editor_o_Method_o_ShowModal( IntPtr _Instance );
		
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Editor_o_Method_o_Hide", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Editor_o_Method_o_Hide( IntPtr _Instance );
	}
} // Ixvotix::AudioLab::LocalImports

	[ToolboxItem(false)]
	[Description( "VST 3 Visual editor properties class." )]
	public class VST3Editor : VclProperty
	{
		static VST3Editor()
		{
			// Registers TALVST3Editor against this type's name; as a static constructor it runs
			// once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TALVST3Editor", "Ixvotix.AudioLab.VST3Editor" );
		}

		/// <summary>
		/// No body; calling it is enough to make the static constructor, and so the registration,
		/// run first.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Holds property values while they cannot go to a native editor; IsAssigned lets the code
		/// tell a value that was never set from one that was stored.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<VST3KnobMode> KnobMode;
		}

		/// <summary>
		/// Null means KnobMode goes straight to the native editor; non-null means KnobMode reads
		/// and writes use this storage first, even when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		/// <summary>
		/// True exactly while values are being staged; _VCL_InitMembers asks the same question of
		/// its container to decide whether to stage too.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			// Only the first call takes a snapshot; a later call keeps the values already staged
			// instead of reading them again.
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				IntPtr def_instance = Get_Own_Handle();
				if( def_instance != IntPtr.Zero )
				{
					// The storage exists but its KnobMode is still unassigned here, so the
					// KnobMode getter falls through to the native value, and that value is copied
					// into storage.
					__VCL_TMP_Storage__.KnobMode.Set( KnobMode );
				}
			}

			// The base class stages its own state after this class, whether or not a snapshot was
			// taken above.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr def_instance = Get_Own_Handle();
			// Without a handle nothing is restored, and the staged values stay in place for a
			// later call.
			if( def_instance != IntPtr.Zero )
			{
				{
					// The old Help wrapper is detached as a child and handed to the new one before
					// it is disposed, so the replacement is built while the old one is still
					// alive.
					IDisposable def_value = __m_VCL_Help;
					Remove_VCL_Child( __m_VCL_Help );
					__m_VCL_Help = new VST3EditorHelp( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Help( def_instance ), __m_VCL_Help );
					DisposeElement( ref def_value );
				}
				
				{
					// Same rebuild as for Help, applied to the About wrapper.
					IDisposable def_value = __m_VCL_About;
					Remove_VCL_Child( __m_VCL_About );
					__m_VCL_About = new VST3EditorAbout( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_About( def_instance ), __m_VCL_About );
					DisposeElement( ref def_value );
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// Storage is cleared before the assignment so that the KnobMode setter sends
					// the value to the native editor; with storage still set, the setter would
					// stage it again and return.
					__VCL_TMP_Storage__ = null;
					// An unassigned KnobMode leaves the native editor's current mode untouched.
					if( storage.KnobMode.IsAssigned() )
						KnobMode = storage.KnobMode.Get();
				}
			}

			// Runs even without a handle, so the base class restores its own state on its own
			// terms.
			base.VCL_PopulateFromStorage();
		}
	
		/// <summary>
		/// Every constructor sets this through _VCL_InitMembers, and VCL_PopulateFromStorage
		/// replaces it; VCL_DestroyIntStorage and __INT_Disposed rely on it being set.
		/// </summary>
		VST3EditorHelp __m_VCL_Help;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Access to the Help properties, and methods." )]
		public virtual VST3EditorHelp Help
		{
			get { return __m_VCL_Help; }
		}
			
		VST3EditorAbout __m_VCL_About;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Access to the About Box properties, and methods." )]
		public virtual VST3EditorAbout About
		{
			get { return __m_VCL_About; }
		}
			
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor) )]
		[Browsable(true)]
		[DefaultValue(VST3KnobMode.UseCurrent)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Specifies the desired Knob Mode for the editor." )]
		public virtual VST3KnobMode KnobMode
		{
			// Falls back to UseCurrent only when storage holds no value and no native handle
			// exists.
			get { return __VCL_Getter_KnobMode(VST3KnobMode.UseCurrent); }
			set 
			{ 
				// Without a handle there is no native editor to write to, so storage is created on
				// demand; for example, setting KnobMode on a wrapper built on IntPtr.Zero stages
				// the value instead of calling native code.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage takes priority over the handle: once staged, writes stay in storage
				// until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.KnobMode.Set( value );
					return;
				}

				LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_SetProperty_o_KnobMode( Get_Own_Handle(), value );
			}
		}

		protected VST3KnobMode __VCL_Getter_KnobMode(VST3KnobMode _default_value_)
		{
			// Lookup order: the staged value, then the live native value, then the caller's
			// default.
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.KnobMode.IsAssigned() )
				return __VCL_TMP_Storage__.KnobMode.Get();

			IntPtr def_instance = Get_Own_Handle();
			if( def_instance != IntPtr.Zero )
				return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_KnobMode( def_instance );

			return _default_value_;
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Indicates if VST 3 editor is available for this PlugIn." )]
		public virtual bool Available
		{
			// Read from the native editor on each access; nothing is staged for this property.
			get { return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Available( Get_Own_Handle() ); }
		}
		
		[DefaultValue( (string)null )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		public override int[] GetEnumsData()
		{
			// The result is KnobMode at index 0 followed by the base class's entries, the order in
			// which SetEnumsData reads them back.
			var enums = base.GetEnumsData();
			int array_len = 1;
			if( enums != null )
				array_len += enums.Length;
			
			var ret = new int[array_len];
			bool all_zero = true;
			ret[ 0 ] = (int)KnobMode;
			// Tracks whether this class's own entry is zero, for the null shortcut below.
			if( (int)KnobMode != 0 )
				all_zero = false;
			
			if( enums == null )
			{
				// With no base entries and KnobMode's integer value 0, the method returns null
				// instead of the array {0}. Base null with KnobMode 2 gives {2}; base {5, 7} with
				// KnobMode 2 gives {2, 5, 7}.
				if( all_zero )
					return null;
			}
			else
				for( int i = 0; i < enums.Length; ++i )
					ret[ i + 1 ] = enums[ i ];
			
			return ret;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index at or past the end means the array has no entry for this class, and the
			// base class is then not called either.
			if( start_index >= enums.Length )
				return;

			// Goes through the KnobMode setter, so the value is staged or sent to the native
			// editor depending on storage. The next index is passed on: start_index 0 reads
			// enums[0] here, and the base class begins at 1.
			KnobMode = (VST3KnobMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Each Show overload forwards the current handle and its arguments unchanged and returns
		/// the native result; the first three also pass a window handle, which goes out as an HWND.
		/// </summary>
		public bool Show( IntPtr AWinHandle )
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND( Get_Own_Handle(), AWinHandle );
		}
		
		public bool Show( IntPtr AWinHandle, Int32 AX, Int32 AY )
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer( Get_Own_Handle(), AWinHandle, AX, AY );
		}
		
		public bool Show( IntPtr AWinHandle, Int32 AX, Int32 AY, Int32 AWidth, Int32 AHeight )
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_HWND_o_Integer_o_Integer_o_Integer_o_Integer( Get_Own_Handle(), AWinHandle, AX, AY, AWidth, AHeight );
		}
		
		public bool Show()
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show( Get_Own_Handle() );
		}
		
		public bool Show( Int32 AX, Int32 AY )
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer( Get_Own_Handle(), AX, AY );
		}
		
		public bool Show( Int32 AX, Int32 AY, Int32 AWidth, Int32 AHeight )
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Show_o_Integer_o_Integer_o_Integer_o_Integer( Get_Own_Handle(), AX, AY, AWidth, AHeight );
		}
		
		public bool ShowModal()
		{
			return LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_ShowModal( Get_Own_Handle() );
		}
		
		public void Hide()
		{
			LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_Method_o_Hide( Get_Own_Handle() );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Staged values are dropped, not applied, so a KnobMode set while storage existed is
			// lost.
			__VCL_TMP_Storage__ = null;

			// Cascades to both child wrappers before the base class clears its own storage.
			__m_VCL_Help.VCL_DestroyIntStorage();
			__m_VCL_About.VCL_DestroyIntStorage();
			
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Called from every constructor after the base constructor has run; a container in staged
		/// mode puts this wrapper in staged mode as well.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, VST3Editor other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				// With a handle, the children wrap the native Help and About objects; without one,
				// they are built on IntPtr.Zero. In both cases other's matching child is passed to
				// them too.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Help = new VST3EditorHelp( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Help( Get_Own_Handle() ), other.Help );
				else
					__m_VCL_Help = new VST3EditorHelp( this, IntPtr.Zero, other.Help );
				
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_About = new VST3EditorAbout( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_About( Get_Own_Handle() ), other.About );
				else
					__m_VCL_About = new VST3EditorAbout( this, IntPtr.Zero, other.About );
				
				// When other is staged, only a KnobMode it actually set is copied. Otherwise the
				// value is read through other.KnobMode when other reports storage or has a handle.
				// In both cases the assignment goes through this wrapper's own setter.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.KnobMode.IsAssigned() )
						KnobMode = other.__VCL_TMP_Storage__.KnobMode.Get();
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
						KnobMode = other.KnobMode;
			}
			
			else
			{
				// With no source wrapper, the children are created against the native objects when
				// there is a handle, and against IntPtr.Zero when there is not.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Help = new VST3EditorHelp( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_Help( Get_Own_Handle() ) );
				else
					__m_VCL_Help = new VST3EditorHelp( this, IntPtr.Zero );
				
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_About = new VST3EditorAbout( this, LocalImports.VST3Editor.ALVST3Host_o_TALVST3Editor_o_GetProperty_o_About( Get_Own_Handle() ) );
				else
					__m_VCL_About = new VST3EditorAbout( this, IntPtr.Zero );
				
			}
		}
		
		/// <summary>
		/// Storage is created before _VCL_InitMembers, so a wrapper built with no arguments always
		/// starts in staged mode.
		/// </summary>
		public VST3Editor() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public VST3Editor( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public VST3Editor( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public VST3Editor( IVclContainer container, string property_name, VST3Editor other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public VST3Editor( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public VST3Editor( IVclContainer container, IntPtr handle, VST3Editor other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		/// <summary>
		/// No container is passed, so staged mode is not switched on here; with a zero handle, the
		/// first KnobMode write creates storage through the setter.
		/// </summary>
		public VST3Editor( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Runs on finalization and calls Dispose(false).
		/// </summary>
		~VST3Editor()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The children are disposed before the base class's own cleanup, Help first and then
			// About.
			DisposeElement<VST3EditorHelp>( ref __m_VCL_Help );
			
			DisposeElement<VST3EditorAbout>( ref __m_VCL_About );
			
			base.__INT_Disposed( disposing );
		}
	}

} // Ixvotix.AudioLab
