/*
 * Wraps a native DMO filter object in a .NET property class. Each member passes the object's own
 * native handle to an imported routine and returns that routine's result. No value is cached on
 * the .NET side, so every read goes to the native object.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Basic class for Audio and Video DMO filters.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Basic class for Audio and Video DMO filters.")]
	public class DMOFilter : VclProperty
	{
		#region VCL Streaming Interface

		/// <summary>
		/// Pairs the native class name with this type's full name in the global VCL map, once per
		/// process before the type is first used.
		/// </summary>
		static DMOFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDMOFilter", "Ixvotix.AudioLab.DMOFilter");
		}

		/// <summary>
		/// Has no body; any call to it runs the static constructor first, which registers the name
		/// mapping.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		[Browsable(false)]
		[Description("Returns the latency of the DMO in 100-nanosecond units.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long Latency
		{
			get
			{
				// Read live on every access; a result of 10,000 units equals one millisecond.
				return LocalImports.DMOFilter.MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_Latency(this.Get_Own_Handle());
			}
		}

		[Description("IMediaObject interface of the DMO filter.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual DirectShow.IMediaObject MediaObject
		{
			get
			{
				DirectShow.IMediaObject retval;
				// The native routine fills the interface through an out parameter, and that value
				// is returned unchanged.
				LocalImports.DMOFilter.MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_MediaObject(this.Get_Own_Handle(), out retval);
				return retval;
			}
		}

		public bool Open()
		{
			// Forwards to the native Open routine and reports its boolean result without checking
			// it here.
			return LocalImports.DMOFilter.MLDMOSupport_o_TMLDMOFilter_o_Method_o_Open(this.Get_Own_Handle());
		}

		#endregion

		#region Constructors

		public DMOFilter()
		{
		}

		public DMOFilter(IVclContainer container)
			: base(container)
		{
		}

		public DMOFilter(IVclContainer container, string property_name)
			: base(container, property_name)
		{
		}

		public DMOFilter(IVclContainer container, string property_name, DMOFilter other)
			: base(container, property_name, other)
		{
		}

		public DMOFilter(IVclContainer container, IntPtr handle)
			: base(container, handle)
		{
		}

		public DMOFilter(IVclContainer container, IntPtr handle, DMOFilter other)
			: base(container, handle, other)
		{
		}

		public DMOFilter(IntPtr handle)
			: base(handle)
		{
		}

		#endregion
	}
}
