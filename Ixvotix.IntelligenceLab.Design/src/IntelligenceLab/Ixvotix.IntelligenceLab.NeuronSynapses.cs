// The collection of a neuron's synapses, which NeuronSynapsesCollectionEditor edits; written from that
// editor (the IntelligenceLab part has NeuronSynapse but no collection of them).
namespace Ixvotix.IntelligenceLab
{
    public class NeuronSynapses : Vcl.VclCollectionProperty< NeuronSynapse >
    {
    }
}
