/*
 * Wraps a native TVLDMOEffect instance as a designer-visible component and reaches it through
 * P/Invoke into the VideoLab package. While no native handle exists, DMOName lives in a temporary
 * storage object. VCL_PopulateStorage copies the value into that storage, and
 * VCL_PopulateFromStorage writes it back once a handle is present. Parameters, TimeFormat and
 * Filter are wrapper objects that _VCL_InitializeDefaults rebuilds on every call, always in the
 * same order: detach the old child, build the new one, then dispose the old one. The constructors
 * and MakeVCLInstance all lead into _VCL_InitializeDefaults, and disposal releases the three
 * wrappers before the base class cleans up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(true)]
[System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.DMOEffect.bmp")]
[System.ComponentModel.Description("Performs a DMO effect over the video.")]
public class DMOEffect : 
	CommonFilter
{
	/// <summary>
	/// Runs once before the type is first used and maps the native class name to this managed type
	/// name in the global registry.
	/// </summary>
	static DMOEffect()
	{
		TGlobalMap.RegisterVclName("TVLDMOEffect", "Ixvotix.VideoLab.DMOEffect");
	}

	/// <summary>
	/// Empty; calling any static member forces the static constructor above to run.
	/// </summary>
	public new static void ____ForceInit____() { }
	

	/// <summary>
	/// Holds DMOName while no native handle exists; VclTmpStorage records whether a value was
	/// assigned, so an unset name is not confused with an empty one.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		
		public VclTmpStorage<string> DMOName = new VclTmpStorage<string>();
	}
		/// <summary>
		/// Null means DMOName reads and writes go straight to the native instance; non-null means
		/// they go here instead.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	private AudioLab.DMOParameters __m_VCL_Parameters;
	private AudioLab.DMOEnvelopeTimeFormat __m_VCL_TimeFormat;
	private AudioLab.DMOFilter __m_VCL_Filter;
	
	public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
	/// <summary>
	/// Creates the storage only once. If a native handle exists, the current native DMOName is
	/// copied in; with no handle the storage starts unassigned, so the getter falls back to its
	/// default.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.DMOName.Set( DMOName );
			};
		};
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LHandle = Get_Own_Handle();
		if( LHandle != IntPtr.Zero )
		{
			// The old filter wrapper is kept so it is disposed only after the replacement, which
			// is also given the old one, has been built against the current handle.
			IDisposable LOldFilter = __m_VCL_Filter;
		    Remove_VCL_Child( __m_VCL_Filter );
		    __m_VCL_Filter	 = new AudioLab.DMOFilter( this, LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_Filter( LHandle ), __m_VCL_Filter );
			VclProperty.DisposeElement( ref LOldFilter );
		
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ LVCLStorage = __VCL_TMP_Storage__;
				// Storage is cleared before DMOName is assigned; otherwise the setter would find
				// storage and write the value back into it instead of the native instance.
				__VCL_TMP_Storage__ = null;
				
				if( LVCLStorage.DMOName.IsAssigned() )
					DMOName = LVCLStorage.DMOName.Get();
			};
		};
		
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[Description("Allows access to the DMO parameters.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	public virtual AudioLab.DMOParameters Parameters
	{
		get
		{
			return __m_VCL_Parameters ;
		}
		set
		{
			// Builds the replacement from value, detaches and disposes the current wrapper, then
			// disposes value itself, so the caller's object must not be null and must not be used
			// after the assignment.
			IDisposable LOldParameters = __m_VCL_Parameters;
			Remove_VCL_Child( __m_VCL_Parameters );
			
			__m_VCL_Parameters = new AudioLab.DMOParameters( this, "Parameters", value );
			VclProperty.DisposeElement( ref LOldParameters );
			value.Dispose();
		}
	}

	[Browsable(true)]
	[Description("Specifies the desired envelope time format.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	public virtual AudioLab.DMOEnvelopeTimeFormat TimeFormat
	{
		get
		{
			return __m_VCL_TimeFormat ;
		}
		set
		{
			// Same order as Parameters: the passed value is disposed once the new wrapper has been
			// built from it.
			IDisposable LOldTimeFormat = __m_VCL_TimeFormat;
			Remove_VCL_Child( __m_VCL_TimeFormat );
			
			__m_VCL_TimeFormat = new AudioLab.DMOEnvelopeTimeFormat( this, "TimeFormat", value );
			VclProperty.DisposeElement( ref LOldTimeFormat );
			value.Dispose();
		}
	}

	[Description("Allows access to the DMO filter settings.")]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual AudioLab.DMOFilter Filter
	{
		// Read-only here; _VCL_InitializeDefaults and VCL_PopulateFromStorage replace this wrapper
		// and dispose the old one, so a reference held across those calls points to a disposed
		// object.
		get { return __m_VCL_Filter; }
	}

	[Browsable(true)]
	[Description("User Friendly Name of the DMO effect to be used.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DefaultValue("")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual string DMOName
	{
		get
		{
			// Lookup order: an assigned storage value, then the native instance, then the empty
			// string, which matches DefaultValue.
			if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.DMOName.IsAssigned() )
				return __VCL_TMP_Storage__.DMOName.Get() ;
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_DMOName( Get_Own_Handle() ) );
			return "";
		}
		set
		{
			// With no handle the value can only be kept locally, so storage is created on demand.
			if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			// Storage wins even when a handle exists; the value reaches the native side only when
			// VCL_PopulateFromStorage flushes it.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.DMOName.Set( value );
				
				return;
			};
			
			LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_SetProperty_o_DMOName(Get_Own_Handle(), value);
		}
	}

	/// <summary>
	/// Same lookup as the DMOName getter, but returns the caller's fallback when there is neither a
	/// storage value nor a handle; for example, "x" passed on an unopened instance comes back as
	/// "x".
	/// </summary>
	protected string __VCL_Getter_DMOName(string _default_value_)
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DMOName.IsAssigned() )
			return __VCL_TMP_Storage__.DMOName.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_DMOName(Get_Own_Handle()));
		else
			return _default_value_;	
	}

	[Browsable(false)]
	[System.ComponentModel.DefaultValue((string)null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

	public void GetDmoNames(Strings ANames)
	{
		// Passes the native handle of ANames, so ANames must already be backed by a native list;
		// this call and ShowDmoSelectDialog both use this object's own handle without checking it
		// for zero.
		LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_Method_o_GetDmoNames_o_TStrings(Get_Own_Handle(), ANames.Get_VCL_Handle());
	}

	public bool ShowDmoSelectDialog()
	{
		return LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_Method_o_ShowDmoSelectDialog(Get_Own_Handle());
	}

	public override void VCL_DestroyIntStorage()
	{
		
		// Drops pending DMOName values without sending them to the native side, then lets each
		// sub-wrapper drop its own storage before the base class does.
		__VCL_TMP_Storage__ = null;
		if( __m_VCL_Parameters != null )
			__m_VCL_Parameters.VCL_DestroyIntStorage();
		if( __m_VCL_TimeFormat != null )
			__m_VCL_TimeFormat.VCL_DestroyIntStorage();
		if( __m_VCL_Filter != null )
			__m_VCL_Filter.VCL_DestroyIntStorage();
			
		base.VCL_DestroyIntStorage();
	}



	public override void MakeVCLInstance( bool FromAddRange /* True - From AddRange function */ )
	{

		// The root and container constructors raise m_InUpdate around initialization, so a call
		// made during that window does nothing.
		if(m_InUpdate > 0)
			return ;
			
		_VCL_InitializeDefaults( false, false ) ;
		// Temporary storage is kept when called from AddRange and discarded otherwise.
		if( !FromAddRange )
			VCL_DestroyIntStorage() ;
	}
	public DMOEffect () : base( null, null, true  )
	{
		
		_VCL_InitializeDefaults( false, false );


	}

	public DMOEffect ( System.ComponentModel.IComponent root ) : base( null, root, false )
	{

		// Raising the counter makes OpenVcl's third argument reduce to m_FromDesignMode on this
		// path.
		m_InUpdate++ ;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	public DMOEffect ( System.ComponentModel.IContainer container ) : base( container , null, false )
	{

		m_InUpdate++ ;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	public DMOEffect ( bool FormInitSection ) : base( null, null, false  )
	{
		
		_VCL_InitializeDefaults( FormInitSection, false );


	}

	public DMOEffect ( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{

		// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument is still true
		// when m_InUpdate is zero.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Runs no initialization of its own, so no native instance is opened here.
	/// </summary>
	protected DMOEffect ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
			return VideoLab.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
	{ 
		
		_LoadVCLLibrary_() ;
		// Opened = true means the caller has already opened the native object; the base call below
		// passes true so the base does not open a second one.
		if( !Opened )	OpenVcl("TVLDMOEffect", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false ) ;

		base._VCL_InitializeDefaults(FormInitSection, true) ;

		IDisposable LOldParameters = __m_VCL_Parameters;
		Remove_VCL_Child( __m_VCL_Parameters );
		__m_VCL_Parameters  = new AudioLab.DMOParameters( this, "Parameters" );
		VclProperty.DisposeElement( ref LOldParameters );

		IDisposable LOldTimeFormat = __m_VCL_TimeFormat;
		Remove_VCL_Child( __m_VCL_TimeFormat );
		__m_VCL_TimeFormat  = new AudioLab.DMOEnvelopeTimeFormat( this, "TimeFormat" );
		VclProperty.DisposeElement( ref LOldTimeFormat );

		IDisposable LOldFilter = __m_VCL_Filter;
		Remove_VCL_Child( __m_VCL_Filter );
	    // With no handle the filter wrapper is built over IntPtr.Zero; VCL_PopulateFromStorage
	    // later rebinds it to the native filter.
	    if(Get_Own_Handle() != IntPtr.Zero)
			__m_VCL_Filter = new AudioLab.DMOFilter( this, LocalImports.DMOEffect.VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_Filter(Get_Own_Handle()) );
		else
		    __m_VCL_Filter = new AudioLab.DMOFilter( this, IntPtr.Zero );
		VclProperty.DisposeElement( ref LOldFilter );

	}
    ~DMOEffect()
    {
		Dispose( false );
    }
	
	protected override void __INT_Disposed( bool disposing )
	{
		// The three wrappers are released before the base cleanup runs.
		VclProperty.DisposeElement( ref __m_VCL_Parameters );
		VclProperty.DisposeElement( ref __m_VCL_TimeFormat );
		VclProperty.DisposeElement( ref __m_VCL_Filter );

		base.__INT_Disposed( disposing );
	}


}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package; each one takes the native instance handle as
	/// its first argument.
	/// </summary>
	class DMOEffect
	{
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static IntPtr VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_Parameters(IntPtr _Instance);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static void VLDMOEffect_o_TVLDMOEffect_o_SetProperty_o_Parameters(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static IntPtr VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_TimeFormat(IntPtr _Instance);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static void VLDMOEffect_o_TVLDMOEffect_o_SetProperty_o_TimeFormat(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static IntPtr VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_Filter(IntPtr _Instance);

		/// <summary>
		/// Returns a native string instance, which VCL_GetStringFromInstance_Release turns into a
		/// managed string and releases.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static IntPtr VLDMOEffect_o_TVLDMOEffect_o_GetProperty_o_DMOName(IntPtr _Instance);

		/// <summary>
		/// The name is marshaled as a null-terminated UTF-16 string.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static void VLDMOEffect_o_TVLDMOEffect_o_SetProperty_o_DMOName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static void VLDMOEffect_o_TVLDMOEffect_o_Method_o_GetDmoNames_o_TStrings(IntPtr _Instance, IntPtr ANames);

		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		internal extern static bool VLDMOEffect_o_TVLDMOEffect_o_Method_o_ShowDmoSelectDialog(IntPtr _Instance);

	}
}
