/*
 * Exposes a natively backed matrix display as a rotatable WinForms component, forwarding property
 * reads and writes to native import functions through the control's own handle. While no handle
 * exists, the Rows, Cols, Row and Col values are held in a temporary storage object.
 * VCL_PopulateStorage snapshots them before the handle is recreated, and VCL_PopulateFromStorage
 * replays them onto the new handle. _VCL_InitializeDefaults opens the native object and rebuilds
 * the three OpenWire pins and the two child elements. __INT_Disposed releases those pins and
 * elements before the base class cleans up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using Vcl;

using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.InstrumentLab
{
[System.ComponentModel.Description( "Matrix display." )]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.MatrixDisplay.bmp")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Designer( "Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design" )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
public class MatrixDisplay : BasicRotatableControl
{
	/// <summary>
	/// Empty on purpose: calling any static method forces the static constructor to run first, so
	/// callers can use this to make sure the VCL name registration has happened.
	/// </summary>
	public static void ____ForceInit____()
		{
		}

	/// <summary>
	/// Marked obsolete with error set, so any source reference to this property fails to compile;
	/// the accessors only forward to the base class so the override stays valid.
	/// </summary>
	[Obsolete( "This property is not supported", true )]
	[ System.ComponentModel.Browsable( false ) ]
	[ System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
	[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
	public override Color BackColor
		{
		get
			{
			return( base.BackColor );
			}
		set
			{
			base.BackColor = value;
			}
		}
			
	/// <summary>
	/// Overrides the base class's color-type code with a fixed value.
	/// </summary>
	protected override int GetIntColorType()
		{
		return 2;
		}

	/// <summary>
	/// Holds pending values for the four integer properties while no native handle can receive
	/// them; each slot tracks whether it was assigned, so only values that were actually set get
	/// replayed.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
		{
		public VclTmpStorage<UInt32> Rows = new VclTmpStorage<UInt32>();
		public VclTmpStorage<UInt32> Cols = new VclTmpStorage<UInt32>();
		public VclTmpStorage<UInt32> Row = new VclTmpStorage<UInt32>();
		public VclTmpStorage<UInt32> Col = new VclTmpStorage<UInt32>();
		}
	/// <summary>
	/// Null whenever values go straight to the native object; non-null means reads and writes of
	/// the four properties go through this storage instead.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    public override bool Get_Has_Storage()
        {
        return( __VCL_TMP_Storage__ != null );
        }

    /// <summary>
    /// Creates the storage only if none exists yet, so values already pending are kept rather than
    /// overwritten.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
        bool FStored = ( __VCL_TMP_Storage__ != null );

        if( ! FStored )
            {
            var AStorage = new __T_VCL_TMP_STORAGE__();

            // When a handle exists, the getters are read while the storage field is still null, so
            // they fetch the live native values and the snapshot captures the current state.
            if( Get_Own_Handle() != IntPtr.Zero )
                {
                AStorage.Rows.Set( Rows );
                AStorage.Cols.Set( Cols );
                AStorage.Row.Set( Row );
                AStorage.Col.Set( Col );
                }

            // Assigned only after the snapshot, because assigning earlier would make the getters
            // read the empty storage and fall back to defaults.
            __VCL_TMP_Storage__ = AStorage;
            }

        base.VCL_PopulateStorage( InvalidateHandle );
        }

    /// <summary>
    /// Replays pending values only when both a handle and storage exist; otherwise the storage
    /// stays pending for a later call.
    /// </summary>
    public override void VCL_PopulateFromStorage()
        {
        IntPtr Handle = Get_Own_Handle();
        if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
            var AStorage = __VCL_TMP_Storage__;
            // The field must be cleared before the setters run, because a setter writes back into
            // storage whenever storage is non-null and would never reach the native object.
            __VCL_TMP_Storage__ = null;

            // Unassigned slots are skipped, so properties the user never set keep whatever value
            // the native object already has.
            if( AStorage.Rows.IsAssigned() )
                Rows = AStorage.Rows.Get();

            if( AStorage.Cols.IsAssigned() )
                Cols = AStorage.Cols.Get();

            if( AStorage.Row.IsAssigned() )
                Row = AStorage.Row.Get();

            if( AStorage.Col.IsAssigned() )
                Col = AStorage.Col.Get();
            }

        base.VCL_PopulateFromStorage();
        }

	[ System.ComponentModel.Category( "OpenWire" ) ]
	[ System.ComponentModel.Description( "The integer row selection input pin of the component." ) ]
	[ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
	public virtual SinkPin RowInputPin
        {
        get
            {
			return( __m_VCL_RowInputPin  );
            }
		// Builds the replacement pin from the given value and registers it before disposing the
		// previous instance, so the old pin stays alive until its successor exists.
		set
			{
            var xInstance = RowInputPin;

            __m_VCL_RowInputPin = new SinkPin( this, "RowInputPin", value );
			Pin.OWPinRegister( __m_VCL_RowInputPin );
            Vcl.VclProperty.DisposeElement<SinkPin>( ref xInstance ); 
			}
		}
	SinkPin __m_VCL_RowInputPin; 


	[ System.ComponentModel.Category( "OpenWire" ) ]
	[ System.ComponentModel.Description( "The integer column selection input pin of the component." ) ]
	[ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
	public virtual SinkPin ColInputPin
        {
        get
            {
			return( __m_VCL_ColInputPin  );
            }
		set
			{
            // Follows the same order as RowInputPin: create the pin, register it, then dispose the
            // old one.
            var xInstance = ColInputPin;

            __m_VCL_ColInputPin = new SinkPin( this, "ColInputPin", value );
			Pin.OWPinRegister( __m_VCL_ColInputPin );
            Vcl.VclProperty.DisposeElement<SinkPin>( ref xInstance ); 
			}
		}
	SinkPin __m_VCL_ColInputPin; 


	[ System.ComponentModel.Category( "OpenWire" ) ]
	[ System.ComponentModel.Description( "Pins providing color data for the pixels." ) ]
	[ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
	public virtual PinList InputPins
        {
        get
            {
			return( __m_VCL_InputPins  );
            }
		set
			{
            // Replaces the whole pin list, again registering the new list before the old one is
            // disposed.
            var xInstance = InputPins;

            __m_VCL_InputPins = new PinList( this, "InputPins", value );
			Pin.OWPinRegister( __m_VCL_InputPins );
            Vcl.VclProperty.DisposeElement<PinList>( ref xInstance ); 
			}
		}
	PinList __m_VCL_InputPins; 


	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.Description( "Specifies the segments settings." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public virtual MatrixSegmnt Segmnts
        {
		get
			{
			return( __m_VCL_Segmnts );
			}
		// Removes the current element from the child list, builds a new one from the supplied
		// value, and disposes the old one. The supplied object is disposed at the end, so callers
		// must not use it after assignment.
		set
			{
            IDisposable xInstance = __m_VCL_Segmnts;
            this.Remove_VCL_Child( __m_VCL_Segmnts ); 

			__m_VCL_Segmnts = new MatrixSegmnt( this, "Segmnts", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref xInstance );
			value.Dispose();
			}
		}
	MatrixSegmnt __m_VCL_Segmnts; 

	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Description( "Allows adding matrix component layers." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Content ) ]
    public virtual MatrixComponentElements Layers
        {
		get
			{
			return( __m_VCL_Layers );
			}
		// Same replacement sequence as Segmnts: the caller's collection is disposed once the new
		// one has been built from it.
		set
			{
            IDisposable xInstance = __m_VCL_Layers;
            this.Remove_VCL_Child( __m_VCL_Layers ); 

			__m_VCL_Layers = new MatrixComponentElements( this, "Layers", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref xInstance );
			value.Dispose();
			}
		}
	MatrixComponentElements __m_VCL_Layers; 

	[ System.ComponentModel.Description( "Specifies the number of rows in the matrix." ) ]
	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.DefaultValue( (uint)50 ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public virtual UInt32 Rows
        {
		get
			{
            return __VCL_Getter_Rows( 50 );
			}
		// With no handle, storage is created on first write, so values set before the native
		// object exists are kept until VCL_PopulateFromStorage. If storage already exists, the
		// value goes there even when a handle is present.
		set
			{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) 
				__VCL_TMP_Storage__.Rows.Set( value );
            else
				Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Rows( Get_Own_Handle(), value );
			}
		}

    /// <summary>
    /// Lookup order: an assigned storage slot first, then the native object if a handle exists,
    /// otherwise the supplied default. For example, before any handle exists and with Rows never
    /// set, the result is 50.
    /// </summary>
    protected UInt32 __VCL_Getter_Rows( UInt32 _default_value_ )
        {
        if( __VCL_TMP_Storage__ != null )
            {
            if( __VCL_TMP_Storage__.Rows.IsAssigned() )
                return __VCL_TMP_Storage__.Rows.Get();
            }

        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Rows( Get_Own_Handle() );

        return _default_value_;
        }

    [ System.ComponentModel.Description( "Specifies the number of columns in the matrix." ) ]
	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.DefaultValue( (uint)80 ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public virtual UInt32 Cols
        {
		get
			{
            return __VCL_Getter_Cols( 80 );
			}
		// Caches or forwards the value using the same handle and storage rules as Rows.
		set
			{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) 
				__VCL_TMP_Storage__.Cols.Set( value );
            else
				Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Cols( Get_Own_Handle(), value );
			}
		}

    /// <summary>
    /// Same lookup order as the Rows getter; with neither an assigned slot nor a handle, the result
    /// is 80.
    /// </summary>
    protected UInt32 __VCL_Getter_Cols( UInt32 _default_value_ )
        {
        if( __VCL_TMP_Storage__ != null )
            {
            if( __VCL_TMP_Storage__.Cols.IsAssigned() )
                return __VCL_TMP_Storage__.Cols.Get();
            }

        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Cols( Get_Own_Handle() );

        return _default_value_;
        }

    [ System.ComponentModel.Description( "Specifies the currently selected row of the matrix." ) ]
	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.DefaultValue( (uint)0 ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public virtual UInt32 Row
        {
		get
			{
            return __VCL_Getter_Row( 0 );
			}
		// Caches or forwards the selected row using the same rules as Rows; no range check against
		// Rows is made here.
		set
			{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) 
				__VCL_TMP_Storage__.Row.Set( value );
            else
				Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Row( Get_Own_Handle(), value );
			}
		}

    /// <summary>
    /// Falls back to 0 when neither an assigned storage slot nor a handle is available.
    /// </summary>
    protected UInt32 __VCL_Getter_Row( UInt32 _default_value_ )
        {
        if( __VCL_TMP_Storage__ != null )
            {
            if( __VCL_TMP_Storage__.Row.IsAssigned() )
                return __VCL_TMP_Storage__.Row.Get();
            }

        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Row( Get_Own_Handle() );

        return _default_value_;
        }

    [ System.ComponentModel.Description( "Specifies the currently selected column of the matrix." ) ]
	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.DefaultValue( (uint)0 ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public virtual UInt32 Col
        {
		get
			{
            return __VCL_Getter_Col( 0 );
			}
		// Caches or forwards the selected column using the same rules as Rows; no range check
		// against Cols is made here.
		set
			{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) 
				__VCL_TMP_Storage__.Col.Set( value );
            else
				Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Col( Get_Own_Handle(), value );
			}
		}

    /// <summary>
    /// Same storage, then handle, then default order, with 0 as the final fallback.
    /// </summary>
    protected UInt32 __VCL_Getter_Col( UInt32 _default_value_ )
        {
        if( __VCL_TMP_Storage__ != null )
            {
            if( __VCL_TMP_Storage__.Col.IsAssigned() )
                return __VCL_TMP_Storage__.Col.Get();
            }

        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Col( Get_Own_Handle() );

        return _default_value_;
        }

	[ System.ComponentModel.Browsable( true ) ]
	[ System.ComponentModel.Description( "Specifies the color of the matrix display." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
	[ System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor) ) ]
	[ System.ComponentModel.DefaultValue(typeof(Color), "Black")]
	public override Color Color
		{
		get
			{
			// Passes Black as the fallback, matching the DefaultValue attribute, so designer
			// serialization omits the default.
			return( base.__VCL_Getter_Color( Color.Black ) );
			}
		set
			{
			base.Color = value;
			}
		}

	[ System.ComponentModel.Browsable( false ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
	public virtual Color get_DisplayPixels( Int32 ACol, Int32 ARow )
		{
        // Reads straight from the native object with no storage fallback, so it depends on a valid
        // handle; the native alpha-color value is converted into a Color.
        return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_DisplayPixels( Get_Own_Handle(), ACol, ARow ) );
		}
	
	[ System.ComponentModel.Browsable( false ) ]
	[ System.ComponentModel.Description( "Allows access to individual pixel of the matrix." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
	public virtual Color get_Pixels( Int32 ACol, Int32 ARow )
		{
        // Like get_DisplayPixels, this reads directly through the handle and has no temporary
        // storage.
        return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Pixels( Get_Own_Handle(), ACol, ARow ) );
		}
	public void set_Pixels( Int32 ACol, Int32 ARow, Color value )
		{
		// Packs the color as alpha, red, green, blue from high byte to low. For example, A=255,
		// R=16, G=32, B=64 gives 0xFF102040.
		Ixvotix.InstrumentLab.LocalImports.MatrixDisplay.ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Pixels( Get_Own_Handle(), ACol, ARow, value.B + ( (UInt32)value.G << 8 ) + ( (UInt32)value.R << 16 ) + ( (UInt32)value.A << 24 ) );
		}

	/// <summary>
	/// Registers this control's three pins before the base class registers its own.
	/// </summary>
	public override void _VCL_RegisterPins()
		{
		Pin.OWPinRegister( __m_VCL_RowInputPin );
		Pin.OWPinRegister( __m_VCL_ColInputPin );
		Pin.OWPinRegister( __m_VCL_InputPins );
		base._VCL_RegisterPins();
		}

	/// <summary>
	/// Mirrors _VCL_RegisterPins, removing the same three pins before the base class handles its
	/// own.
	/// </summary>
	public override void _VCL_UnRegisterPins()
		{
		Pin.OWPinDeleted( __m_VCL_RowInputPin );
		Pin.OWPinDeleted( __m_VCL_ColInputPin );
		Pin.OWPinDeleted( __m_VCL_InputPins );
		base._VCL_UnRegisterPins();
		}

    /// <summary>
    /// Clearing the storage discards any values not yet replayed; the call is then passed on to
    /// both child elements and to the base class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
        {
        __VCL_TMP_Storage__ = null;

        __m_VCL_Segmnts.VCL_DestroyIntStorage();
        __m_VCL_Layers.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
        }

	/// <summary>
	/// Does nothing while m_InUpdate is non-zero, which the counted constructors set during their
	/// own initialization.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
		{
        if( m_InUpdate == 0 )
            {
		    _VCL_InitializeDefaults( false, false );
            // Only skipped when the call comes from a range addition.
            if( ! FromAddRange )
                (( Vcl.VclControl )this).VCL_DestroyIntStorage();
            }
		}
    
    /// <summary>
    /// Parameterless constructor initializes right away with m_InUpdate still zero.
    /// </summary>
    public MatrixDisplay()
        :
        base( null, null, true )
        {
		_VCL_InitializeDefaults( false, false );
        }

    public MatrixDisplay( System.ComponentModel.IComponent root )
        :
        base( null, root, false )
        {
        // Raising m_InUpdate during initialization changes the last-but-one flag given to OpenVcl
        // unless m_FromDesignMode is set, and blocks MakeVCLInstance from running again meanwhile.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        --m_InUpdate;
        }

    public MatrixDisplay( System.ComponentModel.IContainer container )
        :
        base( container )
        {
        // Same counted initialization as the root constructor; the container being non-null is
        // passed as the form-init flag.
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        --m_InUpdate;
        }

    public MatrixDisplay( bool FormInitSection )
        {
		_VCL_InitializeDefaults( FormInitSection, false );
        }

    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and derives the flag
    /// from root instead of the FormInitSection argument.
    /// </summary>
    public MatrixDisplay( System.ComponentModel.IComponent root, bool FormInitSection )
        :
        base( null, root, false )
        {

        ++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
        --m_InLayerUpdate;
        }
    
	/// <summary>
	/// Passes straight to the base class without calling _VCL_InitializeDefaults, so the native
	/// object, pins and child elements are not set up here.
	/// </summary>
	protected MatrixDisplay( System.ComponentModel.IContainer container, IComponent root, bool from_default )
        :
		base( container, root, from_default )
		{
		}
		
	/// <summary>
	/// Maps the native class name to this type so the VCL layer can resolve it.
	/// </summary>
	static MatrixDisplay()
		{
		Vcl.TGlobalMap.RegisterVclName( "TILMatrixDisplay", "Ixvotix.InstrumentLab.MatrixDisplay" );
		}

	static IntPtr _LoadVCLLibrary_()
		{
		return Package.Get_Package();
		}

	/// <summary>
	/// Loads the package first, then opens the native object unless Opened says it already exists,
	/// and tells the base class it is open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
		IntPtr OwnerHandle = _LoadVCLLibrary_();
		if( ! Opened )
		    {
		    base.OpenVcl( "TILMatrixDisplay", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
		    }

        base._VCL_InitializeDefaults( FormInitSection, true );

		if( Get_VCL_Handle() != IntPtr.Zero )
			{
			bool FSaveState = fInInit;
			fInInit = FormInitSection;
			fInInit = FSaveState;
			}

		// Each pin is disposed, recreated and registered in that order, so repeated initialization
		// leaves one registered instance per pin.
		Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_RowInputPin );
		__m_VCL_RowInputPin = new SinkPin( this, "RowInputPin" );
		Pin.OWPinRegister( __m_VCL_RowInputPin );

		Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_ColInputPin );
		__m_VCL_ColInputPin = new SinkPin( this, "ColInputPin" );
		Pin.OWPinRegister( __m_VCL_ColInputPin );

		Vcl.VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
		__m_VCL_InputPins = new PinList( this, "InputPins" );
		Pin.OWPinRegister( __m_VCL_InputPins );

		// The old child element is removed from the child list before its replacement is built,
		// then disposed.
		IDisposable xInstance = __m_VCL_Segmnts;
		this.Remove_VCL_Child( __m_VCL_Segmnts ); 
		__m_VCL_Segmnts = new MatrixSegmnt( this, "Segmnts" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref xInstance );

        xInstance = __m_VCL_Layers;
		this.Remove_VCL_Child( __m_VCL_Layers ); 
		__m_VCL_Layers = new MatrixComponentElements( this, "Layers" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref xInstance );
		}
		
	/// <summary>
	/// The finalizer runs the non-managed dispose path.
	/// </summary>
	~MatrixDisplay()
		{
		Dispose( false );
		}
		
	/// <summary>
	/// Pins are first released through OWPinDispose, then their objects and both child elements are
	/// disposed, before the base class runs its own cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
		{

		Pin.OWPinDispose( __m_VCL_RowInputPin );
		Pin.OWPinDispose( __m_VCL_ColInputPin );
		Pin.OWPinDispose( __m_VCL_InputPins );

        Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_RowInputPin ); 
        Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_ColInputPin ); 
        Vcl.VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins ); 

        Vcl.VclProperty.DisposeElement<MatrixSegmnt>( ref __m_VCL_Segmnts );  
        Vcl.VclProperty.DisposeElement<MatrixComponentElements>( ref __m_VCL_Layers );  

		base.__INT_Disposed( disposing );
		}
	}	
    
}
