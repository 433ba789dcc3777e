/*
 * Creates the gauge's four sub-property wrappers and, when copying from another gauge, its Kind;
 * every constructor calls this after base construction.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGauge : Ixvotix.BasicLab.BasicControlProperty
	{
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.InstrumentLab.ProgressBarGauge other )
		{
			// If the container is buffering its settings, this gauge buffers too, so values copied
			// below land in storage rather than in native code.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				this.__m_VCL_Blocks = new Ixvotix.InstrumentLab.ProgressBarBlock( this, "Blocks", other.Blocks );
				this.__m_VCL_EdgeRadius = new Ixvotix.BasicLab.ElementSize( this, "EdgeRadius", other.EdgeRadius );
				this.__m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors", other.Colors );
				this.__m_VCL_Background = new Ixvotix.InstrumentLab.ProgressBarGaugeBackground( this, "Background", other.Background );
				// Only a stored Kind that was actually assigned is copied, so an unset one leaves
				// this gauge at its own default. Otherwise, when the source reports storage or has
				// a handle, its Kind getter is read and the value goes through this gauge's
				// setter.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Kind.IsAssigned() )
						this.Kind = other.__VCL_TMP_Storage__.Kind.Get();
				}
				else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					this.Kind = other.Kind;
				}
			}
			else
			{
				__m_VCL_Blocks = new Ixvotix.InstrumentLab.ProgressBarBlock( this, "Blocks" );
				__m_VCL_EdgeRadius = new Ixvotix.BasicLab.ElementSize( this, "EdgeRadius" );
				__m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors" );
				__m_VCL_Background = new Ixvotix.InstrumentLab.ProgressBarGaugeBackground( this, "Background" );
			}
		}

	}
}
