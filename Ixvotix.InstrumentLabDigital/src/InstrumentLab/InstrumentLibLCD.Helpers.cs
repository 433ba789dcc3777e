/*
 * Declares the CustomSegmentSymbol callback delegate and the four-value SegmentsType enumeration.
 */
namespace Ixvotix.InstrumentLab
{
    public delegate void CustomSegmentSymbol( object Sender, CustomSegmentSymbolArgs Args );
    public enum SegmentsType : int { Seven, Nine, Fourteen, Sixteen };
}
