/*
 * Stores a complex number as two mutable public double fields, Real and Imaginary.
 */
namespace Ixvotix.SignalLab
{
public struct RealComplex
{
	public double Real;
	public double Imaginary;

	public static RealComplex FromValues( double AReal, double AImaginary )
	{
		// Both fields are assigned before the return, which C# requires for this uninitialized
		// struct local.
		RealComplex AResult;
		AResult.Real = AReal;
		AResult.Imaginary = AImaginary;
		return AResult;
	}


} // struct RealComplex

} // namespace Ixvotix.SignalLab
