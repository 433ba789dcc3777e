/*
 * Converts the gauge's enum settings to an int array and back, and clears buffered state down the
 * sub-property tree.
 */
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGauge : Ixvotix.BasicLab.BasicControlProperty
	{
		public override int[] GetEnumsData()
		{
			int[] AParentEnums = base.GetEnumsData();
			// Kind goes at index 0, followed by the base class's values, so a base result of [3,
			// 5] yields [Kind, 3, 5]. With no base values, a Kind of Glass returns null, and any
			// other Kind returns a one-element array.
			int ACount = 1;
			if( AParentEnums != null )
				ACount += AParentEnums.Length;
				
			int[] AResult = new int[ ACount ];
			bool AEmpty = true;
			AResult[ 0 ] = (int)Kind;
			if( Kind != Ixvotix.InstrumentLab.ProgressBarGaugeKind.Glass )
				AEmpty = false;
			
			if( AParentEnums == null )
			{
				if( AEmpty )
					return null;
			}
			else
				for( int i = 0; i < AParentEnums.Length; ++i )
					AResult[ i + 1 ] = AParentEnums[ i ];
		
			return AResult;
		}
		
		public override void SetEnumsData( int[] enums, int start_index)
		{
			// An index past the end changes nothing. Otherwise Kind is read at start_index and
			// base continues from the next slot, in the same order GetEnumsData writes them.
			if( start_index >= enums.Length )
				return;
		
			Kind = (Ixvotix.InstrumentLab.ProgressBarGaugeKind)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
	
			__m_VCL_Blocks.VCL_DestroyIntStorage();
			__m_VCL_EdgeRadius.VCL_DestroyIntStorage();
			__m_VCL_Colors.VCL_DestroyIntStorage();
			__m_VCL_Background.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	}
}
