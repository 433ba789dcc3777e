/*
 * Wraps the native TVLFindContours component with Mode, Method and Approximation settings, a
 * Contours event and an output source pin. Once a native handle exists, Mode and Method live in
 * native memory; before that, they are held in a private temporary storage object.
 * VCL_PopulateStorage fills that object from the native side, and VCL_PopulateFromStorage writes
 * it back and re-attaches the event handler. The event passes through a dispatcher that receives
 * the native handle and the current combined delegate on every change. Setup runs through
 * _VCL_InitializeDefaults, and __INT_Disposed tears down the event, pin and Approximation before
 * the base.
 */
namespace Ixvotix.VisionLab
{
[System.ComponentModel.Designer( "Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design" )]
[System.ComponentModel.Description( "Finds contours in binary image." )]
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VisionLab.FindContours.bmp" )]
[System.ComponentModel.ToolboxItem (true)]
public class FindContours : Ixvotix.VisionLab.QueueVisionComponent
{
	
	/// <summary>
	/// Runs once, before the type is first used, and records in the global map the native class
	/// name paired with this type's full name.
	/// </summary>
	static FindContours()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLFindContours", "Ixvotix.VisionLab.FindContours" );
	}

	/// <summary>
	/// Has no body; calling it makes the runtime run the static constructor and its registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

#region VCL Implementation => include for code generation



	/// <summary>
	/// True while writes to Mode and Method are buffered instead of sent to the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Buffers Mode and Method values when no native object receives them.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.VisionLab.ContourMode> Mode = new Vcl.VclTmpStorage<Ixvotix.VisionLab.ContourMode>();
		public Vcl.VclTmpStorage<Ixvotix.VisionLab.ContourMethod> Method = new Vcl.VclTmpStorage<Ixvotix.VisionLab.ContourMethod>();
	}

	/// <summary>
	/// When null, property access goes to the native object. When set, the Mode and Method getters
	/// and setters use this buffer instead.
	/// </summary>
	private FindContours.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Creates the buffer only once; a second call keeps the existing buffer and its values.
		if( __VCL_TMP_Storage__ == null )
		{
			FindContours.__T_VCL_TMP_STORAGE__ __vcl_Storage = new FindContours.__T_VCL_TMP_STORAGE__();
			// Mode and Method are read while the field is still null, so the getters fetch from
			// the native object. Without a handle, the buffer's slots are left unassigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{

				__vcl_Storage.Mode.Set(Mode);
				__vcl_Storage.Method.Set(Method);
			}

			// Assigned only after filling, so the reads above could not see the new buffer.
			__VCL_TMP_Storage__ = __vcl_Storage;
		}




		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr handle = Get_Own_Handle();
		// Without a handle this method does nothing of its own and only calls the base.
		if( handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				FindContours.__T_VCL_TMP_STORAGE__ __vcl_Storage = __VCL_TMP_Storage__;
				// The field is cleared before the assignments so the setters send values to the
				// native object instead of writing them back into the buffer. Only slots marked as
				// assigned are restored.
				__VCL_TMP_Storage__ = null;
				if ( __vcl_Storage.Mode.IsAssigned() ) Mode = __vcl_Storage.Mode.Get();
				if ( __vcl_Storage.Method.IsAssigned() ) Method = __vcl_Storage.Method.Get();
			}


			// Hands the handle and the current combined delegate to the dispatcher's CheckReff.
			m_VCL_OnContours.Dispatch.CheckReff( handle, m_VCL_OnContours.Value );

		}

		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Pairs the managed delegate chain for Contours with the dispatcher that links it to the
	/// native callback.
	/// </summary>
	private Vcl.VclEventStorage<ContoursEvent,Ixvotix.VisionLab.LocalImports.FindContours.__t_VCL_OnContours> m_VCL_OnContours = new Vcl.VclEventStorage<ContoursEvent,Ixvotix.VisionLab.LocalImports.FindContours.__t_VCL_OnContours>();

	[System.ComponentModel.Description( "Occurs when the contours are detected." )]
	public event ContoursEvent Contours 	{
		add
		{
			// The chain is updated first and the dispatcher receives the new combined value. After
			// the last handler is removed, that value is null.
			m_VCL_OnContours.Value += value;
    		m_VCL_OnContours.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnContours.Value );
		}

		remove
		{
			m_VCL_OnContours.Value -= value;
    		m_VCL_OnContours.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnContours.Value );
		}
	}

	/// <summary>
	/// Null until _VCL_InitializeDefaults creates it.
	/// </summary>
	private OpenWire.Proxy.SourcePin m_VCL_OutputPin = null;

	[System.ComponentModel.Description( "The detected contours data output pin of the component." )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category( "OpenWire" )]
	[System.ComponentModel.Browsable( true )]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return m_VCL_OutputPin;
		}

		set
		{
			// Stores a new source pin built from the assigned value, then registers it.
			m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
    		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		}
	}

	private Ixvotix.VisionLab.ContourApproximation m_VCL_Approximation = null;

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description( "Specifies the approximation of the polygonal curves." )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.VisionLab.ContourApproximation Approximation
	{
		get
		{
			return m_VCL_Approximation;
		}

		set
		{
			// The old wrapper is detached and disposed only after the new one is built from value.
			System.IDisposable __vcl_dispose_Approximation = m_VCL_Approximation;
			Remove_VCL_Child( m_VCL_Approximation );
			m_VCL_Approximation = new Ixvotix.VisionLab.ContourApproximation( this, "Approximation", value );
			Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_Approximation );
		}
	}

	[System.ComponentModel.Description( "Desired contour mode." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( Ixvotix.VisionLab.ContourMode.External )]
	public virtual Ixvotix.VisionLab.ContourMode Mode
	{
		get
		{
			// The External default is returned only when there is neither a buffer nor a native
			// handle.
			return __VCL_Getter_Mode( Ixvotix.VisionLab.ContourMode.External );
		}

		set
		{
			// Without a handle, the first write creates the buffer. Every write goes to the buffer
			// while it exists, even after a handle appears; only with no buffer does the value go
			// straight to the native setter.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				 __VCL_TMP_Storage__ = new FindContours.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{

				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}

			LocalImports.FindContours.VLFindContours_o_TVLFindContours_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is buffer, then native object, then the given default.
	/// </summary>
	protected Ixvotix.VisionLab.ContourMode __VCL_Getter_Mode( Ixvotix.VisionLab.ContourMode _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Mode.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.FindContours.VLFindContours_o_TVLFindContours_o_GetProperty_o_Mode( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( Ixvotix.VisionLab.ContourMethod.AproxSimple )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description( "Contour approximation method." )]
	public virtual Ixvotix.VisionLab.ContourMethod Method
	{
		get
		{
			return __VCL_Getter_Method( Ixvotix.VisionLab.ContourMethod.AproxSimple );
		}

		set
		{
			// Same routing as Mode: create the buffer when there is no handle, write to the buffer
			// while it exists, otherwise call the native setter.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				 __VCL_TMP_Storage__ = new FindContours.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{

				__VCL_TMP_Storage__.Method.Set( value );
				return;
			}

			LocalImports.FindContours.VLFindContours_o_TVLFindContours_o_SetProperty_o_Method( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is buffer, then native object, then the given default.
	/// </summary>
	protected Ixvotix.VisionLab.ContourMethod __VCL_Getter_Method( Ixvotix.VisionLab.ContourMethod _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Method.Get();


		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.FindContours.VLFindContours_o_TVLFindContours_o_GetProperty_o_Method( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue( null )]
	public override Vcl.VclBinaryData InternalData
	{
		// Reads come from the base; writes go through __VCL_SetBinaryDataProperty.
		get
		{
			return base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	/// <summary>
	/// Places Mode and Method in the first two slots, followed by the base's values; for example,
	/// base [7, 8] gives [Mode, Method, 7, 8]. When the base returns null and both settings are at
	/// their default, it returns null instead of an array.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] __baseReult = base.GetEnumsData();
		int length = 2;
		if( __baseReult != null )
			length += __baseReult.Length;

		int[] __enumsResult = new int[ length ];
		bool __isEmpty = true;
		__enumsResult[ 0 ] = (int)Mode;
		// Mode counts as non-default whenever its integer value is nonzero, while Method is
		// compared with AproxSimple.
		if( ( (int)Mode ) != ( 0 ) )
			__isEmpty = false;
		__enumsResult[ 1 ] = (int)Method;
		if( ( (int)Method ) != ( (int)Ixvotix.VisionLab.ContourMethod.AproxSimple ) )
			__isEmpty = false;

		if( __baseReult == null )
		{
			if( __isEmpty ) return null;
		}

		else
			for( int i = 0; i < __baseReult.Length; ++i )
				__enumsResult[ i + 2 ] = __baseReult[ i ];

		return __enumsResult;
	}

	/// <summary>
	/// Reads the layout that GetEnumsData writes, starting at start_index. For enums [3, 1, 9] and
	/// start 0, Mode becomes 3, Method becomes 1, and the base continues at index 2. When the array
	/// runs out, it stops and leaves later settings unchanged.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		Mode = (Ixvotix.VisionLab.ContourMode)enums[ start_index ];
		if( ( start_index + 1 ) >= enums.Length )
			return;

		Method = (Ixvotix.VisionLab.ContourMethod)enums[ start_index + 1 ];
		base.SetEnumsData( enums, start_index + 2 );
	}

	/// <summary>
	/// Registers the output pin before the base registers its own pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Discards buffered Mode and Method without writing them to the native object, then clears
	/// Approximation storage and the base.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		m_VCL_Approximation.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Returns while m_InUpdate is nonzero. Otherwise it reruns setup and, unless FromAddRange is
	/// true, discards buffered values.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != ( 0 ) )
			return;

		_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
			VCL_DestroyIntStorge();
	}

	public FindContours() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is raised for the setup, so the third OpenVcl argument reduces to
	/// m_FromDesignMode.
	/// </summary>
	public FindContours( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	/// <summary>
	/// Like the root constructor, but a non-null container is passed as FormInitSection.
	/// </summary>
	public FindContours( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public FindContours( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate, and derives FormInitSection from root instead
	/// of the parameter.
	/// </summary>
	public FindContours( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Only forwards to the base; nothing is opened or created.
	/// </summary>
	protected FindContours( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VisionLab.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native object when Opened is false, calls the base with Opened true, then builds
	/// the dispatcher, the output pin and Approximation in that order. The dispatcher must exist
	/// before Contours handlers are added or VCL_PopulateFromStorage runs, because both call into
	/// it.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( @"TVLFindContours", FormInitSection, ( m_FromDesignMode ) || ( m_InUpdate == ( 0 ) ), false );
		base._VCL_InitializeDefaults( FormInitSection, true );

		m_VCL_OnContours.Dispatch = new Ixvotix.VisionLab.LocalImports.FindContours.__t_VCL_OnContours( this );

		m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		System.IDisposable __vcl_dispose_Approximation = m_VCL_Approximation;
		Remove_VCL_Child( m_VCL_Approximation );
		m_VCL_Approximation = new Ixvotix.VisionLab.ContourApproximation( this, "Approximation" );
		Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_Approximation );
	}

	/// <summary>
	/// Follows the finalizer convention of disposing with false.
	/// </summary>
	~FindContours()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// Event teardown runs only when disposing is true: the native callback is cleared for the
		// handle before the dispatcher is disposed and dropped. The pin and Approximation are
		// released on both paths.
		if( disposing )
		{
			System.IntPtr handle = Get_Own_Handle();
			m_VCL_OnContours.Dispatch.ClearReff( handle );
			m_VCL_OnContours.Dispatch.Dispose();
			m_VCL_OnContours.Dispatch = null;
		}

        OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_Approximation );
		base.__INT_Disposed( disposing );
	}

#endregion


}

namespace LocalImports {
/// <summary>
/// Declares the native getters and setters for FindContours properties. Each takes the native
/// instance pointer, and SetLastError keeps the native error code readable through
/// Marshal.GetLastWin32Error.
/// </summary>
internal class FindContours
{
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLFindContours_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLFindContours_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLFindContours_o_GetProperty_o_Approximation( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLFindContours_o_SetProperty_o_Approximation( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern Ixvotix.VisionLab.ContourMode VLFindContours_o_TVLFindContours_o_GetProperty_o_Mode( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLFindContours_o_SetProperty_o_Mode( System.IntPtr _Instance, Ixvotix.VisionLab.ContourMode _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern Ixvotix.VisionLab.ContourMethod VLFindContours_o_TVLFindContours_o_GetProperty_o_Method( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLFindContours_o_SetProperty_o_Method( System.IntPtr _Instance, Ixvotix.VisionLab.ContourMethod _Value );

	/// <summary>
	/// Supplies the two native calls this event handler type needs: one installs a callback and an
	/// instance pointer on a native handle, the other removes it.
	/// </summary>
	internal class __t_VCL_OnContours : _TVLContoursEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		private static extern System.IntPtr VLFindContours_o_TVLFindContours_o_SetProperty_o_OnContours( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		private static extern void VLFindContours_o_TVLFindContours_o_ClearProperty_o_OnContours( System.IntPtr _Instance );

		public __t_VCL_OnContours( object aOwner ) : base( aOwner )
		{
		}

		protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
		{
			VLFindContours_o_TVLFindContours_o_SetProperty_o_OnContours( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{
			VLFindContours_o_TVLFindContours_o_ClearProperty_o_OnContours( aVCLHandle );
		}
	}
}
} // Ixvotix.VisionLab.LocalImports
}
