/*
 * Wraps a native two-dimensional size as a parent object that owns two ElementSize children named
 * Width and Height. The children are always created in the constructors, either empty or copied
 * from another Element2DSize. Each child is registered with this object as its container.
 * Assigning Width or Height replaces the child with a copy of the given value and disposes the old
 * one. Storage teardown and disposal are passed on to both children before the base runs.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Description("Control element 2D size properties class.")]
	[ToolboxItem(false)]
	public class Element2DSize : BasicControlProperty
	{
		static Element2DSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULElement2DSize", "Ixvotix.SignalLab.Element2DSize" );
		}
		public new static void ____ForceInit____() 
		{
		}
		/// <summary>
		/// The owned Width child. It is never null after construction, and the setter replaces it
		/// rather than changing it.
		/// </summary>
		private ElementSize __m_VCL_Width;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the desired width of the element.")]
		[Browsable(true)]
		public virtual ElementSize Width
		{
			get
			{
				return __m_VCL_Width;
			}

			// The old child is detached from this container before the replacement is built under
			// the same name. It is disposed only after the copy exists. The object passed in is
			// also disposed, so the caller must not use it again after the assignment.
			set
			{
				IDisposable prev = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				__m_VCL_Width = new ElementSize( this, "Width", value );
				VclProperty.DisposeElement<IDisposable>( ref prev );
				value.Dispose();
			}
		}
		private ElementSize __m_VCL_Height;
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the desired height of the element.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ElementSize Height
		{
			get
			{
				return __m_VCL_Height;
			}

			set
			{
				IDisposable prev = __m_VCL_Height;
				Remove_VCL_Child( __m_VCL_Height );
				__m_VCL_Height = new ElementSize( this, "Height", value );
				VclProperty.DisposeElement<IDisposable>( ref prev );
				value.Dispose();
			}
		}
		/// <summary>
		/// Clears the children's buffers first and then the base's, so no buffered child value is
		/// left behind.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Width.VCL_DestroyIntStorge();
			__m_VCL_Height.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// With a source, each child copies the matching child of the source. Without one, each
		/// child starts empty. Since each child gets this object as its container, whether a child
		/// starts with a buffer depends on this object's Get_Has_Storage.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Element2DSize other )
		{
			if( other != null )
			{
				__m_VCL_Width = new ElementSize( this, "Width", other.Width );
				__m_VCL_Height = new ElementSize( this, "Height", other.Height );
				return;
			}
			__m_VCL_Width = new ElementSize( this, "Width" );
			__m_VCL_Height = new ElementSize( this, "Height" );
		}
		public Element2DSize() { _VCL_InitMembers( null, null ); }
		public Element2DSize( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public Element2DSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public Element2DSize( Vcl.IVclContainer container, string property_name, Element2DSize other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public Element2DSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public Element2DSize( Vcl.IVclContainer container, IntPtr handle, Element2DSize other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public Element2DSize( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer calls Dispose(false), which also reaches __INT_Disposed.
		/// </summary>
		~Element2DSize()
		{
			Dispose( false );
		}
		/// <summary>
		/// Disposes the owned children through the ref helper before the base disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<ElementSize>( ref __m_VCL_Width );
			VclProperty.DisposeElement<ElementSize>( ref __m_VCL_Height );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that exchange the Width and Height children as native handles.
	/// </summary>
	internal class Element2DSize
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Width( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Width( IntPtr _Instance, IntPtr _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Height( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Height( IntPtr _Instance, IntPtr _Value);
	}
}
