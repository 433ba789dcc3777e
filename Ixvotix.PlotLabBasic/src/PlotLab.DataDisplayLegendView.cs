/*
 * Gives a legend view seven owned sub-objects, six legend groups and one collection of custom
 * groups, each created with this view as owner and a fixed property name. They are built in
 * _VCL_InitMembers, either fresh or copied from another view, after the base classes have set up
 * their own members. Each setter swaps in a copy of the given object and disposes both the old
 * member and the argument. VCL_DestroyIntStorage and __INT_Disposed visit all seven members and
 * then call the base class, so base-class members are handled after these.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
	//<DataDisplayLegendView>:::<LegendView><TSLDataDisplayLegendView>

	[Description( "Visual Legend of a display class." )]
	[ToolboxItem(false)]
	public class DataDisplayLegendView : LegendView
	{
        static DataDisplayLegendView()
        {
            global::Vcl.TGlobalMap.RegisterVclName( "TSLDataDisplayLegendView", "Ixvotix.PlotLab.DataDisplayLegendView" );
        }
        
        public new static void ____ForceInit____()
        {
        }
        
		/// <summary>
		/// Owned by this view and never handed out for replacement; the setter builds a new object
		/// instead of storing the argument.
		/// </summary>
		LegendGroup __m_VCL_MarkerGroups = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		[Description("Specifies the appearance of the marker group labels legend group.")]
		public virtual LegendGroup MarkerGroups
		{
			get { return __m_VCL_MarkerGroups; }
			set
			{
				// The old member is held in a local so it can be disposed after the new one is in
				// place.
				VclProperty Temp_Disposable = __m_VCL_MarkerGroups;
				// Unlinks the old group from this view's children before its replacement is
				// registered under the same name.
				Remove_VCL_Child( __m_VCL_MarkerGroups );

				// Copies the state of value into a new group owned by this view; the caller's
				// object is not kept.
				__m_VCL_MarkerGroups = new LegendGroup( this, "MarkerGroups", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				// The argument is disposed after copying, so callers must not use it again and
				// must not pass null, since Dispose is called on it directly.
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_Cursors = null;
		[Browsable(true)]
		[Description("Specifies the appearance of the cursor labels legend group.")]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual LegendGroup Cursors
		{
			get { return __m_VCL_Cursors; }
			set
			{
				// Same replace pattern as MarkerGroups: unlink, copy, dispose old, dispose
				// argument.
				VclProperty Temp_Disposable = __m_VCL_Cursors;
				Remove_VCL_Child( __m_VCL_Cursors );

				__m_VCL_Cursors = new LegendGroup( this, "Cursors", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_CursorLinks = null;
		[Browsable(true)]
		[Description("Specifies the appearance of the cursor link labels legend group.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual LegendGroup CursorLinks
		{
			get { return __m_VCL_CursorLinks; }
			set
			{
				// Same replace pattern as MarkerGroups, under the name CursorLinks.
				VclProperty Temp_Disposable = __m_VCL_CursorLinks;
				Remove_VCL_Child( __m_VCL_CursorLinks );

				__m_VCL_CursorLinks = new LegendGroup( this, "CursorLinks", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_Zones = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		[Description("Specifies the appearance of the zone labels legend group.")]
		public virtual LegendGroup Zones
		{
			get { return __m_VCL_Zones; }
			set
			{
				// Same replace pattern as MarkerGroups, under the name Zones.
				VclProperty Temp_Disposable = __m_VCL_Zones;
				Remove_VCL_Child( __m_VCL_Zones );

				__m_VCL_Zones = new LegendGroup( this, "Zones", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_Ellipses = null;
		[Description("Specifies the appearance of the elliptic zone labels legend group.")]
		[Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual LegendGroup Ellipses
		{
			get { return __m_VCL_Ellipses; }
			set
			{
				// Same replace pattern as MarkerGroups, under the name Ellipses.
				VclProperty Temp_Disposable = __m_VCL_Ellipses;
				Remove_VCL_Child( __m_VCL_Ellipses );

				__m_VCL_Ellipses = new LegendGroup( this, "Ellipses", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroup __m_VCL_Labels = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		[Browsable(true)]
		[Description("Specifies the appearance of the custom labels.")]
		public virtual LegendGroup Labels
		{
			get { return __m_VCL_Labels; }
			set
			{
				// Same replace pattern as MarkerGroups, under the name Labels.
				VclProperty Temp_Disposable = __m_VCL_Labels;
				Remove_VCL_Child( __m_VCL_Labels );

				__m_VCL_Labels = new LegendGroup( this, "Labels", value );
				VclProperty.DisposeElement<VclProperty>( ref Temp_Disposable );
				value.Dispose();
			}
		}

		LegendGroupCollection __m_VCL_CustomGroups = null;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Specifies the appearance of the custom legend group.")]
		public virtual LegendGroupCollection CustomGroups
		{
			get { return __m_VCL_CustomGroups; }
			set
			{
				// Held as IDisposable because the collection is disposed through that interface
				// and through a VclCollectionBase cast rather than as a VclProperty.
				IDisposable Temp_Disposable = __m_VCL_CustomGroups;
				Remove_VCL_Child( __m_VCL_CustomGroups );

				__m_VCL_CustomGroups = new LegendGroupCollection( this, "CustomGroups", value );
				VclProperty.DisposeElement<IDisposable>( ref Temp_Disposable );
				((VclCollectionBase)value).Dispose();
			}
		}

		#region VCL Shadow

		/// <summary>
		/// Clears pending values in every owned member, then in the base classes; each member must
		/// already exist, which the constructors ensure.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			this.__m_VCL_MarkerGroups.VCL_DestroyIntStorage();
			this.__m_VCL_Cursors.VCL_DestroyIntStorage();
			this.__m_VCL_CursorLinks.VCL_DestroyIntStorage();
			this.__m_VCL_Zones.VCL_DestroyIntStorage();
			this.__m_VCL_Ellipses.VCL_DestroyIntStorage();
			this.__m_VCL_Labels.VCL_DestroyIntStorage();
			((VclCollectionBase)__m_VCL_CustomGroups).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion VCL Shadow

		/// <summary>
		/// Runs after the base constructor, so OptionalView and LegendView members already exist.
		/// With other given, each member is a copy of the matching member of other; otherwise each
		/// starts with its own defaults.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DataDisplayLegendView other )
		{
			if( other != null )
			{
				// The property names passed here match the ones the setters use, so a member keeps
				// the same name whether it was copied, defaulted or replaced.
				__m_VCL_MarkerGroups = new Ixvotix.PlotLab.LegendGroup( this, "MarkerGroups", other.MarkerGroups );
				__m_VCL_Cursors = new Ixvotix.PlotLab.LegendGroup( this, "Cursors", other.Cursors );
				__m_VCL_CursorLinks = new Ixvotix.PlotLab.LegendGroup( this, "CursorLinks", other.CursorLinks );
				__m_VCL_Zones = new Ixvotix.PlotLab.LegendGroup( this, "Zones", other.Zones );
				__m_VCL_Ellipses = new Ixvotix.PlotLab.LegendGroup( this, "Ellipses", other.Ellipses );
				__m_VCL_Labels = new Ixvotix.PlotLab.LegendGroup( this, "Labels", other.Labels );
				__m_VCL_CustomGroups = new Ixvotix.PlotLab.LegendGroupCollection( this, "CustomGroups", other.CustomGroups );
			}

			else
			{
				__m_VCL_MarkerGroups = new Ixvotix.PlotLab.LegendGroup( this, "MarkerGroups" );
				__m_VCL_Cursors = new Ixvotix.PlotLab.LegendGroup( this, "Cursors" );
				__m_VCL_CursorLinks = new Ixvotix.PlotLab.LegendGroup( this, "CursorLinks" );
				__m_VCL_Zones = new Ixvotix.PlotLab.LegendGroup( this, "Zones" );
				__m_VCL_Ellipses = new Ixvotix.PlotLab.LegendGroup( this, "Ellipses" );
				__m_VCL_Labels = new Ixvotix.PlotLab.LegendGroup( this, "Labels" );
				__m_VCL_CustomGroups = new Ixvotix.PlotLab.LegendGroupCollection( this, "CustomGroups" );
			}
		}

		//---------------------------------------------------------------------------
		public DataDisplayLegendView() : base()
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IVclContainer container, string property_name, DataDisplayLegendView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IVclContainer container, IntPtr handle, DataDisplayLegendView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public DataDisplayLegendView( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		~DataDisplayLegendView()
		{
			Dispose( false );
		}

		/// <summary>
		/// Passes each member field by reference to DisposeElement, this class's members before the
		/// base class's.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_MarkerGroups );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_Cursors );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_CursorLinks );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_Zones );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_Ellipses );
			VclProperty.DisposeElement<LegendGroup>( ref this.__m_VCL_Labels );
			VclProperty.DisposeElement<LegendGroupCollection>( ref this.__m_VCL_CustomGroups );

 			base.__INT_Disposed( disposing );
		}
	}
}
