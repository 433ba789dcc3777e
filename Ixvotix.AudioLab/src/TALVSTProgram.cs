/*
 * Wraps a native VST program selector whose ProgramIndex, Selected and Name can be set before a
 * native handle exists. While storage is present, setters record values in a lazily created
 * storage object, and getters return those values first, then the native value, then a default.
 * VCL_PopulateFromStorage later binds the Programs list wrapper to the native handle and replays
 * the pending values through the setters. VSTPrograms is the read-only list type returned by
 * Programs and adds only its name registration and constructors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
#pragma warning disable CS1591
[Description("VST list of programs class.")]
public class VSTPrograms : VclGenericOwnedReadOnlyObjectListProperty<VSTHost, VSTProgramItem>
{
    /// <summary>
    /// Registers the native TALVSTPrograms name for this list type. Calling ____ForceInit____ below
    /// runs it without creating an instance.
    /// </summary>
    static VSTPrograms()
    {
        Vcl.TGlobalMap.RegisterVclName( "TALVSTPrograms", "Ixvotix.AudioLab.VSTPrograms" );
    }

    public static void ____ForceInit____() { ; }

    public VSTPrograms() {;}
    public VSTPrograms(Vcl.IVclContainer container) : base(container) { ; }
    public VSTPrograms(Vcl.IVclContainer container, string property_name) : base(container, property_name) { ; }
    public VSTPrograms(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VSTPrograms other):base(container, property_name, other ) { ; }
    public VSTPrograms(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { ; }
    public VSTPrograms(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.VSTPrograms other):base(container, handle, other ) { ; }

    public VSTPrograms( IntPtr handle ) : base(handle) { ; }

}
#pragma warning restore CS1591

[ToolboxItem(false)]
#pragma warning disable CS1591
[Description("VST program properties class.")]
public class VSTProgram : VclProperty
#pragma warning restore CS1591
{
	static VSTProgram()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALVSTProgram", "Ixvotix.AudioLab.VSTProgram" );
	}

	public static void ____ForceInit____() { ; }

	/// <summary>
	/// Standalone instances start with storage, so every write is buffered until
	/// VCL_PopulateFromStorage applies it. The Programs wrapper is created with a zero handle.
	/// </summary>
	public VSTProgram()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public VSTProgram(Vcl.IVclContainer container) : base(container) { _VCL_InitMembers(container, null); }
	public VSTProgram(Vcl.IVclContainer container, string property_name) : base(container, property_name) { _VCL_InitMembers(container, null); }
	public VSTProgram(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VSTProgram other) : base(container, property_name, other) { _VCL_InitMembers(container, other); }
	public VSTProgram(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) 
	{
		_VCL_InitMembers( container, null );
	}
	public VSTProgram(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.VSTProgram other) : base(container, handle, other) 
	{
		_VCL_InitMembers( container, other );
	}

	public VSTProgram( IntPtr handle ) : base(handle) 
	{
		_VCL_InitMembers( null, null );
	}

#pragma warning disable CS1591
	~VSTProgram()
	{
		Dispose(false);
	}
	/// <summary>
	/// Releases the Programs wrapper before handing off to the base, so the child list goes before
	/// its owner.
	/// </summary>
	protected override void __INT_Disposed ( bool disposing )
	{
		DisposeElement( ref __m_VCL_Programs );
		base.__INT_Disposed(disposing);
	}

#pragma warning restore CS1591

	class __T_VCL_TMP_STORAGE__ // Allocate on demand
	{
		/// <summary>
		/// Each slot tracks whether it was assigned. A value explicitly set to 0 or to an empty
		/// string is still replayed, while untouched slots leave the native value alone.
		/// </summary>
		public Vcl.VclTmpStorage<int> ProgramIndex;
		public Vcl.VclTmpStorage<string> Selected;
		public Vcl.VclTmpStorage<string> Name;
	}

	/// <summary>
	/// While this is non-null, writes are buffered: each setter stores into it and returns, even if
	/// a native handle already exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Every constructor calls _VCL_InitMembers, which assigns this field on each path, so it is
	/// set once construction finishes. VCL_PopulateFromStorage replaces it.
	/// </summary>
	Ixvotix.AudioLab.VSTPrograms __m_VCL_Programs;
#pragma warning disable CA1063

	/// <summary>
	/// True exactly while values are being buffered. Containers are asked the same question in
	/// _VCL_InitMembers to decide whether a new child starts out buffering.
	/// </summary>
	public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; } 

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		// An existing storage object is kept as it is, so values already pending are not
		// overwritten by a second call.
		if( __VCL_TMP_Storage__ == null )
		{
			var storage = new __T_VCL_TMP_STORAGE__();
				// Only ProgramIndex is captured from the live native object. The Selected and Name
				// slots stay unassigned, and with no handle nothing is captured at all.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					storage.ProgramIndex.Set( ProgramIndex );
				}

			__VCL_TMP_Storage__ = storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr handle = Get_Own_Handle();
		if( handle != IntPtr.Zero )
		{
			// The old wrapper is first removed as a child. The new wrapper is then built from the
			// native Programs pointer and the old wrapper, and only after that is the old one
			// disposed, so its state is still usable while it is copied.
			IDisposable old_value = __m_VCL_Programs;
			Remove_VCL_Child( __m_VCL_Programs );
			__m_VCL_Programs = new Ixvotix.AudioLab.VSTPrograms(  this, Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Programs( handle ), __m_VCL_Programs );
			DisposeElement( ref old_value );
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Clearing the field before the replay makes each setter below take its native
				// branch. If storage stayed set, the setters would just store the values again and
				// return.
				__VCL_TMP_Storage__ = null;
				// Pending ProgramIndex, Selected and Name values set before the handle existed are
				// replayed here.
				if( storage.ProgramIndex.IsAssigned() )
					ProgramIndex = storage.ProgramIndex.Get();
				if( storage.Selected.IsAssigned() )
					Selected = storage.Selected.Get();
				if( storage.Name.IsAssigned() )
					Name = storage.Name.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
#pragma warning restore CA1063
	
	[Description("List of available VST programs.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual Ixvotix.AudioLab.VSTPrograms Programs{ get{ return __m_VCL_Programs; } }

	[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue(1)]
	[Description("Specifies the index of the program to select.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable( true )]
	public virtual int ProgramIndex
	{
		// The default of 1 matches the DefaultValue attribute and is returned when there is
		// neither a pending value nor a handle.
		get {  return __VCL_Getter_ProgramIndex( 1 ); }
		set 
		{
			IntPtr _own_handle = Get_Own_Handle();
			// Example: a fresh standalone instance already has storage, so a value of 3 lands in
			// the ProgramIndex slot. With a handle and no storage, the value goes straight to the
			// native setter.
			if( ( _own_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ProgramIndex.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_SetProperty_o_ProgramIndex( _own_handle, value );
		}
	}

	/// <summary>
	/// Lookup order is the pending value if assigned, then the native getter, then the caller's
	/// default. A pending value wins even when a handle exists.
	/// </summary>
	protected int __VCL_Getter_ProgramIndex(int _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ProgramIndex.IsAssigned())) return __VCL_TMP_Storage__.ProgramIndex.Get();
		IntPtr handle = Get_Own_Handle();
		if( handle != IntPtr.Zero ) return Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_ProgramIndex( handle ); 
		return _default_value_;
	}


	[Description("Select program by name.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual string Selected
	{
		get {  return __VCL_Getter_Selected( "" ); }
		set 
		{
			IntPtr _own_handle = Get_Own_Handle();
			if( ( _own_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Selected.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_SetProperty_o_Selected( _own_handle, value );
		}
	}

	protected string __VCL_Getter_Selected(string _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Selected.IsAssigned())) return __VCL_TMP_Storage__.Selected.Get();
		IntPtr handle = Get_Own_Handle();
		// Native string results are converted by VCL_GetStringFromInstance_Release. With no handle
		// and nothing pending, the empty-string default is returned.
		if( handle != IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Selected( handle ) ); 
		return _default_value_;
	}


	[Description("Gets or sets the name of the currently selected program.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual string Name
	{
		get {  return __VCL_Getter_Name( "" ); }
		set 
		{
			IntPtr _own_handle = Get_Own_Handle();
			if( ( _own_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Name.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_SetProperty_o_Name( _own_handle, value );
		}
	}

	protected string __VCL_Getter_Name(string _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Name.IsAssigned())) return __VCL_TMP_Storage__.Name.Get();
		IntPtr handle = Get_Own_Handle();
		if( handle != IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Name( handle ) ); 
		return _default_value_;
	}

#pragma warning disable CS1591
	/// <summary>
	/// Drops all pending values without applying them to native code, then does the same for the
	/// Programs list and the base. Programs is set on every constructor path.
	/// </summary>
	public override void VCL_DestroyIntStorage() 
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Programs.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage(); 
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.VSTProgram other ) 
	{
		// A child of a buffering container buffers as well, so its writes wait for the same
		// populate step.
		if( ( container != null ) && container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}

		if( other != null )
		{
			// The list wrapper is bound to this instance's native Programs pointer when a handle
			// exists, otherwise to a zero handle. In both cases it takes other's Programs as its
			// source.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
			__m_VCL_Programs = new Ixvotix.AudioLab.VSTPrograms( this, Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Programs( Get_Own_Handle() ), other.Programs );
			}
			else
			{
			__m_VCL_Programs = new Ixvotix.AudioLab.VSTPrograms( this, IntPtr.Zero, other.Programs );
			}
			// Other's pending values go through this instance's setters, so they end up pending or
			// written to native code depending on whether this instance buffers. Otherwise, if
			// other has storage or a handle, its current values are read through its getters and
			// assigned in the order ProgramIndex, Selected, Name.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.ProgramIndex.IsAssigned() )
					ProgramIndex = other.__VCL_TMP_Storage__.ProgramIndex.Get();
				if( other.__VCL_TMP_Storage__.Selected.IsAssigned() )
					Selected = other.__VCL_TMP_Storage__.Selected.Get();
				if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
					Name = other.__VCL_TMP_Storage__.Name.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
					ProgramIndex = other.ProgramIndex;
					Selected = other.Selected;
					Name = other.Name;
			}
			// Returning skips the code below, which would create the Programs wrapper a second
			// time.
			return;
		}

		if( Get_Own_Handle() != IntPtr.Zero )
		{
			__m_VCL_Programs = new Ixvotix.AudioLab.VSTPrograms( this, Ixvotix.AudioLab.LocalImports.VSTProgram.ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Programs( Get_Own_Handle() ) );
		}
		else
			__m_VCL_Programs = new Ixvotix.AudioLab.VSTPrograms( this, IntPtr.Zero );
	}
#pragma warning restore CS1591
}

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// The native setters take strings marshalled as null-terminated UTF-16 through LPWStr. The
	/// getters for Selected and Name return pointers that the wrapper converts with
	/// VCL_GetStringFromInstance_Release.
	/// </summary>
	class VSTProgram
	{
		public VSTProgram(){}
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Programs(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALVSTHost_o_TALVSTProgram_o_GetProperty_o_ProgramIndex(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTProgram_o_SetProperty_o_ProgramIndex(IntPtr _Instance, int _Value);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Selected(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTProgram_o_SetProperty_o_Selected(IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALVSTHost_o_TALVSTProgram_o_GetProperty_o_Name(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTProgram_o_SetProperty_o_Name(IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value);

	}
}
