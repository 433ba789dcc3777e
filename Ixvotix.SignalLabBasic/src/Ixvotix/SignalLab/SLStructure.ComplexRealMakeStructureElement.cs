/*
 * Adds a non-virtual SetValue for Complex values on top of the basic complex element. The base
 * class supplies InputPin, its registration and its disposal; these constructors only forward to
 * the matching base constructors.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ComplexRealMakeStructureElement : BasicComplexMakeStructureElement
    {
        static ComplexRealMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLComplexRealMakeStructureElement", "Ixvotix.SignalLab.ComplexRealMakeStructureElement"); 
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Hands AValue unchanged to the ComplexReal import with this object's native handle. The
        /// same Complex type goes to a different native entry point than the one
        /// ComplexFloatMakeStructureElement uses.
        /// </summary>
        public void SetValue( Ixvotix.SignalLab.Complex AValue )
        {
            LocalImports.ComplexRealMakeStructureElement.SLStructure_o_TSLComplexRealMakeStructureElement_o_Method_o_SetValue_o_TComplex(Get_Own_Handle(), AValue );
        }

        public ComplexRealMakeStructureElement() : base()
        {
        }

        public ComplexRealMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
        }

        public ComplexRealMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        /// <summary>
        /// The copy source is upcast to the base type, whose _VCL_InitMembers builds the new pin
        /// from other's InputPin.
        /// </summary>
        public ComplexRealMakeStructureElement( Vcl.IVclContainer container, string property_name, ComplexRealMakeStructureElement other ) : base( container, property_name, other )
        {
        }

        public ComplexRealMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
        }

        public ComplexRealMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public ComplexRealMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, ComplexRealMakeStructureElement other ) : base( container, handle, other )
        {
        }
    }
}
