/*
 * Collection editors that each pair a collection type with its item type on one shared generic
 * base, passing the edited type straight through.
 */
using System;
using Vcl;
using Ixvotix.Design;

namespace Ixvotix.IntelligenceLab
{
    public class HiddenNeuronLayersCollectionEditor : VCLCustomCollectionEditor<HiddenNeuronLayers, HiddenNeuronLayer>
    {
        public HiddenNeuronLayersCollectionEditor( Type type ) : base( type )
        {
        }
    }
    public class NeuronSynapsesCollectionEditor : VCLCustomCollectionEditor<NeuronSynapses, NeuronSynapse>
    {
        public NeuronSynapsesCollectionEditor( Type type ) : base( type )
        {
        }
    }
}
