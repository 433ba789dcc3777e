/*
 * Defines the gauge background property class: a buffer for its two colors, registration of the
 * native class name in the static constructor, and constructors that all finish in
 * _VCL_InitMembers.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.Description( "Progress bar gauge block background properties class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public partial class ProgressBarGaugeBackground : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Each slot holds a color and whether it was ever set, so colors that were never set are
		/// not replayed onto the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Drawing.Color> Color;
			public VclTmpStorage<System.Drawing.Color> BlockColor;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static ProgressBarGaugeBackground()
		{
			TGlobalMap.RegisterVclName( "TILProgressBarGaugeBackground", "Ixvotix.InstrumentLab.ProgressBarGaugeBackground" );
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor and, with it, the
		/// registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Starts with a buffer, so colors set on a free-standing background are kept until
		/// VCL_PopulateFromStorage applies them to a handle.
		/// </summary>
		public ProgressBarGaugeBackground() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ProgressBarGaugeBackground( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGaugeBackground( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGaugeBackground( Vcl.IVclContainer container, string property_name, ProgressBarGaugeBackground other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ProgressBarGaugeBackground( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ProgressBarGaugeBackground( Vcl.IVclContainer container, System.IntPtr handle, ProgressBarGaugeBackground other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// There is no container and so no buffer, and colors set afterwards go directly to native
		/// code when the handle is non-zero.
		/// </summary>
		public ProgressBarGaugeBackground( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
