/*
 * Declares three norm kinds as an enum: ntL1Norm, ntL2Norm and ntCNorm.
 */
namespace Ixvotix.SignalLab
{
public enum NormType { ntL1Norm, ntL2Norm, ntCNorm };
} // namespace Ixvotix.SignalLab
