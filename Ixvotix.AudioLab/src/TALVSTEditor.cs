/*
 * Wraps a native VST plug-in editor so managed code can read its rectangle, availability and
 * visibility, and can show, move, hide, activate or deactivate it. Every member passes
 * Get_Own_Handle() to a matching entry point in the LocalImports class at the end of the file and
 * returns the native result unchanged. The class keeps no managed state of its own, so each read
 * goes to native code again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
// Keeps this wrapper type out of the designer toolbox.
[ToolboxItem(false)]
#pragma warning disable CS1591
[Description("VST Visual editor properties class.")]
public class VSTEditor : VclProperty
#pragma warning restore CS1591
{
	/// <summary>
	/// Runs once per type, before the class is first used, and registers the native class name
	/// together with this wrapper's full type name.
	/// </summary>
	static VSTEditor()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALVSTEditor", "Ixvotix.AudioLab.VSTEditor" );
	}

	/// <summary>
	/// The empty body is enough, because calling any static member makes the runtime run the static
	/// constructor first.
	/// </summary>
	public static void ____ForceInit____() { ; }

	/// <summary>
	/// Hidden and not browsable, so the designer neither shows nor saves this value, which exists
	/// only at run time.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Returns the editors rectangle.")]
	[Browsable( false )]
	public virtual System.Drawing.Rectangle Rectangle
	{
		get {  return __VCL_Getter_Rectangle(); }
	}

	/// <summary>
	/// The native side fills the struct through the out parameter, so its layout has to match
	/// System.Drawing.Rectangle field for field.
	/// </summary>
	protected System.Drawing.Rectangle __VCL_Getter_Rectangle()
	{
		System.Drawing.Rectangle value;
		// Unlike the program wrapper, this class has no zero-handle guard. Every member here
		// forwards Get_Own_Handle() straight to native code, so it must only be used once the
		// native editor exists.
		Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Rectangle( Get_Own_Handle(), out value );
		return value;
	}


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Indicates if VST editor is available for this PlugIn.")]
	[Browsable( false )]
	public virtual bool Available
	{
		// Check this before calling Show. The Show overloads report failure through their bool
		// return.
		get {  return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Available( Get_Own_Handle() ); }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Indicates if the editor is visible.")]
	[Browsable( false )]
	public virtual bool Visible
	{
		// The value is read live on each access and never cached, so a value read before a Show or
		// Hide call is stale afterwards.
		get {  return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Visible( Get_Own_Handle() ); }
	}

	/// <summary>
	/// AWinHandle is a window handle for the editor to use as its parent. AX and AY in the other
	/// overloads give the position.
	/// </summary>
	public bool Show(IntPtr AWinHandle)
	{
		// The Show overloads return the native bool directly, and a false result comes back as a
		// value, not as an exception.
		return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_HWND( Get_Own_Handle(), AWinHandle );
	}
	public bool Show(IntPtr AWinHandle, Int32 AX, Int32 AY)
	{
		return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_HWND_o_Integer_o_Integer( Get_Own_Handle(), AWinHandle, AX, AY );
	}
	public bool Show()
	{
		return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Show( Get_Own_Handle() );
	}
	public bool Show(Int32 AX, Int32 AY)
	{
		return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_Integer_o_Integer( Get_Own_Handle(), AX, AY );
	}
	/// <summary>
	/// Returns the native result only after the native call returns, so the calling thread is
	/// blocked while the editor is modal.
	/// </summary>
	public bool ShowModal()
	{
		return Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_ShowModal( Get_Own_Handle() );
	}
	/// <summary>
	/// Moves the editor window by coordinates only; its size comes from the plug-in and is read
	/// through Rectangle.
	/// </summary>
	public void MoveTo(Int32 AX, Int32 AY)
	{
		Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_MoveTo_o_Integer_o_Integer( Get_Own_Handle(), AX, AY );
	}
	/// <summary>
	/// Hide, Activate and Deactivate return nothing, so Visible is the only member here that lets a
	/// caller check the outcome.
	/// </summary>
	public void Hide()
	{
		Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Hide( Get_Own_Handle() );
	}
	public void Activate()
	{
		Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Activate( Get_Own_Handle() );
	}
	public void Deactivate()
	{
		Ixvotix.AudioLab.LocalImports.VSTEditor.ALVSTHost_o_TALVSTEditor_o_Method_o_Deactivate( Get_Own_Handle() );
	}

	/// <summary>
	/// The constructors only forward to the base. Unlike VSTProgram there is no pending-value
	/// storage, so nothing set before a handle exists is buffered.
	/// </summary>
	public VSTEditor(){;}
	public VSTEditor(Vcl.IVclContainer container) : base(container) { ; }
	public VSTEditor(Vcl.IVclContainer container, string property_name) : base(container, property_name) { ; }
	public VSTEditor(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VSTEditor other):base(container, property_name, other ) { ; }
	public VSTEditor(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { ; }
	public VSTEditor(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.VSTEditor other):base(container, handle, other ) { ; }
	
	public VSTEditor( IntPtr handle ) : base(handle) { ; }
}

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Holds the P/Invoke entry points. SetLastError = true lets callers read the native error code
	/// with Marshal.GetLastWin32Error right after a call, and bool results use the default
	/// four-byte BOOL marshalling.
	/// </summary>
	class VSTEditor
	{
		public VSTEditor(){}
		/// <summary>
		/// The out parameter makes the marshaller copy the native struct back into value after the
		/// call returns.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Rectangle(IntPtr _Instance, out System.Drawing.Rectangle value);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Available(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_GetProperty_o_Visible(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_HWND(IntPtr _Instance, IntPtr AWinHandle);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_HWND_o_Integer_o_Integer(IntPtr _Instance, IntPtr AWinHandle, int AX, int AY);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_Method_o_Show(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_Method_o_Show_o_Integer_o_Integer(IntPtr _Instance, int AX, int AY);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTEditor_o_Method_o_ShowModal(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTEditor_o_Method_o_MoveTo_o_Integer_o_Integer(IntPtr _Instance, int AX, int AY);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTEditor_o_Method_o_Hide(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTEditor_o_Method_o_Activate(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVSTHost_o_TALVSTEditor_o_Method_o_Deactivate(IntPtr _Instance);
	}
}
