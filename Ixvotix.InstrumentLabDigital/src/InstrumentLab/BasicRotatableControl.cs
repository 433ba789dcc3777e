/*
 * Wraps a native rotatable control and owns one Rotation child object that holds its rotation
 * settings. Each public constructor calls a base constructor and then runs
 * _VCL_InitializeDefaults. That method runs the base initialization first, sets a 450 by 280 size
 * when a native handle exists, and then replaces the Rotation child with a fresh one. The Rotation
 * setter builds a new child from the assigned object and disposes both the previous child and that
 * object. Disposal releases the Rotation child before the base class cleans up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.InstrumentLab
{ // VCL
///<summary>Abstract base class for controls that can be rotated.</summary>
[Description("Abstract base class for controls that can be rotated.")]
[ToolboxItem(false)]
public class BasicRotatableControl : BasicColorControl
{ // class VCL
	private Ixvotix.InstrumentLab.Rotation __m_VCL_Rotation;

	static BasicRotatableControl()
	{
		TGlobalMap.RegisterVclName( "TILBasicRotatableControl", "Ixvotix.InstrumentLab.BasicRotatableControl" );
	} // BasicRotatableControl

	/// <summary>
	/// The empty body is enough: calling a static member makes the runtime run the static
	/// constructor first, so this call forces the native name registration.
	/// </summary>
	new public static void ____ForceInit____()
	{
		return 		;
;
	} // ____ForceInit____

	///<summary>Reserved.</summary>
	override protected int GetIntColorType()
	{
		return 2 /* ADVANCED COLOR*/		;
;
	} // GetIntColorType

	///<summary>Specifies the rotation settings.</summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(UITypeEditor))]
	[Description("Specifies the rotation settings.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	virtual public Ixvotix.InstrumentLab.Rotation Rotation
	{
		get
		{
			return __m_VCL_Rotation;
		}
		set
		{
			// The old child is detached and kept in a local so that it is disposed only after its
			// replacement exists.
			IDisposable oldRotation = __m_VCL_Rotation;
			Remove_VCL_Child(__m_VCL_Rotation);
			__m_VCL_Rotation = new Ixvotix.InstrumentLab.Rotation( this, "Rotation",  value );
			VclProperty.DisposeElement( ref oldRotation );
			// The assigned object is disposed here, so a caller must not use it after assigning
			// it.
			value.Dispose();
		}
	} // Rotation
	
	///<summary>Destroys all internal components in case if the corrosponding property/ies are not published and do not have a value.</summary>
	override public void VCL_DestroyIntStorage()
	{
		__m_VCL_Rotation.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	} // VCL_DestroyIntStorage

	public BasicRotatableControl() : 	 base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );

	} // BasicRotatableControl
	public BasicRotatableControl( IComponent root ) : 	 base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	} // BasicRotatableControl
	public BasicRotatableControl( IContainer container ) :	 base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	} // BasicRotatableControl
	public BasicRotatableControl( bool FormInitSection ) :	 base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	} // BasicRotatableControl
	public BasicRotatableControl( IComponent root, bool FormInitSection ) :	 base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	} // BasicRotatableControl
	/// <summary>
	/// Does no initialization itself, so a derived constructor can run its own
	/// _VCL_InitializeDefaults, which reaches this class's version once through base calls.
	/// </summary>
	protected BasicRotatableControl( IContainer container, IComponent root, bool from_default ) : 	 base( container, root, from_default )
	{
	} // BasicRotatableControl
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		if( Get_VCL_Handle() != IntPtr.Zero )
		{
			bool VCL_Old_fInInit = fInInit;
			// fInInit is saved and put back so that assigning Size cannot leave the init flag
			// changed.
			Size = new Size( 450, 280 );
			fInInit = VCL_Old_fInInit;
		}
		IDisposable oldRotation = __m_VCL_Rotation;
		Remove_VCL_Child(__m_VCL_Rotation);
		__m_VCL_Rotation = new Ixvotix.InstrumentLab.Rotation( this, "Rotation" );
		VclProperty.DisposeElement( ref oldRotation );
	} // _VCL_InitializeDefaults
	~BasicRotatableControl()
	{
		Dispose( false );
	} // Finalize
	override protected void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_Rotation );
		base.__INT_Disposed( disposing );
	} // __INT_Disposed
} // class BasicRotatableControl
} // VCL
