/*
 * Extends the data-display legend with two more owned legend groups, Channels and ChannelLinks,
 * built after all base-class groups exist. Both setters copy the argument into a new group owned
 * by this view, unlink and dispose the old group, then dispose the argument. Clearing pending
 * values and disposal go through these two members first and then continue into
 * DataDisplayLegendView and its base classes, so every owned group along the chain is reached.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
	//<ScopeLegendView>:::<DataDisplayLegendView><TSLScopeLegendView>

    [ToolboxItem(false)]
	[Description("Visual Legend of a display class.")]
	public class ScopeLegendView : DataDisplayLegendView
	{
        static ScopeLegendView()
        {
            global::Vcl.TGlobalMap.RegisterVclName( "TSLScopeLegendView", "Ixvotix.PlotLab.ScopeLegendView" );
        }
        
        public new static void ____ForceInit____()
        {
        }
        
		/// <summary>
		/// Owned by this view under the name Channels; the setter replaces it with a copy and never
		/// stores the argument itself.
		/// </summary>
		LegendGroup __m_VCL_Channels = null;
		[Description("Specifies the appearance of the channel labels legend group.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		public virtual LegendGroup Channels
		{
			get { return __m_VCL_Channels; }
			set
			{
				// The old group is held in a local so it can be disposed only after the new one is
				// in place.
				VclProperty Temp_Disposable = __m_VCL_Channels;
				Remove_VCL_Child( __m_VCL_Channels );

				// The copy takes its state from value; value is then disposed, so the caller must
				// pass a non-null object it no longer needs.
				__m_VCL_Channels = new LegendGroup( this, "Channels", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_ChannelLinks = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		[Description("Specifies the appearance of the channel link labels legend group.")]
		public virtual LegendGroup ChannelLinks
		{
			get { return __m_VCL_ChannelLinks; }
			set
			{
				// Same replace pattern as Channels, under the name ChannelLinks.
				VclProperty Temp_Disposable = __m_VCL_ChannelLinks;
				Remove_VCL_Child( __m_VCL_ChannelLinks );

				__m_VCL_ChannelLinks = new LegendGroup( this, "ChannelLinks", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		#region VCL Shadow

		/// <summary>
		/// Both groups must exist here; every constructor creates them in _VCL_InitMembers.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			this.__m_VCL_Channels.VCL_DestroyIntStorage();
			this.__m_VCL_ChannelLinks.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion VCL Shadow

		/// <summary>
		/// Runs last in construction, after DataDisplayLegendView, LegendView and OptionalView have
		/// set up theirs; with other given, both groups are copies of the groups of other.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, ScopeLegendView other )
		{
			if( other != null )
			{
				__m_VCL_Channels = new Ixvotix.PlotLab.LegendGroup( this, "Channels", other.Channels );
				__m_VCL_ChannelLinks = new Ixvotix.PlotLab.LegendGroup( this, "ChannelLinks", other.ChannelLinks );
			}

			else
			{
				__m_VCL_Channels = new Ixvotix.PlotLab.LegendGroup( this, "Channels" );
				__m_VCL_ChannelLinks = new Ixvotix.PlotLab.LegendGroup( this, "ChannelLinks" );
			}
		}

		//---------------------------------------------------------------------------
		public ScopeLegendView() : base()
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IVclContainer container, string property_name, ScopeLegendView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IVclContainer container, IntPtr handle, ScopeLegendView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public ScopeLegendView( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		~ScopeLegendView()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the two channel groups before the base class disposes its own groups.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_Channels );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_ChannelLinks );
 			base.__INT_Disposed( disposing );
		}
	}
}
