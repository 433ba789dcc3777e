namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Names the Fourier normalization options: none, Normalize or NormalizeSqrt.
	/// </summary>
	public enum FourierNormalization
	{
		None,
		Normalize,
		NormalizeSqrt
	}
}
