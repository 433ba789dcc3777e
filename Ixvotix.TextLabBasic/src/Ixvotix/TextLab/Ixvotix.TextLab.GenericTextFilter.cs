/*
 * Wraps a native filter object as a designer component that passes text through OpenWire pins and
 * raises Started, Stopped and ProcessData events from the native side. Construction loads the
 * native packages, opens the native instance, and only then creates the event dispatchers and the
 * two pins. While no native handle exists, SynchronizeType is kept in a private temporary storage
 * object. VCL_PopulateFromStorage later pushes that value to the native object and reattaches the
 * event handlers. GetEnumsData and SetEnumsData save and restore that enum ahead of the base
 * class's enums in one flat array.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;
using Vcl;
using VCL_NAME = System.IntPtr;

namespace Ixvotix.TextLab
{
[Designer( "Ixvotix.Design.TextLabBasic.LocalComponentDesigner, Ixvotix.TextLabBasic.Design" )]
[Description("User defined filter for Text data.")]
[System.ComponentModel.ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder),"Ixvotix.TextLabBasic.GenericTextFilter.bmp")]
public class GenericTextFilter : Ixvotix.BasicLab.BasicCommonFilter
{                                                                                     
	/// <summary>
	/// Maps the native class name to this managed type name; it runs once, before the first use of
	/// the type.
	/// </summary>
	static GenericTextFilter() { TGlobalMap.RegisterVclName( "TTLGenericTextFilter", "Ixvotix.TextLab.GenericTextFilter" ); }
	/// <summary>
	/// The body is empty; calling it only forces the static constructor above to run, and
	/// ModuleInitializer.Run finds it by name through reflection.
	/// </summary>
	public static new void ____ForceInit____() {}

	/// Occurs when the data pumping starts.
	[Description("Occurs when the data pumping starts.")]
	public event System.EventHandler Started
	{
		// Keeps the combined managed delegate in Value and hands the whole current delegate,
		// together with the native handle, to the dispatcher, so the native hook follows each add
		// and remove; Stopped and ProcessData work the same way.
		add  { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnStart.Value += value; __m_VCL_OnStart.Dispatch.AddReff( lOwner, __m_VCL_OnStart.Value	); }
		remove { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnStart.Value -= value; __m_VCL_OnStart.Dispatch.RemoveReff( lOwner, __m_VCL_OnStart.Value	); }
	}

	/// Occurs when the data pumping stops.
	[Description("Occurs when the data pumping stops.")]
	public event System.EventHandler Stopped
	{
		add  { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnStop.Value += value; __m_VCL_OnStop.Dispatch.AddReff( lOwner, __m_VCL_OnStop.Value	); }
		remove { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnStop.Value -= value; __m_VCL_OnStop.Dispatch.RemoveReff( lOwner, __m_VCL_OnStop.Value	); }
	}

	/// Occurs when a data buffer is received.
	[Description("Occurs when a data buffer is received.")]
	public event ProcessTextNotify ProcessData
	{
		add  { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnProcessData.Value += value; __m_VCL_OnProcessData.Dispatch.AddReff( lOwner, __m_VCL_OnProcessData.Value	); }
		remove { VCL_NAME lOwner = Get_Own_Handle(); __m_VCL_OnProcessData.Value -= value; __m_VCL_OnProcessData.Dispatch.RemoveReff( lOwner, __m_VCL_OnProcessData.Value	); }
	}

	#region Properties Storage Management

	/// <summary>
	/// One storage per event: Value holds the managed handlers and Dispatch holds the native
	/// callback bridge, created in _VCL_InitializeDefaults and released in
	/// VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<System.EventHandler, LocalImports.GenericTextFilter.__t_VCL_OnStart > __m_VCL_OnStart;
	private Vcl.VclEventStorage<System.EventHandler, LocalImports.GenericTextFilter.__t_VCL_OnStop > __m_VCL_OnStop;
	private Vcl.VclEventStorage<Ixvotix.TextLab.ProcessTextNotify, LocalImports.GenericTextFilter.__t_VCL_OnProcessData > __m_VCL_OnProcessData;

	/// <summary>
	/// Holds property values parked while no native handle is in use; a null reference means
	/// nothing is parked.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Ixvotix.BasicLab.SynchronizeType>		SynchronizeType;
	}
	
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Creates the storage only once. When a native handle exists, the current native
	/// SynchronizeType is copied in so it survives until VCL_PopulateFromStorage; otherwise the
	/// slot stays unassigned.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null ) {
			__T_VCL_TMP_STORAGE__ lTMP	= new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero ) {
				lTMP.SynchronizeType.Set( SynchronizeType );
				}
			__VCL_TMP_Storage__ = lTMP;
			}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		VCL_NAME lOwner = Get_Own_Handle();
		// Without a native handle nothing is restored, and the storage stays in place for a later
		// call.
		if( lOwner != System.IntPtr.Zero ) {
			if( __VCL_TMP_Storage__ != null ) {
				__T_VCL_TMP_STORAGE__ lTMP = __VCL_TMP_Storage__;
				// The field is cleared before the assignment, so the SynchronizeType setter sees
				// no storage and writes to the native object instead of parking the value again.
				__VCL_TMP_Storage__ = null;
				if( lTMP.SynchronizeType.IsAssigned() ) 
					SynchronizeType = lTMP.SynchronizeType.Get();
					
				}


			// Re-registers the current managed handlers of each event with the native handle.
			__m_VCL_OnStart.Dispatch.CheckReff( lOwner, __m_VCL_OnStart.Value );
			__m_VCL_OnStop.Dispatch.CheckReff( lOwner, __m_VCL_OnStop.Value );
			__m_VCL_OnProcessData.Dispatch.CheckReff( lOwner, __m_VCL_OnProcessData.Value );
			}

		base.VCL_PopulateFromStorage();
	}

	#endregion PropertiesStorageTMP


    #region Properties

	private SourcePin __m_VCL_OutputPin;
	private SinkPin __m_VCL_InputPin;

    /// <summary>
    /// Setting a pin disposes the current one, builds a new pin of the same name from the given
    /// value and registers it with OpenWire.
    /// </summary>
    [Browsable( true ), Description("The output pin of the filter.")]
    [Category("OpenWire"), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual SourcePin OutputPin { get{ return __m_VCL_OutputPin; } set { SourcePin l_Old = OutputPin;VclProperty.DisposeElement( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new SourcePin( this, "OutputPin", value ); Pin.OWPinRegister( __m_VCL_OutputPin ); l_Old.Dispose(); } }

    [Browsable(true), Description("The input pin of the component.")]
    [Category("OpenWire"), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual SinkPin InputPin { get{ return __m_VCL_InputPin; } set { SinkPin l_Old = InputPin;VclProperty.DisposeElement( ref __m_VCL_InputPin ); __m_VCL_InputPin = new SinkPin( this, "InputPin", value ); Pin.OWPinRegister( __m_VCL_InputPin ); l_Old.Dispose(); } }

	[DefaultValue( Ixvotix.BasicLab.SynchronizeType.Crossthread )]
	[Browsable( true ), Description("Type of thread buffer synchronization.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Editor( "Ixvotix.Design.TextLabBasic.LocalPropertyEditor, Ixvotix.TextLabBasic.Design", typeof(UITypeEditor) )]
	public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
	{
		get{ return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.Crossthread ); }
		// With no native handle, a storage object is created first. Whenever storage exists, the
		// value is parked there and the call returns, so the native setter below runs only when a
		// handle exists and nothing is parked.
		set { if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); } if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.SynchronizeType.Set( value ); return; }

LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_SynchronizeType( this.Get_Own_Handle(), value ); }
	}

    /// <summary>
    /// Reads in priority order: a parked value, then the native property, then the given default;
    /// for example, with no handle and nothing set it returns Crossthread.
    /// </summary>
    protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType(Ixvotix.BasicLab.SynchronizeType _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SynchronizeType.IsAssigned() ) ) {
            return __VCL_TMP_Storage__.SynchronizeType.Get();;
        } else if( Get_Own_Handle() != System.IntPtr.Zero )
            return
            
                (Ixvotix.BasicLab.SynchronizeType)
                LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_GetProperty_o_SynchronizeType( this.Get_Own_Handle())
                ;
        return (Ixvotix.BasicLab.SynchronizeType)_default_value_;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( false )]
    [DefaultValue((string)null)]
    public override VclBinaryData InternalData { get{ return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }



   #endregion Properties


	#region Methods


    /// <summary>
    /// Puts this class's enum at index 0, followed by the base's enums; for example, base [2, 5]
    /// gives [SynchronizeType, 2, 5]. With no base enums and SynchronizeType at Crossthread it
    /// returns null; otherwise it returns a one-element array.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] baseEnums = base.GetEnumsData();
        int lCurIndex = 1;
        if( baseEnums != null )
            lCurIndex += baseEnums.Length;

        int[] lEnums = new int[ lCurIndex ];
        bool lHasNonZeros = true;

        lEnums[0] = (int) SynchronizeType;
        if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.Crossthread )
            lHasNonZeros = false;

        if( baseEnums == null ) {
            if( lHasNonZeros )
                return null;

            } 
        else
            for( int i = 0; i < baseEnums.Length; ++ i )
                lEnums[ i + 1 ] = baseEnums[ i ];

        return lEnums;
    }


    /// <summary>
    /// Takes one value at start_index and hands the rest to the base from start_index + 1, matching
    /// the order GetEnumsData writes. An index at or past the end changes nothing.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;

        SynchronizeType = (Ixvotix.BasicLab.SynchronizeType) enums[ start_index ];
        base.SetEnumsData( enums, start_index + 1  );
    }


    /// <summary>
    /// Each Send method forwards its arguments straight to the native object through the current
    /// handle.
    /// </summary>
    public void SendStartCommand()
    {
        LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendStartCommand( Get_Own_Handle() );
    }


    public void SendStopCommand()
    {
        LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendStopCommand( Get_Own_Handle() );
    }


    public void SendData( string AText )
    {
         LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendData_o_String( Get_Own_Handle(), AText );
    }


	public void SendDataDuration( string AText, long ADuration )
	{
		 LocalImports.GenericTextFilter.TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendDataDuration_o_String_o_Int64( Get_Own_Handle(), AText, ADuration );
	}
    #endregion Methods

	#region PinRegistration Calls
	/// <summary>
	/// Registers both pins before the base's pins; _VCL_UnRegisterPins removes them in the same
	/// order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister( __m_VCL_OutputPin );
		Pin.OWPinRegister( __m_VCL_InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_OutputPin );
		Pin.OWPinDeleted( __m_VCL_InputPin );
		base._VCL_UnRegisterPins();
	}

	#endregion PinRegistration calls

		#region Package Interface

		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.TextLabBasic.Package.Get_Package();
			}

		#endregion Package Interface

	#region Constructors Calls
	/// <summary>
	/// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes, and outside an
	/// AddRange call it also drops parked property values.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != 0)
			return;

		_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
			VCL_DestroyIntStorage();
	}
	
	public GenericTextFilter() : base( ( System.ComponentModel.IContainer ) null, (System.ComponentModel.IComponent) null, true )
	{ _VCL_InitializeDefaults( false,  false ); }
	
	/// <summary>
	/// m_InUpdate is raised around initialization, which makes OpenVcl's third argument false
	/// unless m_FromDesignMode is set, and makes MakeVCLInstance a no-op meanwhile.
	/// </summary>
	public GenericTextFilter( System.ComponentModel.IComponent root ) : base( ( System.ComponentModel.IContainer ) null, root, false )
	{ m_InUpdate ++; _VCL_InitializeDefaults( root != null, false ); m_InUpdate --; }
	
	public GenericTextFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
	{ m_InUpdate ++; _VCL_InitializeDefaults( container != null, false ); m_InUpdate --; }
	
	public GenericTextFilter( bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, (System.ComponentModel.IComponent) null, false )
	{ _VCL_InitializeDefaults( FormInitSection, false ); }
	
	public GenericTextFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, root, false )
	{ m_InLayerUpdate ++; _VCL_InitializeDefaults( root != null,  false ); m_InLayerUpdate --; }
	
	/// <summary>
	/// Performs no initialization of its own.
	/// </summary>
	protected GenericTextFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{ return;  }
	
	#endregion Constructors Calls
	
	#region Destructor
	/// <summary>
	/// The finalizer passes false, so event dispatchers are left alone but pins are still disposed.
	/// </summary>
	~GenericTextFilter() { this.Dispose( false ); }
	#endregion Destructor

	#region Initialization Code

	/// <summary>
	/// Order matters: the native packages are loaded before OpenVcl, and the base is told the
	/// instance is already open so it does not open it again. Dispatchers and pins are built only
	/// after the native instance exists. Existing pins are disposed first, so repeated calls
	/// replace them.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		if( !Opened ) 
			OpenVcl( "TTLGenericTextFilter", FormInitSection, m_FromDesignMode | !(m_InUpdate != 0), false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_OnStart.Dispatch = new LocalImports.GenericTextFilter.__t_VCL_OnStart( this );
		__m_VCL_OnStop.Dispatch = new LocalImports.GenericTextFilter.__t_VCL_OnStop( this );
		__m_VCL_OnProcessData.Dispatch = new LocalImports.GenericTextFilter.__t_VCL_OnProcessData( this );
		VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new SourcePin( this, "OutputPin" ); Pin.OWPinRegister( __m_VCL_OutputPin );
		VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin ); __m_VCL_InputPin = new SinkPin( this, "InputPin" ); Pin.OWPinRegister( __m_VCL_InputPin );
	}
	
	/// <summary>
	/// For each dispatcher: detach it from the native handle, dispose it and null it; the null
	/// checks make a second call harmless.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		VCL_NAME lOwner = Get_Own_Handle();
		if( __m_VCL_OnStart.Dispatch != null) {
			__m_VCL_OnStart.Dispatch.ClearReff( lOwner );
			__m_VCL_OnStart.Dispatch.Dispose();
			__m_VCL_OnStart.Dispatch = null;
		}
		if( __m_VCL_OnStop.Dispatch != null) {
			__m_VCL_OnStop.Dispatch.ClearReff( lOwner );
			__m_VCL_OnStop.Dispatch.Dispose();
			__m_VCL_OnStop.Dispatch = null;
		}
		if( __m_VCL_OnProcessData.Dispatch != null ) {
			__m_VCL_OnProcessData.Dispatch.ClearReff( lOwner );
			__m_VCL_OnProcessData.Dispatch.Dispose();
			__m_VCL_OnProcessData.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates() { VCL_Int_ReleaseDelegates(); base.VCL_ReleaseDelegates(); }

	/// <summary>
	/// Dispatchers are released only on explicit disposal; in both cases pins are unregistered from
	/// OpenWire and then disposed.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing ) VCL_Int_ReleaseDelegates();

		Pin.OWPinDispose( __m_VCL_OutputPin );
		Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
		VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );
	}

	
	/// <summary>
	/// Discards parked values without applying them.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
		}
 
	#endregion

}//GenericTextFilter

}// Ixvotix.TextLab
