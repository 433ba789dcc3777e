/*
 * Groups the settings of a HOG knowledge object as child properties: window size, block size,
 * block stride, cell size and a descriptor list of float values, with stride and cell size sharing
 * the HOGStrideSize type. Each constructor first lets the base class set up, then builds all five
 * children with this object as their container and with their property name, copying from another
 * instance when one is given. A setter builds a new child and disposes the old one, and both
 * teardown paths walk the five children before handing off to the base.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "Specifies the HOG knowledge." )]
	public class HOGKnowledge : Vcl.VclProperty
	{
		public static void ____ForceInit____()
		{
		}

		static HOGKnowledge()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGKnowledge", "Ixvotix.VisionLab.HOGKnowledge" );
		}
		/// <summary>
		/// Children go first, then the base; a new child field must be added here as well, or this
		/// call skips its storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_WinSize.VCL_DestroyIntStorge();
			__m_VCL_BlockSize.VCL_DestroyIntStorge();
			__m_VCL_BlockStride.VCL_DestroyIntStorge();
			__m_VCL_CellSize.VCL_DestroyIntStorge();
			__m_VCL_Descriptor.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// Holds the current window-size child; after a set, this field holds a different object,
		/// and the one an earlier getter call returned has been passed to DisposeElement.
		/// </summary>
		private HOGWinSize __m_VCL_WinSize;
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[Description( "Detection window size." )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual HOGWinSize WinSize
		{
			get
			{
				return __m_VCL_WinSize;
			}
			set
			{
				// The old child is set aside so it is disposed only after the field already refers
				// to its replacement.
				System.IDisposable Old__m_VCL_WinSize = __m_VCL_WinSize;
				// Detaches the old child from this container before a new one is built under the
				// same property name.
				Remove_VCL_Child( __m_VCL_WinSize );
				// The field receives a new object built from value, never value itself.
				__m_VCL_WinSize = new Ixvotix.VisionLab.HOGWinSize( this, "WinSize", value );
				Vcl.VclProperty.DisposeElement( ref Old__m_VCL_WinSize );
			}
		}
		private HOGBlockSize __m_VCL_BlockSize;
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Description( "Block size in pixels." )]
		public virtual HOGBlockSize BlockSize
		{
			get
			{
				return __m_VCL_BlockSize;
			}
			set
			{
				System.IDisposable Old__m_VCL_BlockSize = __m_VCL_BlockSize;
				Remove_VCL_Child( __m_VCL_BlockSize );
				__m_VCL_BlockSize = new Ixvotix.VisionLab.HOGBlockSize( this, "BlockSize", value );
				Vcl.VclProperty.DisposeElement( ref Old__m_VCL_BlockSize );
			}
		}
		private HOGStrideSize __m_VCL_BlockStride;
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		[Description( "Block stride." )]
		public virtual HOGStrideSize BlockStride
		{
			get
			{
				return __m_VCL_BlockStride;
			}
			set
			{
				System.IDisposable Old__m_VCL_BlockStride = __m_VCL_BlockStride;
				Remove_VCL_Child( __m_VCL_BlockStride );
				__m_VCL_BlockStride = new Ixvotix.VisionLab.HOGStrideSize( this, "BlockStride", value );
				Vcl.VclProperty.DisposeElement( ref Old__m_VCL_BlockStride );
			}
		}
		/// <summary>
		/// CellSize uses the same HOGStrideSize type as BlockStride; the two are told apart only by
		/// the property name passed to the constructor.
		/// </summary>
		private HOGStrideSize __m_VCL_CellSize;
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Description( "Cell size." )]
		public virtual HOGStrideSize CellSize
		{
			get
			{
				return __m_VCL_CellSize;
			}
			set
			{
				System.IDisposable Old__m_VCL_CellSize = __m_VCL_CellSize;
				Remove_VCL_Child( __m_VCL_CellSize );
				__m_VCL_CellSize = new Ixvotix.VisionLab.HOGStrideSize( this, "CellSize", value );
				Vcl.VclProperty.DisposeElement( ref Old__m_VCL_CellSize );
			}
		}
		private HOGKnowledgeValues __m_VCL_Descriptor;
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Description( "List of HOG descriptors." )]
		public virtual HOGKnowledgeValues Descriptor
		{
			get
			{
				return __m_VCL_Descriptor;
			}
			set
			{
				System.IDisposable Old__m_VCL_Descriptor = __m_VCL_Descriptor;
				Remove_VCL_Child( __m_VCL_Descriptor );
				__m_VCL_Descriptor = new Ixvotix.VisionLab.HOGKnowledgeValues( this, "Descriptor", value );
				Vcl.VclProperty.DisposeElement( ref Old__m_VCL_Descriptor );
			}
		}
		/// <summary>
		/// With other set, each child is built from the matching child of other, for example
		/// WinSize from other.WinSize; with null, each child gets only this container and its name.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, HOGKnowledge other )
		{
			if( other != null )
			{
				__m_VCL_WinSize = new Ixvotix.VisionLab.HOGWinSize( this, "WinSize", other.WinSize );
				__m_VCL_BlockSize = new Ixvotix.VisionLab.HOGBlockSize( this, "BlockSize", other.BlockSize );
				__m_VCL_BlockStride = new Ixvotix.VisionLab.HOGStrideSize( this, "BlockStride", other.BlockStride );
				__m_VCL_CellSize = new Ixvotix.VisionLab.HOGStrideSize( this, "CellSize", other.CellSize );
				__m_VCL_Descriptor = new Ixvotix.VisionLab.HOGKnowledgeValues( this, "Descriptor", other.Descriptor );
			}
			else 
			{
				__m_VCL_WinSize = new Ixvotix.VisionLab.HOGWinSize( this, "WinSize" );
				__m_VCL_BlockSize = new Ixvotix.VisionLab.HOGBlockSize( this, "BlockSize" );
				__m_VCL_BlockStride = new Ixvotix.VisionLab.HOGStrideSize( this, "BlockStride" );
				__m_VCL_CellSize = new Ixvotix.VisionLab.HOGStrideSize( this, "CellSize" );
				__m_VCL_Descriptor = new Ixvotix.VisionLab.HOGKnowledgeValues( this, "Descriptor" );
			}
		}
		/// <summary>
		/// Passes null for both arguments, so all five children are built fresh instead of copied.
		/// </summary>
		public HOGKnowledge()
		{
			_VCL_InitMembers( null, null );
		}
		public HOGKnowledge( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public HOGKnowledge( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		/// <summary>
		/// The base receives other first, then the children are built from other's children.
		/// </summary>
		public HOGKnowledge( Vcl.IVclContainer container, string property_name, HOGKnowledge other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public HOGKnowledge( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public HOGKnowledge( Vcl.IVclContainer container, System.IntPtr handle, HOGKnowledge other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public HOGKnowledge( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Runs the finalizer half of disposal; the false flag tells the dispose path the call came
		/// from the finalizer and not from Dispose.
		/// </summary>
		~HOGKnowledge()
		{
			Dispose( false );
		}
		/// <summary>
		/// Disposes the five children in declaration order before calling the base, in the same
		/// order VCL_DestroyIntStorge uses.
		/// </summary>
		override protected void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_WinSize );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_BlockSize );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_BlockStride );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_CellSize );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Descriptor );
			base.__INT_Disposed( disposing );
		}
	}

}
