/*
 * Base component that owns an OutputBufferSize settings object as its OutputBuffer property. The
 * object is created by _VCL_InitializeDefaults, replaced by the setter, told to drop its temporary
 * storage through VCL_DestroyIntStorge, and disposed in __INT_Disposed ahead of the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire.Proxy;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
[Description ( "Base abstract class for multiple input components." )]
[ToolboxItem ( false )]
public class MultiInput : VclComponent
{
	static MultiInput()
	{
		TGlobalMap.RegisterVclName ( "TSLMultiInput", "Ixvotix.SignalLab.MultiInput" );
	}
	
	public static void ____ForceInit____ ()
	{
	}

	OutputBufferSize __m_VCL_OutputBuffer;
	[Browsable(true)]
	[Description("Specifies the size of the output buffer.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public virtual OutputBufferSize OutputBuffer
	{
		get
		{
			return __m_VCL_OutputBuffer;
		}

		set
		{
			// The new object copies Size and AutoSize from value when value holds stored values or
			// has a native handle; value is then disposed, so callers must not use it after
			// assigning.
			IDisposable LOldValue = __m_VCL_OutputBuffer;
			Remove_VCL_Child ( __m_VCL_OutputBuffer );
			__m_VCL_OutputBuffer = new OutputBufferSize ( this, "OutputBuffer", value );
			VclProperty.DisposeElement<IDisposable> ( ref LOldValue );
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		// The buffer drops its pending values before the base does the same for the component.
		__m_VCL_OutputBuffer.VCL_DestroyIntStorge();

		base.VCL_DestroyIntStorge();
	}

	public MultiInput() : base ( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public MultiInput ( System.ComponentModel.IComponent root ) : base ( null, root, false )
	{
		// The counter is raised only while defaults are set and restored afterwards.
		++m_InUpdate;

		_VCL_InitializeDefaults( root != null, false );

		--m_InUpdate;
	}
	
	public MultiInput ( System.ComponentModel.IContainer container ) : base ( container, null, false )
	{
		++m_InUpdate;

		_VCL_InitializeDefaults( container != null, false );

		--m_InUpdate;
	}
	
	public MultiInput ( bool FormInitSection ) : base ( null, null, false ) {
    	_VCL_InitializeDefaults(FormInitSection, false);
    }
    
    public MultiInput ( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( null, root, false ) {
    	++m_InLayerUpdate;
    	_VCL_InitializeDefaults(root != null, false);
    	--m_InLayerUpdate;
    }
    
    /// <summary>
    /// This constructor itself creates no OutputBuffer object.
    /// </summary>
    protected MultiInput ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base ( container, root, from_default )
    {
    }

	protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
	{
		// Call Ancestor's initialization routines
		base._VCL_InitializeDefaults( FormInitSection, true );
		// The old object is detached from the child list and disposed only after its replacement
		// exists.
		IDisposable LOldValue = __m_VCL_OutputBuffer;
		Remove_VCL_Child ( __m_VCL_OutputBuffer );
		__m_VCL_OutputBuffer = new OutputBufferSize ( this, "OutputBuffer" );
		VclProperty.DisposeElement<IDisposable> ( ref LOldValue );
	}

	~MultiInput() { Dispose ( false ); }
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<OutputBufferSize> ( ref __m_VCL_OutputBuffer );
		base.__INT_Disposed( disposing );
	}
}
}
