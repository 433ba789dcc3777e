/*
 * Wraps one pen as an entry of a pen collection. The item owns a single GPPen child that is always
 * non-null after construction. That child is created fresh or copied from a source item, replaced
 * on assignment and on VCLUpdate, and disposed with the item. Clearing the buffer cascades from
 * the item into its pen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Pen collection item.")]
	public class GPPenCollectionItem : VclCollectionItem
	{
	
		/// <summary>
		/// Specifies the pen settings to be used for the drawing.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the pen settings to be used for the drawing.")]
		public virtual GPPen Pen
		{
			get	{ return __m_VCL_Pen; }
			// The assigned pen is copied into a new child named "Pen" and then disposed. The old
			// child is detached first and disposed only after the copy exists.
			set
			{			
				var VCL_Temp = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen", value );
				VclProperty.DisposeElement( ref VCL_Temp );
				value.Dispose();					
			}
		}
		
GPPen __m_VCL_Pen;
		
		public override void VCL_DestroyIntStorge()
		{
			// The pen's buffer is cleared before the base's.
			__m_VCL_Pen.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		static GPPenCollectionItem()
		{
			// Registers the native item class name against this type.
			TGlobalMap.RegisterVclName( "TLPGPPenCollectionItem", "Ixvotix.SignalLab.GPPenCollectionItem" );
		}
			
		/// <summary>
		/// Empty; calling it only triggers the static constructor and its registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// With a source item the pen is copied from it, otherwise a default pen is created. The
		/// container argument is not consulted here.
		/// </summary>
		void _VCL_InitMembers ( IVclContainer container, GPPenCollectionItem other )
		{
			if( other != null )
			{

				__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen", other.Pen );
			}
			else
			{
				__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen");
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

		public GPPenCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public GPPenCollectionItem( IVclContainer container, string property_name, GPPenCollectionItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPPenCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle, null )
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

		/// <summary>
		/// The pen is disposed before the base dispose runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// The pen is replaced by a fresh default pen after the base update; its earlier settings
		/// are not carried over.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			var VCL_Temp = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen");
			VclProperty.DisposeElement( ref VCL_Temp );
		}
	}
}
