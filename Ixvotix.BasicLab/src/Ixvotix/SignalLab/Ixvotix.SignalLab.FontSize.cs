/*
 * Extends the simple font wrapper with a size element held as an owned ElementSize child named
 * Size. That child can be proportional or absolute. The child is created in every constructor,
 * either empty or copied from another ControlFont's Size. Assigning Size replaces the child with a
 * copy and disposes both the old child and the object passed in. Teardown of buffers and disposal
 * are passed on to the child before the base class runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Description("Control font properties class.")]
	[ToolboxItem(false)]
	public class ControlFont : GPSimpleFont
	{
		static ControlFont()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULControlFont", "Ixvotix.SignalLab.ControlFont" );
		}
		public new static void ____ForceInit____() 
		{
		}
		/// <summary>
		/// The owned Size child. It is never null after construction, and the setter replaces it
		/// instead of changing it.
		/// </summary>
		private ElementSize __m_VCL_Size;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the desired font size.")]
		public virtual ElementSize Size
		{
			get
			{
				return __m_VCL_Size;
			}

			// The old child is detached before the replacement is registered under the name
			// "Size". It is disposed only after its values have been copied. The argument is then
			// disposed as well, so callers must not reuse it.
			set
			{
				IDisposable prev = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new ElementSize( this, "Size", value );
				VclProperty.DisposeElement<IDisposable>( ref prev );
				value.Dispose();
			}
		}
		/// <summary>
		/// Clears the child's buffer before the base clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Size.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// The child is built with this font as its container. With a source, it copies the
		/// source's Size values, either buffered or live.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ControlFont other )
		{
			if( other != null )
			{
				__m_VCL_Size = new ElementSize( this, "Size", other.Size );
				return;
			}
			__m_VCL_Size = new ElementSize( this, "Size" );
		}
		public ControlFont() { _VCL_InitMembers( null, null ); }
		public ControlFont( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public ControlFont( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public ControlFont( Vcl.IVclContainer container, string property_name, ControlFont other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public ControlFont( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public ControlFont( Vcl.IVclContainer container, IntPtr handle, ControlFont other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public ControlFont( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer routes through Dispose(false), so the child is released even without an
		/// explicit Dispose.
		/// </summary>
		~ControlFont()
		{
			Dispose( false );
		}
		/// <summary>
		/// Releases the child through the ref helper and then runs the base disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<ElementSize>( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that exchange the Size child as a native handle.
	/// </summary>
	internal class ControlFont
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicControl_o_TULControlFont_o_GetProperty_o_Size( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULControlFont_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value);
	}
}
