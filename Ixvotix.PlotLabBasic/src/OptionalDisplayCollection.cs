/*
 * Provides a generic collection property whose constructors all forward to VclCollectionProperty,
 * so its behaviour comes entirely from that base class.
 */
using System;
using Ixvotix.BasicLab;

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// The constraint limits items to VclCollectionItem subclasses with a public parameterless
    /// constructor, so generic code can create an item with no arguments.
    /// </summary>
    public class OptionalDisplayCollection<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_>
        where _TMP_TYPE_:Vcl.VclCollectionItem, new()
    {
        public OptionalDisplayCollection() { }
        public OptionalDisplayCollection( Vcl.IVclContainer container ) : base(container){}
        public OptionalDisplayCollection( Vcl.IVclContainer container, String property_name ) : base(container, property_name){}
        /// <summary>
        /// The other collection must have the same item type, so a collection of a different item
        /// type cannot be passed here.
        /// </summary>
        public OptionalDisplayCollection( Vcl.IVclContainer container, String property_name, OptionalDisplayCollection<_TMP_TYPE_> other ) : base(container, property_name, other){}
        public OptionalDisplayCollection( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle){}
        public OptionalDisplayCollection( Vcl.IVclContainer container, IntPtr handle, OptionalDisplayCollection<_TMP_TYPE_> other ) : base(container, handle, other){}
        public OptionalDisplayCollection( IntPtr handle ) : base(handle){}
	}
}
