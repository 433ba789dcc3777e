/*
 * Typed collection of hidden neuron layers built on VclCollectionProperty. The base class calls
 * the CreateInstance overloads to build HiddenNeuronLayer items: a new item, one wrapped around a
 * native collection-item handle, or one bound to a container by property name or by handle
 * together with another layer. The public members forward to the base with typed signatures. The
 * static constructor maps the native class name to this type.
 */
namespace Ixvotix.IntelligenceLab
{
    using System;
    using System.ComponentModel;

    [ Editor( "Ixvotix.IntelligenceLab.HiddenNeuronLayersCollectionEditor, Ixvotix.IntelligenceLab.Design", typeof( System.Drawing.Design.UITypeEditor  ) ) ]
    public class HiddenNeuronLayers : Vcl.VclCollectionProperty< HiddenNeuronLayer >
    {
        protected override HiddenNeuronLayer CreateInstance() { return new HiddenNeuronLayer(); }
        protected override HiddenNeuronLayer CreateInstance( IntPtr CollectionItem ) { return new HiddenNeuronLayer( CollectionItem );}
        protected override HiddenNeuronLayer CreateInstance( Vcl.IVclContainer container, string property_name, HiddenNeuronLayer other ) { return new HiddenNeuronLayer ( container, property_name, other ); }
        protected override HiddenNeuronLayer CreateInstance( Vcl.IVclContainer container, IntPtr handle, HiddenNeuronLayer other ) { return new HiddenNeuronLayer( container, handle, other ); }

        static HiddenNeuronLayers()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILHiddenNeuronLayers", "Ixvotix.IntelligenceLab.HiddenNeuronLayers" );
        }

        /// <summary>
        /// Hides the base indexer so reads and writes are typed as HiddenNeuronLayer; both go
        /// through GetItem and SetItem.
        /// </summary>
        new public HiddenNeuronLayer this[ int index ] 
        { 
            get { return GetItem( index ); }
            set { SetItem( index, value ); } 
        }

        internal new HiddenNeuronLayer IntAdd() { return base.IntAdd(); }
        public void Insert( int index, HiddenNeuronLayer value ) { base.Insert( index, value ); }
        public override void Add( int count ) { base.Add( count ); }
        public HiddenNeuronLayer Add() { return base.Add(); }
        public void Add( HiddenNeuronLayer value ) { base.Add( value ); }
        public void AddRange( HiddenNeuronLayer[] value ) { base.AddRange( value ); }
        public void Remove( HiddenNeuronLayer value ) { base.Remove( value ); }
        public void Remove( int index ) { base.Remove( index ); }
        /// <summary>
        /// Unlike the other members, which forward to the base, this searches List directly using
        /// the item as an object.
        /// </summary>
        public int IndexOf( HiddenNeuronLayer value ) { return List.IndexOf( ( object )value ); }

        public static void ____ForceInit____()
        {
        }

        public HiddenNeuronLayers () {}
        /// <summary>
        /// The constructors mirror the base ones: a container with an optional property name or
        /// native handle, a bare handle, and an optional other collection that is passed through.
        /// </summary>
        public HiddenNeuronLayers ( Vcl.IVclContainer container ) : base ( container ) {}        public HiddenNeuronLayers ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
        public HiddenNeuronLayers ( Vcl.IVclContainer container, string property_name, HiddenNeuronLayers other ) : base ( container, property_name, other ) {}
        public HiddenNeuronLayers ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle ) {}
        public HiddenNeuronLayers ( Vcl.IVclContainer container, IntPtr handle, HiddenNeuronLayers other ) : base ( container, handle, other ) {}
        public HiddenNeuronLayers ( IntPtr handle ) : base ( handle ) {}
    }
}
