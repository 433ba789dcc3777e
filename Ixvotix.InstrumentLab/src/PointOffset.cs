/*
 * Property group holding two ElementSize children, Left and Top, each created with this object as
 * owner and its property name. Every constructor passes its arguments to the matching base
 * constructor and then calls _VCL_InitMembers. That method builds both children from other when
 * one is given and creates them plain otherwise. Setters replace a child rather than changing it
 * in place. Storage clean-up and disposal reach both children before the base.
 */
using System;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Point offset properties class.")]

	public class PointOffset : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Registers the TILPointOffset native name for this type.
		/// </summary>
		static PointOffset()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILPointOffset", "Ixvotix.InstrumentLab.PointOffset" );
		}

		/// <summary>
		/// Empty; calling it runs the static constructor so the name is registered.
		/// </summary>
		static public new void ____ForceInit____()
		{
			// void
		}


		private Ixvotix.BasicLab.ElementSize __m_VCL_Left;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the left point offset.")]
		virtual public Ixvotix.BasicLab.ElementSize Left
		{
			get { return __m_VCL_Left; }
			// Detaches the current child, builds a new ElementSize from value, then disposes both
			// the old child and value, so the caller must not use the assigned object afterward.
			set
			{
				System.IDisposable OldValue = __m_VCL_Left;
				this.Remove_VCL_Child( __m_VCL_Left );

				__m_VCL_Left = new Ixvotix.BasicLab.ElementSize(this, "Left", value);
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.ElementSize __m_VCL_Top;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the top point offset.")]
		virtual public Ixvotix.BasicLab.ElementSize Top
		{
			get { return __m_VCL_Top; }
			// Same replace-and-dispose sequence as Left, including disposing the assigned object.
			set
			{
				System.IDisposable OldValue = __m_VCL_Top;
				this.Remove_VCL_Child( __m_VCL_Top );

				__m_VCL_Top = new Ixvotix.BasicLab.ElementSize(this, "Top", value);
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Left.VCL_DestroyIntStorage();
			__m_VCL_Top.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// With other given, the children are built from other's Left and Top; with null, from this
		/// object and the name only. Every constructor calls this, so both fields are non-null
		/// afterward, which VCL_DestroyIntStorage relies on.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.InstrumentLab.PointOffset other )
		{
			if( other != null )
			{
				__m_VCL_Left = new Ixvotix.BasicLab.ElementSize(this, "Left", other.Left);
				__m_VCL_Top = new Ixvotix.BasicLab.ElementSize(this, "Top", other.Top);
			}

			else
			{
				__m_VCL_Left = new Ixvotix.BasicLab.ElementSize(this, "Left");
				__m_VCL_Top = new Ixvotix.BasicLab.ElementSize(this, "Top");
			}

		}

		public PointOffset() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public PointOffset( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public PointOffset( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// The base receives other's own state, and the children are built from other in
		/// _VCL_InitMembers.
		/// </summary>
		public PointOffset( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.PointOffset other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public PointOffset( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public PointOffset( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.PointOffset other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public PointOffset( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~PointOffset()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Releases both children before the base cleans up.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Left );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Top );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native accessors for the Left and Top sub-objects, passed and returned as handles.
	/// </summary>
	internal class PointOffset
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern System.IntPtr ILSegmentClock_o_TILPointOffset_o_GetProperty_o_Left( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILSegmentClock_o_TILPointOffset_o_SetProperty_o_Left( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern System.IntPtr ILSegmentClock_o_TILPointOffset_o_GetProperty_o_Top( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILSegmentClock_o_TILPointOffset_o_SetProperty_o_Top( System.IntPtr _Instance, System.IntPtr _Value );



	}
}
