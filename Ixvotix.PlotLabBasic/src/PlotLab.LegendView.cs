/*
 * Adds a font and a button-settings object to an optional view and changes the Align default to
 * Right. Font and Buttons follow a copy-on-set pattern: the setter builds a new owned object from
 * the argument and disposes both the old member and the argument. Align is left out of designer
 * serialization; GetEnumsData puts it at the front of an integer array ahead of the base class's
 * entries, and SetEnumsData reads it back from the same position before passing the rest on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
	//<LegendView>:::<OptionalView><TSLLegendView>

	[Description( "Visual Legend of a display class." )]
	[ToolboxItem(false)]
	public class LegendView : OptionalView
	{
        static LegendView()
        {
            global::Vcl.TGlobalMap.RegisterVclName( "TSLLegendView", "Ixvotix.PlotLab.LegendView" );
        }
        
        public new static void ____ForceInit____()
        {
        }
        
		/// <summary>
		/// Owned by this view; replaced only through the setter, which copies.
		/// </summary>
		VclFont __m_VCL_Font = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		[Description("Specifies the font for the legend.")]
		public virtual VclFont Font
		{
			get { return __m_VCL_Font; }
			set
			{
				VclProperty Temp_Disposable = __m_VCL_Font;
				Remove_VCL_Child( __m_VCL_Font );

				// The argument is disposed right after being copied, so it must be non-null and
				// not reused by the caller.
				__m_VCL_Font = new VclFont( this, "Font", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				((VclProperty)value).Dispose();
			}
		}

		LegendViewButtonSettings __m_VCL_Buttons = null;
		[Browsable(true)]
		[Description("Specifies the appearance and the behavior of the Legend view buttons.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual LegendViewButtonSettings Buttons
		{
			get { return __m_VCL_Buttons; }
			set
			{
				VclProperty Temp_Disposable = __m_VCL_Buttons;
				Remove_VCL_Child( __m_VCL_Buttons );

				// Same copy-then-dispose pattern as Font, under the name Buttons.
				__m_VCL_Buttons = new LegendViewButtonSettings( this, "Buttons", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}
		[Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[DefaultValue(Ixvotix.PlotLab.ViewAlign.Right)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Ixvotix.PlotLab.ViewAlign Align
		{
			// Falls back to Right when no value is stored or available from a handle, matching the
			// DefaultValue above.
			get { return __VCL_Getter_Align( ViewAlign.Right ); }
			set { base.Align = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue(null)]
		public override VclBinaryData InternalData
		{
			get { return base.InternalData; }
			// Writes go through the binary-data setter, while reads come from the base property.
			set { this.__VCL_SetBinaryDataProperty( value ); }
		}
		
		#region VCL Shadow

		/// <summary>
		/// Builds the enum array with Align first and the base entries after it. Example: base
		/// returns [3, 5] and Align is Left, giving [Left, 3, 5]. With no base entries, Align at
		/// Right gives null (nothing to store) and any other Align gives a one-entry array.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] baseEnums = base.GetEnumsData();

			// One slot for Align plus one for each base entry.
			int count = 1;
			if( baseEnums != null )
				count += baseEnums.Length;

			Int32[] enums = new Int32[count];

			bool isAllDefault = true;

			enums[0] = (int)( this.Align );
			if( this.Align != ViewAlign.Right )
				isAllDefault = false;


			// Returning null is only allowed when the base also had nothing; once the base has
			// entries, the array is returned even with Align at its default so the base values
			// keep their positions.
			if( baseEnums == null )
			{
				if( isAllDefault )
					return null;
			}

			else
			{
				for( int i = 0; i < baseEnums.Length; ++i )
					enums[i+1] = baseEnums[i];

			}

			return enums;
		}

		/// <summary>
		/// Mirror of GetEnumsData: enums must be non-null; entry start_index is Align and the base
		/// reads from start_index + 1. If start_index is past the end, neither Align nor the base
		/// class is touched.
		/// </summary>
		public override void SetEnumsData( Int32[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;

			this.Align = (Ixvotix.PlotLab.ViewAlign)( enums[start_index] );

			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Clears pending values in Font and Buttons, then in the base classes.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((VclProperty)__m_VCL_Font).VCL_DestroyIntStorage();
			this.__m_VCL_Buttons.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion VCL Shadow

		/// <summary>
		/// Runs after OptionalView's own initialisation, so Visible is already set up; copies Font
		/// and Buttons from other when given, or starts fresh ones.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LegendView other )
		{
			if( other != null )
			{
				__m_VCL_Font = new VclFont( this, "Font", other.Font );
				__m_VCL_Buttons = new Ixvotix.PlotLab.LegendViewButtonSettings( this, "Buttons", other.Buttons );
			}

			else
			{
				__m_VCL_Font = new VclFont( this, "Font" );
				this.__m_VCL_Buttons = new Ixvotix.PlotLab.LegendViewButtonSettings( this, "Buttons" );
			}
		}

		//---------------------------------------------------------------------------
		public LegendView() : base()
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		public LegendView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public LegendView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public LegendView( IVclContainer container, string property_name, LegendView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public LegendView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public LegendView( IVclContainer container, IntPtr handle, LegendView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public LegendView( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		~LegendView()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes Font and Buttons, then hands on to the base class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<VclFont>( ref this.__m_VCL_Font );
			VclProperty.DisposeElement<LegendViewButtonSettings>( ref this.__m_VCL_Buttons );

 			base.__INT_Disposed( disposing );
		}
	}
}
