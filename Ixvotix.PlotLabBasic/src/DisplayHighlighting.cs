/*
 * Bundles seven highlight settings for plot display items into one settings object that keeps each
 * of them as a child: six are DisplayItemHighlighting instances and the mouse hit point is a
 * ChannelMouseHitPoint. Every constructor calls _VCL_InitMembers after the base constructor. That
 * method fills all seven fields, either as copies of another DisplayHighlighting or with defaults,
 * and passes this object and the property name to each child. The property setters swap a child
 * for a freshly built copy of the assigned value, then dispose both the old child and the
 * argument. Teardown runs through VCL_DestroyIntStorage and __INT_Disposed, each of which handles
 * the children in declaration order before calling the base.
 */
using Vcl;
using System;
using Ixvotix.PlotLab.LocalImports;
using System.ComponentModel;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Groups the highlight settings of each display item type; each setting is a child property
	/// owned by this object.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Display Highlighting settings class." )]
	public class DisplayHighlighting : Vcl.VclProperty
	{
		/// <summary>
		/// Each field holds a child that this object builds and later disposes. The fields are
		/// assigned by _VCL_InitMembers and by the setters, and __INT_Disposed also reaches them
		/// through DisposeElement's ref parameter.
		/// </summary>
		private DisplayItemHighlighting __m_VCL_Markers;
		private DisplayItemHighlighting __m_VCL_Cursors;
		private DisplayItemHighlighting __m_VCL_CursorLinks;
		private DisplayItemHighlighting __m_VCL_Labels;
		private ChannelMouseHitPoint __m_VCL_MouseHitPoint;
		private DisplayItemHighlighting __m_VCL_Zones;
		private DisplayItemHighlighting __m_VCL_Ellipses;

		static DisplayHighlighting()
		{
			// Maps the native settings class name to this type so native objects are wrapped as
			// it.
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayHighlighting", "Ixvotix.PlotLab.DisplayHighlighting");
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description ( "Specifies how the Markers will be highlighted." )]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting Markers
		{
			get
			{
				// Hands out the child object itself, not a copy, so a reference kept by a caller
				// is disposed by the next assignment to Markers.
				return __m_VCL_Markers;
			}

			set
			{
				// Every setter follows one pattern: keep the old child, detach it, copy the value
				// into a new owned child, dispose the old one, then dispose the argument. The
				// caller must not reuse the value it passed, and null throws.
				System.IDisposable VCLDest = __m_VCL_Markers;
				Remove_VCL_Child(__m_VCL_Markers);
				// The replacement is built from value while value is still live, because value is
				// disposed only after this copy exists.
				this.__m_VCL_Markers = new DisplayItemHighlighting(this, "Markers", value);
				// DisposeElement gets the local VCLDest by ref, so only that local is touched and
				// the field keeps the new child.
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the Cursors will be highlighted." )]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting Cursors
		{
			get
			{
				return __m_VCL_Cursors;
			}

			set
			{
				System.IDisposable VCLDest = __m_VCL_Cursors;
				Remove_VCL_Child(__m_VCL_Cursors);
				// The name string passed to each child must match its property name, as "Cursors"
				// does here.
				this.__m_VCL_Cursors = new DisplayItemHighlighting(this, "Cursors", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the CursorLinks will be highlighted." )]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting CursorLinks
		{
			get
			{
				return __m_VCL_CursorLinks;
			}

			set
			{
				System.IDisposable VCLDest = __m_VCL_CursorLinks;
				Remove_VCL_Child(__m_VCL_CursorLinks);
				this.__m_VCL_CursorLinks = new DisplayItemHighlighting(this, "CursorLinks", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the Labels will be highlighted." )]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting Labels
		{
			get
			{
				return __m_VCL_Labels;
			}

			set
			{
				System.IDisposable VCLDest = __m_VCL_Labels;
				Remove_VCL_Child(__m_VCL_Labels);
				this.__m_VCL_Labels = new DisplayItemHighlighting(this, "Labels", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the mouse hit point in the data view will be shown." )]
		public virtual Ixvotix.PlotLab.ChannelMouseHitPoint MouseHitPoint
		{
			get
			{
				// As with the other getters, the returned object is the one the setter disposes
				// when MouseHitPoint is next assigned.
				return __m_VCL_MouseHitPoint;
			}

			set
			{
				// The mouse hit point uses its own type, ChannelMouseHitPoint, while every other
				// setting is a DisplayItemHighlighting.
				System.IDisposable VCLDest = __m_VCL_MouseHitPoint;
				Remove_VCL_Child(__m_VCL_MouseHitPoint);
				this.__m_VCL_MouseHitPoint = new ChannelMouseHitPoint(this, "MouseHitPoint", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the Zones will be highlighted." )]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting Zones
		{
			get
			{
				return __m_VCL_Zones;
			}

			set
			{
				System.IDisposable VCLDest = __m_VCL_Zones;
				Remove_VCL_Child(__m_VCL_Zones);
				this.__m_VCL_Zones = new DisplayItemHighlighting(this, "Zones", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description ( "Specifies how the Elliptic zones will be highlighted." )]
		public virtual Ixvotix.PlotLab.DisplayItemHighlighting Ellipses
		{
			get
			{
				return __m_VCL_Ellipses;
			}

			set
			{
				System.IDisposable VCLDest = __m_VCL_Ellipses;
				Remove_VCL_Child(__m_VCL_Ellipses);
				this.__m_VCL_Ellipses = new DisplayItemHighlighting(this, "Ellipses", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		/// <summary>
		/// All seven children release their native storage before the base does, because they are
		/// held by this object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			// Each child is called directly with no null check, so all seven fields must be set,
			// as they are after any constructor has run.
			__m_VCL_Markers.VCL_DestroyIntStorage();
			__m_VCL_Cursors.VCL_DestroyIntStorage();
			__m_VCL_CursorLinks.VCL_DestroyIntStorage();
			__m_VCL_Labels.VCL_DestroyIntStorage();
			__m_VCL_MouseHitPoint.VCL_DestroyIntStorage();
			__m_VCL_Zones.VCL_DestroyIntStorage();
			__m_VCL_Ellipses.VCL_DestroyIntStorage();
			// The base call comes last, after every child has released its storage.
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Disposes each child and sets its field through the reference, then lets the base finish.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			// Children go first and base.__INT_Disposed last, which reverses construction: there
			// the base constructor runs before _VCL_InitMembers creates the children.
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Markers);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Cursors);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_CursorLinks);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Labels);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_MouseHitPoint);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Zones);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Ellipses);
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// A copy copies all seven settings from the other object; otherwise each starts with
		/// default values. Each name string must match its property name.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, DisplayHighlighting other)
		{
			// A null other selects the default branch.
			if (other != null)
			{
				// Reads other through its public getters and passes each child as the copy source,
				// so every new child is a separate object built from other's matching child.
				this.__m_VCL_Markers = new DisplayItemHighlighting(this, "Markers", other.Markers);
				this.__m_VCL_Cursors = new DisplayItemHighlighting(this, "Cursors", other.Cursors);
				this.__m_VCL_CursorLinks = new DisplayItemHighlighting(this, "CursorLinks", other.CursorLinks);
				this.__m_VCL_Labels = new DisplayItemHighlighting(this, "Labels", other.Labels);
				this.__m_VCL_MouseHitPoint = new ChannelMouseHitPoint(this, "MouseHitPoint", other.MouseHitPoint);
				this.__m_VCL_Zones = new DisplayItemHighlighting(this, "Zones", other.Zones);
				this.__m_VCL_Ellipses = new DisplayItemHighlighting(this, "Ellipses", other.Ellipses);
			}
			else
			{
				// The two-argument child constructors give default settings. The parameterless,
				// container, property-name and handle-only constructors all pass null as other, so
				// they take only this branch.
				this.__m_VCL_Markers = new DisplayItemHighlighting(this, "Markers");
				this.__m_VCL_Cursors = new DisplayItemHighlighting(this, "Cursors");
				this.__m_VCL_CursorLinks = new DisplayItemHighlighting(this, "CursorLinks");
				this.__m_VCL_Labels = new DisplayItemHighlighting(this, "Labels");
				this.__m_VCL_MouseHitPoint = new ChannelMouseHitPoint(this, "MouseHitPoint");
				this.__m_VCL_Zones = new DisplayItemHighlighting(this, "Zones");
				this.__m_VCL_Ellipses = new DisplayItemHighlighting(this, "Ellipses");
			}
		}

		public DisplayHighlighting() 
		{
			// Even with no container, the seven children are created with this object as their
			// first argument.
			this._VCL_InitMembers(null, null);
		}

		public DisplayHighlighting(Vcl.IVclContainer container)
			: base( container)
		{
			this._VCL_InitMembers(container, null);
		}

		public DisplayHighlighting(Vcl.IVclContainer container, string property_name)
			: base( container, property_name)
		{
			this._VCL_InitMembers(container, null);
		}

		/// <summary>
		/// other goes to the base constructor first, and then the seven children are copied from it
		/// in _VCL_InitMembers.
		/// </summary>
		public DisplayHighlighting(Vcl.IVclContainer container, string property_name, DisplayHighlighting other)
			: base( container, property_name, other)
		{
			this._VCL_InitMembers(container, other);
		}

		/// <summary>
		/// Wraps an existing native handle, yet the children start with default settings, because
		/// null is passed as other.
		/// </summary>
		public DisplayHighlighting(Vcl.IVclContainer container, System.IntPtr handle)
			: base( container, handle)
		{
			this._VCL_InitMembers(container, null);
		}

		public DisplayHighlighting(Vcl.IVclContainer container, System.IntPtr handle, DisplayHighlighting other)
			: base( container, handle, other)
		{
			// With both a handle and other, the children are copied from other rather than given
			// defaults.
			this._VCL_InitMembers(container, other);
		}

		public DisplayHighlighting(System.IntPtr handle)
			: base( handle)
		{
			this._VCL_InitMembers(null, null);
		}

		/// <summary>
		/// The finalizer disposes with false, so only unmanaged parts are cleaned up on this path.
		/// </summary>
		~DisplayHighlighting()
		{
			Dispose( false );
		}
	}
}
