/*
 * Keeps a fixed-length multichannel history by shifting rows toward index zero and writing the new
 * block into the last rows.
 */
namespace ScopeGLTools
{
    public static class ScopeAsst_Audio{
        //Sample block takes form [f-SampleLength,]
        public static void AddSample(int[,] sample, ref int[,] HoldingArray, int channels,int SampleLength, int HoldLength){
            int A,B;
            // With HoldLength 10 and SampleLength 4, rows 4..9 move to rows 0..5, dropping the
            // oldest four.
            for(A = SampleLength; A < HoldLength; A++){
                for(B = 0; B < channels; B++){
                      HoldingArray[A-SampleLength, B] = HoldingArray[A,B];
                }
            }
            int N = HoldLength - SampleLength;
            for(int S = N; S < HoldLength; S++){
                  for(int SN = 0; SN < channels; SN++){
                      HoldingArray[S,SN] = sample[S-N,SN];
                }
            }
        }
    }
}
