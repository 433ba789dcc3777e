/*
 * Lists neuron kinds: sigmoid, Gaussian, identity, or custom.
 */
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Ixvotix;
namespace Ixvotix.IntelligenceLab
{
    public enum NeuronType
    {
        Sigmoid,
        Gaussian,
        Identity,
        Custom
    }

}
