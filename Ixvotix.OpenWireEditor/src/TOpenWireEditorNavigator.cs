/*
 * Wraps a native navigator control as a Windows Forms control. Construction loads the native
 * package, opens a native instance under the registered class name, and copies its color into
 * BackColor with a default 240×180 size. SetMainEditor passes both native handles to the library
 * through a P/Invoke entry point. A reflection-driven initializer can call ____ForceInit____ so
 * the static constructor registers the name mapping early.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using Ixvotix;
using Vcl;

#pragma warning disable 1591

namespace
	Ixvotix.OpenWireEditor
{

[ ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.OpenWireEditor.TOpenWireEditorNavigator.bmp" ) ]
[ Designer( "Ixvotix.Design.OpenWireEditor.LocalControlDesigner, Ixvotix.OpenWireEditor.Design" ) ]
[ TypeConverterAttribute(typeof( Vcl.VCLCopmonentConverter )) ]
[ ToolboxItem(true)]
public class TOpenWireEditorNavigator : Vcl.VclControl
{
	static TOpenWireEditorNavigator()
	{
		// Maps the native class name to this type's full name; it runs once, before the type is
		// first used.
		Vcl.TGlobalMap.RegisterVclName("TNETOpenWireEditorNavigator", "Ixvotix.OpenWireEditor.TOpenWireEditorNavigator");
	}


	/// <summary>
	/// The body is empty because calling any static member triggers the static constructor.
	/// Declaring it new hides the base member of the same name, giving this type its own trigger.
	/// </summary>
	public new static void ____ForceInit____()
	{
		// Do Nothing !!!!!!!!!!!!!
	}

	protected override int GetIntColorType()
	{
		return 1;
	}
	
	public void SetMainEditor( TOpenWireEditor AEditor )
	{
		// Passes this control's handle and the editor's native function handle; a null AEditor
		// throws before the native call is made.
		Ixvotix.OpenWireEditor.LocalImports.TOpenWireEditorNavigator.NETOpenWireEditor_o_TNETOpenWireEditorNavigator_o_Method_o_SetMainEditor_o_TNETOpenWireEditor( Get_Own_Handle(), AEditor.Get_VCL_FunctionHandle() );
	}

	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Does nothing while m_InUpdate is nonzero. Otherwise it reinitializes, then calls
		// VCL_DestroyIntStorage unless FromAddRange is set.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	
	public TOpenWireEditorNavigator()	:
		base(null, null, true)
	{
			_VCL_InitializeDefaults(false, false);
	}
	
    public TOpenWireEditorNavigator(IComponent root) :
			base((IContainer)null, root, false)
    {
		// While m_InUpdate is raised, MakeVCLInstance does nothing, and the OpenVcl argument
		// m_FromDesignMode || m_InUpdate == 0 is false outside design mode.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
    }

	public TOpenWireEditorNavigator(System.ComponentModel.IContainer container) :
		base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

	public TOpenWireEditorNavigator(bool FormInitSection):
		base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public TOpenWireEditorNavigator(IComponent root, bool FormInitSection): 
		base((IContainer)null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	
	/// <summary>
	/// Runs only the base constructor, so no native instance is opened here.
	/// </summary>
	protected TOpenWireEditorNavigator(System.ComponentModel.IContainer container, 
									IComponent root, bool from_default):
		base(container, root, from_default)
	{
	}
		
	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.OpenWireEditor.Package.Get_Package();
	}
	
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{							
		// The returned handle is ignored; the call only makes sure the package is loaded before
		// OpenVcl needs it.
		_LoadVCLLibrary_();
		if (!Opened)
			base.OpenVcl("TNETOpenWireEditorNavigator", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
		base._VCL_InitializeDefaults(FormInitSection, true);		
		
	  if ( Get_VCL_Handle() != IntPtr.Zero )
	  {
	 		// fInInit is restored after the BackColor and Size assignments, so any change they
	 		// make to it does not outlive this block.
	 		bool OldInit = fInInit;	 
			int color = Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
						
			BackColor = Vcl.Imports.GetFromColorVCL(color);			
			Size = new System.Drawing.Size(240, 180);

	 		fInInit = OldInit;	 
	  }
	}
}

}

namespace
	Ixvotix.OpenWireEditor.LocalImports
{


	using System;
	using System.Runtime.InteropServices;
		
		
	class TOpenWireEditorNavigator
	{
		[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOpenWireEditorNavigator_o_Method_o_SetMainEditor_o_TNETOpenWireEditor", SetLastError = true)]
		public static extern	void NETOpenWireEditor_o_TNETOpenWireEditorNavigator_o_Method_o_SetMainEditor_o_TNETOpenWireEditor( IntPtr _Instance, IntPtr  AEditor);
	}

}

/// <summary>
/// Empty; it serves only as the type argument for the toolbox bitmap lookup.
/// </summary>
class LPResFinder
{

}
