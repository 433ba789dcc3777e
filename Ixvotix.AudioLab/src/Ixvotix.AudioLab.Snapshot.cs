/*
 * Wraps a native TALSnapshot object in a designer component whose constructors run
 * _VCL_InitializeDefaults, which opens the native instance, creates the event dispatcher and
 * registers SnapshotPin. SnapShotSize goes through the native handle when one exists and otherwise
 * into temporary storage that VCL_PopulateFromStorage later pushes to the native side. The
 * dispatcher of SnapshotTaken is told of every subscriber change and is re-checked whenever the
 * handle is repopulated.
 */
namespace Ixvotix.AudioLab {
using System;

using Ixvotix;
using Ixvotix.AudioLab.LocalImports;

[System.ComponentModel.Description("Takes a snapshot of the data.")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [global::System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.Snapshot.bmp")]
public class Snapshot : Ixvotix.AudioLab.CommonFilter
{
	private OpenWire.Proxy.MultiSinkPin __m_VCL_SnapshotPin;
	[System.ComponentModel.Description("Occurs when a snapshot is taken.")]
	public event Ixvotix.AudioLab.SnapshotEvent SnapshotTaken
	{
		add
		{
			// The delegate list is updated first so AddReff receives the combined delegate along
			// with the current native handle.
			__m_VCL_SnapshotTaken.Value += value;
            __m_VCL_SnapshotTaken.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_SnapshotTaken.Value );
		}

		remove
		{
			__m_VCL_SnapshotTaken.Value -= value;
            __m_VCL_SnapshotTaken.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_SnapshotTaken.Value );
		}
	}

	private Vcl.VclEventStorage < Ixvotix.AudioLab.SnapshotEvent, Ixvotix.AudioLab.LocalImports.Snapshot.__t_VCL_SnapshotTaken > __m_VCL_SnapshotTaken;
	[System.ComponentModel.Description("Take Snapshot Clock Input Pin.")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	virtual public OpenWire.Proxy.MultiSinkPin SnapshotPin
	{
		get
		{
			return __m_VCL_SnapshotPin;
		}
		set
		{
			// The old pin is kept until the replacement wrapping value has been created and
			// registered, and only then disposed, so the field never refers to a disposed pin.
			var temp = SnapshotPin;
			__m_VCL_SnapshotPin = new OpenWire.Proxy.MultiSinkPin(this as Vcl.IPinContainer, "SnapshotPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_SnapshotPin);
			Vcl.VclProperty.DisposeElement(ref temp);
		}
	}

	[System.ComponentModel.Description("The size of snapshot buffer.")]
	[System.ComponentModel.Editor(@"Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue(1024)]
	[System.ComponentModel.Browsable(true)]
	virtual public int SnapShotSize
	{
		get
		{
			return __VCL_Getter_SnapShotSize(1024);
		}

		set
		{
            // Without a handle, the value goes into lazily created storage, and while storage
            // exists it keeps taking writes even after a handle appears; setting 2048 on an
            // unopened component holds 2048 until VCL_PopulateFromStorage applies it.
            if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.SnapShotSize.Set( value );
            else
			    Ixvotix.AudioLab.LocalImports.Snapshot.ALSnapshot_o_TALSnapshot_o_SetProperty_o_SnapShotSize( Get_Own_Handle(), value );
		}

	}

	protected int __VCL_Getter_SnapShotSize( int _default_value_ )
	{
        // Lookup order is an assigned stored value, then the native object, then the caller's
        // default, which SnapShotSize passes as 1024 to match its DefaultValue attribute.
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SnapShotSize.IsAssigned() ) )
            return __VCL_TMP_Storage__.SnapShotSize.Get();
        if( Get_Own_Handle() != System.IntPtr.Zero )
    		return Ixvotix.AudioLab.LocalImports.Snapshot.ALSnapshot_o_TALSnapshot_o_GetProperty_o_SnapShotSize( Get_Own_Handle() );
        return _default_value_;
	}

	public void TakeSnapshot()
	{
		Ixvotix.AudioLab.LocalImports.Snapshot.ALSnapshot_o_TALSnapshot_o_Method_o_TakeSnapshot( Get_Own_Handle() );
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_SnapshotPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_SnapshotPin );
		base._VCL_UnRegisterPins();
	}

    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<int> SnapShotSize;
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


    
    
    
    
    /// <summary>
    /// Maps the native class name to this managed type name once, before the first instance is
    /// created or static member used.
    /// </summary>
    static Snapshot()
    {
        Vcl.TGlobalMap.RegisterVclName( "TALSnapshot", "Ixvotix.AudioLab.Snapshot" ); 
    }

    /// <summary>
    /// Calling this empty method is enough to make the static constructor run.
    /// </summary>
    public static void ____ForceInit____() {}

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
            // Without a handle the stored value stays unassigned, so the getter falls back to its
            // default; with one, the getter reads the native value because the field is still null
            // here.
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                Storage.SnapShotSize.Set( SnapShotSize );
            }
            __VCL_TMP_Storage__ = Storage;

        }
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}

    public override void VCL_PopulateFromStorage()
    {
        IntPtr Handle = Get_Own_Handle();
        if( Handle != System.IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
		        __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
		        // Storage is detached before the SnapShotSize setter runs, so that setter writes
		        // to the native object instead of back into storage.
		        __VCL_TMP_Storage__ = null;
                if( Storage.SnapShotSize.IsAssigned() )
                    SnapShotSize = Storage.SnapShotSize.Get();

            }
            // Runs whenever a handle exists, even with no storage, so event registration is
            // re-synchronised with the current handle.
            __m_VCL_SnapshotTaken.Dispatch.CheckReff( Handle, this.__m_VCL_SnapshotTaken.Value );

        }
        
        base.VCL_PopulateFromStorage();
    }

    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;
        
        base.VCL_DestroyIntStorage();
    }

    
    public override void MakeVCLInstance( bool FromAddRange )
    {
        // Skipped while m_InUpdate is nonzero; a call from AddRange keeps stored values for later
        // population.
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false);
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }
	public Snapshot() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public Snapshot( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes the OpenVcl flag in _VCL_InitializeDefaults false unless
		// m_FromDesignMode is set.
		++ m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InUpdate;
	}

	public Snapshot( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++ m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		-- m_InUpdate;
	}

	public Snapshot( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public Snapshot( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++ m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InLayerUpdate;
	}

	/// <summary>
	/// Performs no initialisation beyond the base constructor, so no native instance, dispatcher or
	/// pin is created here.
	/// </summary>
	protected Snapshot( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.AudioLab.Package.Get_Package( );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		// The null check lets this run more than once, from both VCL_ReleaseDelegates and
		// disposal, without touching a released dispatcher.
		if( __m_VCL_SnapshotTaken.Dispatch != null )
		{
			__m_VCL_SnapshotTaken.Dispatch.ClearReff( Get_Own_Handle() );
			__m_VCL_SnapshotTaken.Dispatch.Dispose();
			__m_VCL_SnapshotTaken.Dispatch = null;
		}

	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALSnapshot", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_SnapshotTaken.Dispatch = new Ixvotix.AudioLab.LocalImports.Snapshot.__t_VCL_SnapshotTaken( this );
		Vcl.VclProperty.DisposeElement(ref __m_VCL_SnapshotPin);
		__m_VCL_SnapshotPin = new OpenWire.Proxy.MultiSinkPin(this as Vcl.IPinContainer, "SnapshotPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_SnapshotPin);
	}

	~Snapshot()
	{
		Dispose( false );
	}

    protected override void __INT_Disposed( bool disposing )
    {
		// Delegates are released only on explicit disposal, not from the finalizer, while the pin
		// is disposed in both cases.
		if( disposing )
			VCL_Int_ReleaseDelegates();

		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_SnapshotPin);
		Vcl.VclProperty.DisposeElement(ref __m_VCL_SnapshotPin);
		base.__INT_Disposed( disposing );
    }
}

} // Ixvotix
