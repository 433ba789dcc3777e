/*
 * Wraps one native collection item whose only setting is a pen, held as a child GPPen named Pen.
 * Every constructor creates that pen, built from other's pen when other is given, and the item
 * disposes the pen along with itself. VCLUpdate replaces the pen with a fresh one after the base
 * update.
 */
using Vcl;

using System;
using System.ComponentModel;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
	[ToolboxItem( false )]
	[Description("Pen collection item.")]
	public class GPPenCollectionItem : VclCollectionItem
	{
		static GPPenCollectionItem()
		{
			TGlobalMap.RegisterVclName( "TLPGPPenCollectionItem", "Ixvotix.SignalLab.GPPenCollectionItem" );

		}

		public static new void ____ForceInit____()
		{

		}

		private GPPen __m_VCL_Pen;
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the pen settings to be used for the drawing.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual GPPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}

			// A new GPPen is built from value, the old pen is detached and then disposed, and
			// value itself is disposed, so it must not be used after the assignment.
			set
			{
				IDisposable temp = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new GPPen( this, "Pen", value );				
				VclProperty.DisposeElement<IDisposable>( ref temp );
				value.Dispose();
			}
		}

		/// <summary>
		/// Passes the call on to the pen so that its cache is dropped as well, then calls the base.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Pen.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		private void _VCL_InitMembers( IVclContainer container, GPPenCollectionItem other )
		{
			if( other != null )
			{
				__m_VCL_Pen = new GPPen( this, "Pen", other.Pen );
			}
			else
			{
				__m_VCL_Pen = new GPPen( this, "Pen" );
			}
		}

		public GPPenCollectionItem() : base()
		{
			_VCL_InitMembers( null, null );
		}


		public GPPenCollectionItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPenCollectionItem( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPenCollectionItem( IVclContainer container, String property_name, GPPenCollectionItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}


		public GPPenCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPenCollectionItem( IVclContainer container, IntPtr handle, GPPenCollectionItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}


		public GPPenCollectionItem( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}


		~GPPenCollectionItem()
		{
			 Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<GPPen>( ref __m_VCL_Pen );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// After the base update, the pen wrapper is rebuilt without a source object, so no setting
		/// from the old wrapper carries over. The old wrapper is removed from the children before
		/// its replacement with the same name is created, and it is disposed last.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			IDisposable temp = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new GPPen( this, "Pen" );
			VclProperty.DisposeElement<IDisposable>( ref temp );
		}
	}
}
