/*
 * Wraps a native rounded-rectangle element and adds one owned child, a DrawLayerSize for the
 * corner rounding, to the sized base. The child is created in every constructor, either fresh or
 * from another element's corner size. Assigning it builds a new child and then disposes the old
 * child and the passed value. Storage teardown and disposal are forwarded to the child before the
 * base class.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Round corners rectangle path element.")]
	public class RoundRectanglePathLayerElement : SizedPathLayerElement
	{
		/// <summary>
		/// Owned child; never replaced except through the CornerSize setter.
		/// </summary>
		private DrawLayerSize __m_VCL_CornerSize;

		static RoundRectanglePathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLRoundRectanglePathLayerElement", "Ixvotix.VideoLab.RoundRectanglePathLayerElement");
		}

		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable( true)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies the size of the corner rounding.")]
		public virtual DrawLayerSize CornerSize
		{
			get
			{
				return __m_VCL_CornerSize;
			}
			set
			{
				// The old size is detached from this element's children and disposed only after
				// its replacement is built under the same property name.
				IDisposable bak__m_VCL_CornerSize = __m_VCL_CornerSize;
				Remove_VCL_Child( __m_VCL_CornerSize );
				__m_VCL_CornerSize = new DrawLayerSize(  this, "CornerSize", value);
				VclProperty.DisposeElement( ref bak__m_VCL_CornerSize );
				// The passed-in value is disposed too, so the caller must read CornerSize back to
				// get the live object.
				value.Dispose();
			}
		}

		/// <summary>
		/// The corner size clears its own storage before the base clears the element's.
		/// </summary>
		public override void	VCL_DestroyIntStorage()
		{
			__m_VCL_CornerSize.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Every constructor goes through here, so the field is set once construction finishes.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, RoundRectanglePathLayerElement other )
		{
			if( other != null )
			{
				__m_VCL_CornerSize = new DrawLayerSize( this, "CornerSize", other.CornerSize );
			}

			else
			{
				__m_VCL_CornerSize = new DrawLayerSize( this, "CornerSize");
			}
		}

		public RoundRectanglePathLayerElement()
		{
			_VCL_InitMembers( null, null );
		}

		public RoundRectanglePathLayerElement( IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public RoundRectanglePathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public RoundRectanglePathLayerElement( IVclContainer container, string property_name, RoundRectanglePathLayerElement other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public RoundRectanglePathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public RoundRectanglePathLayerElement( IVclContainer container, IntPtr handle, RoundRectanglePathLayerElement other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public RoundRectanglePathLayerElement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~RoundRectanglePathLayerElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases the corner size, then lets the base finish, whatever the value of disposing.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_CornerSize );
			base.__INT_Disposed( disposing );
		}
	}
}
