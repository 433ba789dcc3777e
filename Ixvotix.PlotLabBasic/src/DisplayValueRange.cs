/*
 * Groups a High and a Low DisplayOptionalValue as children of one range object and owns their
 * lifetimes. It has no holder or native calls of its own. The children keep the values; this class
 * creates them during construction, replaces them by copying on assignment, forwards
 * VCL_DestroyIntStorage to them, and disposes them together with itself.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel.Design;

namespace Ixvotix.PlotLab
{
	[Description("Display value range settings class.")]
	[ToolboxItem(false)]
	public class DisplayValueRange : VclProperty
	{
		/// <summary>
		/// Both children are set by every constructor through _VCL_InitMembers, each built with
		/// this object as its container.
		/// </summary>
		private DisplayOptionalValue __m_VCL_High;
		private DisplayOptionalValue __m_VCL_Low;
		
		static DisplayValueRange()
		{
			TGlobalMap.RegisterVclName( "TSLDisplayValueRange", "Ixvotix.PlotLab.DisplayValueRange" );
		}

		public static void ____ForceInit____() {}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true ),
		 Description( "Specifies the High value of the range." )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		virtual public DisplayOptionalValue High
		{
			get { return( __m_VCL_High ); }
			set
			{
				// Copies the assigned object into a new child named High, then disposes the old
				// child and the assigned object. The caller must pass a non-null object it no
				// longer needs.
				IDisposable varOldDispose = __m_VCL_High;
				Remove_VCL_Child( __m_VCL_High );
				__m_VCL_High = new DisplayOptionalValue( this, "High", value );
				VclProperty.DisposeElement( ref varOldDispose );
				value.Dispose();
			}
		}

		[Browsable( true ),
		 Description( "Specifies the Low value of the range." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		virtual public DisplayOptionalValue Low
		{
			get { return( __m_VCL_Low ); }
			set
			{
				// Same replacement steps as High, under the name Low.
				IDisposable varOldDispose = __m_VCL_Low;
				Remove_VCL_Child( __m_VCL_Low );
				__m_VCL_Low = new DisplayOptionalValue( this, "Low", value );
				VclProperty.DisposeElement( ref varOldDispose );
				value.Dispose();
			}
		}

		/// <summary>
		/// Depends on both children existing, which construction ensures; each child clears its own
		/// holder before the base version runs.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_High.VCL_DestroyIntStorage();
			__m_VCL_Low.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Each child is built with this object as its container, so each child's constructor asks
		/// this object, not the outer container, whether it should start with a holder.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, DisplayValueRange other )
		{
			if( other != null )
			{
				__m_VCL_High = new DisplayOptionalValue( this, "High", other.High);
				__m_VCL_Low = new DisplayOptionalValue( this, "Low", other.Low);
			}

			else
			{
				__m_VCL_High = new DisplayOptionalValue( this, "High" );
				__m_VCL_Low = new DisplayOptionalValue( this, "Low" );
			}
		}

		public DisplayValueRange() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DisplayValueRange( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayValueRange( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayValueRange( IVclContainer container, string property_name, DisplayValueRange other ) : base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other );
		}

		public DisplayValueRange( IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayValueRange( IVclContainer container, IntPtr handle, DisplayValueRange other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayValueRange( IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		~DisplayValueRange()
		{
			// The finalizer only calls Dispose(false); the children are released in
			// __INT_Disposed.
			Dispose(false);
		}
		protected override void __INT_Disposed(bool disposing)
		{
			// High and then Low are disposed before the base class runs its own disposal.
			VclProperty.DisposeElement( ref __m_VCL_High );
			VclProperty.DisposeElement( ref __m_VCL_Low );
			base.__INT_Disposed( disposing );
		}
	}
}
