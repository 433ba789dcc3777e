/*
 * Wraps optional pen settings by owning a child VclPen object registered under the name "Pen". The
 * child is created in every constructor and released when this object is disposed. The class keeps
 * no temporary storage of its own: storage clearing for the pen goes to the child, and the rest
 * goes to OptionalVisibilityProperty. Assigning Pen does not keep the given object; it builds a
 * new child from it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

#endregion

namespace Ixvotix.BasicLab
{
	[ToolboxItem( false )]
	[Description( "Optional pen properties class." )]
	public class OptionalPenProperty : OptionalVisibilityProperty
	{
		/// <summary>
		/// Set on every constructor path by _VCL_InitMembers, so it is non-null once construction
		/// finishes.
		/// </summary>
		private VclPen __m_VCL_Pen;

		static OptionalPenProperty()
		{
			TGlobalMap.RegisterVclName( "TLPOptionalPenProperty", "Ixvotix.BasicLab.OptionalPenProperty" );
		}

		public static new void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Description( "Specifies the Pen settings." )]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual VclPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			set
			{
				// The order matters. The old child is detached and held in a local, the
				// replacement is built from value under the same name, and only then is the old
				// child disposed. The passed-in object is disposed as well, so callers must not
				// use it after the assignment.
				IDisposable old_pen = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new VclPen( this, "Pen", value );
				DisposeElement( ref old_pen );
				value.Dispose();
			}
		}
		
		/// <summary>
		/// Clears the pen's pending values before the base class clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Pen.VCL_DestroyIntStorage();
			
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// With a source, the pen is built as a copy of the source's pen; otherwise a default pen
		/// is created.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, OptionalPenProperty other )
		{
			if( other != null )
				__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
			else
				__m_VCL_Pen = new VclPen( this, "Pen" );
		}

		public OptionalPenProperty()
		{
			_VCL_InitMembers( null, null );
		}

		public OptionalPenProperty(Vcl.IVclContainer container)
		: 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalPenProperty(Vcl.IVclContainer container, string property_name)
		: 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalPenProperty(Vcl.IVclContainer container, string property_name, OptionalPenProperty other)
		: 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalPenProperty(Vcl.IVclContainer container, IntPtr handle)
		: 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalPenProperty(Vcl.IVclContainer container, IntPtr handle, OptionalPenProperty other)
		: 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalPenProperty(IntPtr handle)
		: 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}


		~OptionalPenProperty()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the pen child before the base class cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement( ref __m_VCL_Pen );
			
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.BasicLab.LocalImports{ 
	/// <summary>
	/// Native getter and setter for the pen, which is passed as an object handle. They are imported
	/// from a different native module than the collection-item functions.
	/// </summary>
	internal class OptionalPenProperty
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern IntPtr LPControl_o_TLPOptionalPenProperty_o_GetProperty_o_Pen( IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPControl_o_TLPOptionalPenProperty_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value);
	}
}
