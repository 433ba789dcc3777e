/*
 * Wraps a native elliptic chart zone for .NET, adding a Channels collection on top of the
 * inherited elliptic zone and overriding the axis index properties. The static constructor maps
 * the native class name to this managed type name. The Channels wrapper belongs to the zone: the
 * constructors create it through _VCL_InitMembers, and the setter and VCLUpdate replace it.
 * Storage teardown and disposal pass to it before the base class. A second internal class declares
 * stdcall entry points into a native package for reading and writing Channels, XAxisIndex and
 * YAxisIndex.
 */
using Vcl;
using System.Runtime.InteropServices;
using System;
using Ixvotix.PlotLab.LocalImports;
using System.ComponentModel;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Class that describes an Elliptic Zone used in the DataChart component.
/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description ("Elliptic data chart zone.")]
	public class DataChartEllipticZone : DisplayEllipticZone
	{
		/// <summary>
		/// Channel link wrapper bound to this zone under the property name "Channels"; it is never
		/// left unassigned after construction.
		/// </summary>
		private DisplayZoneChannelLinks __m_VCL_Channels;

		static DataChartEllipticZone()
		{
			// Runs once before the type is first used and registers the pairing of the native
			// class name with this managed type name in the global map.
			Vcl.TGlobalMap.RegisterVclName("TSLDataChartEllipticZone", "Ixvotix.PlotLab.DataChartEllipticZone");
		}

		/// <summary>
		/// Has an empty body; calling it makes the static constructor run, so the name registration
		/// takes effect.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description ( "Collection of channels that will be checked if intersecting with the zone." )]
		public virtual Ixvotix.PlotLab.DisplayZoneChannelLinks Channels
		{
			get
			{
				return __m_VCL_Channels;
			}

			set
			{
				// Holds the old wrapper in a local so it can be detached and disposed only after
				// the replacement is assigned.
				System.IDisposable VCLDest = __m_VCL_Channels;
				Remove_VCL_Child(__m_VCL_Channels);
				// Builds a new wrapper attached to this zone from value; value is disposed right
				// after, so callers must not use the object they assigned.
				this.__m_VCL_Channels = new DisplayZoneChannelLinks(this, "Channels", value);
				Vcl.VclProperty.DisposeElement(ref VCLDest);
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the index of the X axis the element will be associated with." )]
		public override int XAxisIndex
		{
			get
			{
				// Reads through the inherited helper with argument 0, while the setter forwards
				// unchanged to the base property.
				return __VCL_Getter_XAxisIndex( 0 );
			}

			set
			{
				base.XAxisIndex = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the index of the Y axis the element will be associated with." )]
		public override int YAxisIndex
		{
			get
			{
				// Same pattern as XAxisIndex: inherited helper with argument 0 for reading, base
				// property for writing.
				return __VCL_Getter_YAxisIndex( 0 );
			}

			set
			{
				base.YAxisIndex = value;
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// Destroys the Channels wrapper's internal storage first, then the zone's own storage
			// through the base chain.
			__m_VCL_Channels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Disposes the Channels wrapper by reference before the base disposal runs.
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Channels);
			base.__INT_Disposed( disposing );
		}

		public override void VCLUpdate()
		{
			// Base runs first so the inherited members are rebuilt. Then the current Channels
			// wrapper is detached, replaced by a new one with no source object, and disposed.
			base.VCLUpdate();
			System.IDisposable VCLDest = __m_VCL_Channels;
			Remove_VCL_Child(__m_VCL_Channels);
			__m_VCL_Channels = new DisplayZoneChannelLinks(this, "Channels");
			Vcl.VclProperty.DisposeElement(ref VCLDest);
		}

		private void _VCL_InitMembers(Vcl.IVclContainer container, DataChartEllipticZone other)
		{
			// Base constructors have already run by now. With other, the wrapper is built from
			// other.Channels; otherwise it starts without a source.
			if (other != null)
			{
				this.__m_VCL_Channels = new DisplayZoneChannelLinks(this, "Channels", other.Channels);
			}
			else
			{
				this.__m_VCL_Channels = new DisplayZoneChannelLinks(this, "Channels");
			}
		}

		public DataChartEllipticZone() 
		{
			this._VCL_InitMembers(null, null);
		}

		public DataChartEllipticZone(Vcl.IVclContainer container)
			: base( container)
		{
			this._VCL_InitMembers(container, null);
		}

		public DataChartEllipticZone(Vcl.IVclContainer container, string property_name)
			: base( container, property_name)
		{
			this._VCL_InitMembers(container, null);
		}

		public DataChartEllipticZone(Vcl.IVclContainer container, string property_name, DataChartEllipticZone other)
			: base( container, property_name, other)
		{
			// Copy path: base copies the inherited members from other, then Channels is built from
			// other's collection.
			this._VCL_InitMembers(container, other);
		}

		public DataChartEllipticZone(Vcl.IVclContainer container, System.IntPtr handle)
			: base( container, handle)
		{
			this._VCL_InitMembers(container, null);
		}

		public DataChartEllipticZone(Vcl.IVclContainer container, System.IntPtr handle, DataChartEllipticZone other)
			: base( container, handle, other)
		{
			this._VCL_InitMembers(container, other);
		}

		/// <summary>
		/// Wraps an existing handle without a container, so Channels starts without a source.
		/// </summary>
		public DataChartEllipticZone(System.IntPtr handle)
			: base( handle)
		{
			this._VCL_InitMembers(null, null);
		}

		~DataChartEllipticZone()
		{
			// Called when the object is collected without explicit disposal, passing false so the
			// disposal chain knows it runs from finalization.
			Dispose( false );
		}
	}
}

namespace Ixvotix.PlotLab.LocalImports
{
	using Vcl;
	using System.Runtime.InteropServices;
	using System;
	/// <summary>
	/// Holds only the native entry point declarations, all taking the instance pointer as their
	/// first argument.
	/// </summary>
	internal class DataChartEllipticZone
	{
		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static IntPtr SLDataChart_o_TSLDataChartEllipticZone_o_GetProperty_o_Channels(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static void SLDataChart_o_TSLDataChartEllipticZone_o_SetProperty_o_Channels(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static int SLDataChart_o_TSLDataChartEllipticZone_o_GetProperty_o_XAxisIndex(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static void SLDataChart_o_TSLDataChartEllipticZone_o_SetProperty_o_XAxisIndex(IntPtr _Instance, int _Value);

		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static int SLDataChart_o_TSLDataChartEllipticZone_o_GetProperty_o_YAxisIndex(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public extern static void SLDataChart_o_TSLDataChartEllipticZone_o_SetProperty_o_YAxisIndex(IntPtr _Instance, int _Value);
	}
}
