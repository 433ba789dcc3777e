/*
 * Copies the background colors from another instance during construction, and buffers them when
 * the container is buffering.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGaugeBackground : Ixvotix.BasicLab.BasicControlProperty
	{
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.InstrumentLab.ProgressBarGaugeBackground other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// Only buffered colors that were assigned are copied. Otherwise, if the source
				// reports storage or has a handle, both colors are read through its getters.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						this.Color = other.__VCL_TMP_Storage__.Color.Get();
					if( other.__VCL_TMP_Storage__.BlockColor.IsAssigned() )
						this.BlockColor = other.__VCL_TMP_Storage__.BlockColor.Get();
				}
				else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					this.Color = other.Color;
					this.BlockColor = other.BlockColor;
				}
			}
		}

	}
}
