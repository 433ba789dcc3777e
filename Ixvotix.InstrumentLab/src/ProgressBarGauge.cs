/*
 * Defines the gauge property class: a buffer that holds Kind while no native object exists,
 * constructors that all go through _VCL_InitMembers, and teardown of the four sub-property
 * wrappers.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.Description( "Progress bar gauge properties class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public partial class ProgressBarGauge : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Each slot is a VclTmpStorage whose IsAssigned tells a value that was set apart from one
		/// never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Ixvotix.InstrumentLab.ProgressBarGaugeKind> Kind;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// The parameterless constructor always starts with storage, so settings made on a
		/// free-standing gauge are buffered. The container and handle constructors create storage
		/// only when the container has it.
		/// </summary>
		public ProgressBarGauge() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ProgressBarGauge( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGauge( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGauge( Vcl.IVclContainer container, string property_name, ProgressBarGauge other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ProgressBarGauge( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGauge( Vcl.IVclContainer container, System.IntPtr handle, ProgressBarGauge other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With a handle only there is no container and so no storage, and with a non-zero handle
		/// the setters go straight to native code.
		/// </summary>
		public ProgressBarGauge( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~ProgressBarGauge()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Disposes the sub-property wrappers before the base, whether it is reached from Dispose
		/// or from the finalizer.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Blocks );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_EdgeRadius );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Colors );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );
			base.__INT_Disposed( disposing );
		}
	}
}
