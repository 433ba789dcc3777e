/*
 * Collection item for one segment point, holding a PointOffset child named Offset and an
 * ElementSize child named Size, both owned by this item. Constructors forward to the
 * VclCollectionItem base and then build the children in _VCL_InitMembers, from other when it is
 * given. Setters build a new child from the assigned object and then dispose both the old child
 * and that object. Storage clean-up and disposal reach both children before the base. VCLUpdate
 * rebuilds both children after the base update.
 */
using System;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Segment point collection item.")]

	public class SegmentPoint : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Registers the TILSegmentPoint native name for this type.
		/// </summary>
		static SegmentPoint()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSegmentPoint", "Ixvotix.InstrumentLab.SegmentPoint" );
		}

		/// <summary>
		/// Empty; calling it runs the static constructor.
		/// </summary>
		static public new void ____ForceInit____()
		{
			// void
		}


		/// <summary>
		/// Offset is itself a PointOffset, so it owns its own Left and Top children.
		/// </summary>
		private Ixvotix.InstrumentLab.PointOffset __m_VCL_Offset;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the offset of the segment point.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		virtual public Ixvotix.InstrumentLab.PointOffset Offset
		{
			get { return __m_VCL_Offset; }
			// The old child is removed from this item, a new PointOffset is built from value, and
			// then the old child and value are both disposed, so the caller must not reuse value.
			set
			{
				System.IDisposable OldValue = __m_VCL_Offset;
				this.Remove_VCL_Child( __m_VCL_Offset );

				__m_VCL_Offset = new Ixvotix.InstrumentLab.PointOffset(this, "Offset", value);
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.ElementSize __m_VCL_Size;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the size of the segment point.")]
		virtual public Ixvotix.BasicLab.ElementSize Size
		{
			get { return __m_VCL_Size; }
			// Same sequence as Offset, with a new ElementSize built from value.
			set
			{
				System.IDisposable OldValue = __m_VCL_Size;
				this.Remove_VCL_Child( __m_VCL_Size );

				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", value);
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		/// <summary>
		/// Offset passes this on to its own Left and Top before Size and the base are cleared.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Offset.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Builds both children from other.Offset and other.Size when other is given; every
		/// constructor calls this, so neither field is null afterward.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.InstrumentLab.SegmentPoint other )
		{
			if( other != null )
			{
				__m_VCL_Offset = new Ixvotix.InstrumentLab.PointOffset(this, "Offset", other.Offset);
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", other.Size);
			}

			else
			{
				__m_VCL_Offset = new Ixvotix.InstrumentLab.PointOffset(this, "Offset");
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size");
			}

		}

		public SegmentPoint() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public SegmentPoint( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SegmentPoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public SegmentPoint( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SegmentPoint other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SegmentPoint( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SegmentPoint( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SegmentPoint other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SegmentPoint( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~SegmentPoint()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Releases Offset, whose own disposal releases its Left and Top, then Size, then the base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Offset );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// After the base update, both children are replaced by new ones built from this item and
		/// the property name only, not from the old ones. The old objects are disposed, so
		/// references obtained earlier from Offset or Size refer to disposed objects.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();


			{
				// Each block removes the old child from this item before the replacement is made
				// under the same name.
				System.IDisposable OldValue = __m_VCL_Offset;
				this.Remove_VCL_Child( __m_VCL_Offset );

				__m_VCL_Offset = new Ixvotix.InstrumentLab.PointOffset(this, "Offset");
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}


			{
				System.IDisposable OldValue = __m_VCL_Size;
				this.Remove_VCL_Child( __m_VCL_Size );

				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size");
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native accessors for the Offset and Size sub-objects, exchanged as handles.
	/// </summary>
	internal class SegmentPoint
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern System.IntPtr ILSegmentClock_o_TILSegmentPoint_o_GetProperty_o_Offset( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILSegmentClock_o_TILSegmentPoint_o_SetProperty_o_Offset( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern System.IntPtr ILSegmentClock_o_TILSegmentPoint_o_GetProperty_o_Size( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILSegmentClock_o_TILSegmentPoint_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );



	}
}
