/*
 * Represents an elliptic zone defined by two position wrappers, Point1 and Point2, on top of the
 * basic zone. Each point is bound to the zone under its own property name. The constructors create
 * both points through _VCL_InitMembers, copying from another zone when one is given. The setters
 * and VCLUpdate replace the points, and teardown and disposal handle both before the base class.
 */
using Vcl;
using System;
using System.ComponentModel;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Class that describes an Elliptic Zone.
/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Display elliptic zone.")]
	public class DisplayEllipticZone : BasicDisplayZone
	{
		/// <summary>
		/// Position wrappers created by every constructor; never left unassigned after
		/// construction.
		/// </summary>
		private DisplayElementPosition __m_VCL_Point1;
		private DisplayElementPosition __m_VCL_Point2;

		static DisplayEllipticZone()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayEllipticZone", "Ixvotix.PlotLab.DisplayEllipticZone");
		}

		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the Point 1 of the ellipse.")]
		public virtual Ixvotix.PlotLab.DisplayElementPosition Point1
		{
			get
			{
				return __m_VCL_Point1;
			}

			set
			{
				// Keeps the old wrapper so it is disposed only after the new one, built from
				// value, is assigned; value itself is then disposed and must not be reused.
				System.IDisposable VCLDest = __m_VCL_Point1;
				Remove_VCL_Child(__m_VCL_Point1);
				this.__m_VCL_Point1 = new DisplayElementPosition(this, "Point1", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the Point 2 of the ellipse.")]
		public virtual Ixvotix.PlotLab.DisplayElementPosition Point2
		{
			get
			{
				return __m_VCL_Point2;
			}

			set
			{
				// Same replacement order as Point1: detach, assign the new wrapper built from
				// value, dispose the old one, then dispose value.
				System.IDisposable VCLDest = __m_VCL_Point2;
				Remove_VCL_Child(__m_VCL_Point2);
				this.__m_VCL_Point2 = new DisplayElementPosition(this, "Point2", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// Both points release their internal storage before the base zone does.
			__m_VCL_Point1.VCL_DestroyIntStorage();
			__m_VCL_Point2.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Disposes Point1 and Point2 in that order, then continues the base disposal chain.
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Point1);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Point2);
			base.__INT_Disposed( disposing );
		}

		public override void VCLUpdate()
		{
			// Base updates first. Each point is then detached, replaced by a fresh wrapper with no
			// source, and disposed in turn.
			base.VCLUpdate();
			System.IDisposable VCLDest = __m_VCL_Point1;
			Remove_VCL_Child(__m_VCL_Point1);
			__m_VCL_Point1 = new DisplayElementPosition(this, "Point1");
			Vcl.VclProperty.DisposeElement(ref VCLDest);
			// Uses a separate local so the Point2 swap does not reuse the variable nulled by the
			// Point1 disposal call.
			System.IDisposable VCLDestPoint2 = __m_VCL_Point2;
			Remove_VCL_Child(__m_VCL_Point2);
			__m_VCL_Point2 = new DisplayElementPosition(this, "Point2");
			Vcl.VclProperty.DisposeElement(ref VCLDestPoint2);
		}

		private void _VCL_InitMembers(Vcl.IVclContainer container, DisplayEllipticZone other)
		{
			// With other, both points are built from other's points; otherwise both start without
			// a source.
			if (other != null)
			{
				this.__m_VCL_Point1 = new DisplayElementPosition(this, "Point1", other.Point1);
				this.__m_VCL_Point2 = new DisplayElementPosition(this, "Point2", other.Point2);
			}
			else
			{
				this.__m_VCL_Point1 = new DisplayElementPosition(this, "Point1");
				this.__m_VCL_Point2 = new DisplayElementPosition(this, "Point2");
			}
		}

		public DisplayEllipticZone() 
		{
			this._VCL_InitMembers(null, null);
		}

		public DisplayEllipticZone(Vcl.IVclContainer container)
			: base( container)
		{
			this._VCL_InitMembers(container, null);
		}

		public DisplayEllipticZone(Vcl.IVclContainer container, string property_name)
			: base( container, property_name)
		{
			this._VCL_InitMembers(container, null);
		}

		public DisplayEllipticZone(Vcl.IVclContainer container, string property_name, DisplayEllipticZone other)
			: base( container, property_name, other)
		{
			this._VCL_InitMembers(container, other);
		}

		public DisplayEllipticZone(Vcl.IVclContainer container, System.IntPtr handle)
			: base( container, handle)
		{
			this._VCL_InitMembers(container, null);
		}

		public DisplayEllipticZone(Vcl.IVclContainer container, System.IntPtr handle, DisplayEllipticZone other)
			: base( container, handle, other)
		{
			this._VCL_InitMembers(container, other);
		}

		/// <summary>
		/// Handle-only construction with no container, so both points start without a source.
		/// </summary>
		public DisplayEllipticZone(System.IntPtr handle)
			: base( handle)
		{
			this._VCL_InitMembers(null, null);
		}

		~DisplayEllipticZone()
		{
			// Finalizer path: Dispose(false) when the object is collected without explicit
			// disposal.
			Dispose( false );
		}
	}
}
