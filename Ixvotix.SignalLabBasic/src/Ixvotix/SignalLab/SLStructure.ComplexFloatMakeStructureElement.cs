/*
 * Adds a SetValue for Complex values to the basic complex element. InputPin and its lifecycle come
 * entirely from the base class, whose constructors create and register the pin. SetValue is
 * virtual here, so subclasses can replace how the value reaches the native object.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ComplexFloatMakeStructureElement : BasicComplexMakeStructureElement
    {
        static ComplexFloatMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLComplexFloatMakeStructureElement", "Ixvotix.SignalLab.ComplexFloatMakeStructureElement"); 
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Sends AValue to the native object identified by Get_Own_Handle() through the
        /// ComplexFloat import.
        /// </summary>
        public virtual void SetValue( Ixvotix.SignalLab.Complex AValue )
        {
            LocalImports.ComplexFloatMakeStructureElement.SLStructure_o_TSLComplexFloatMakeStructureElement_o_Method_o_SetValue_o_TComplex(Get_Own_Handle(), AValue );
        }

        public ComplexFloatMakeStructureElement() : base()
        {
        }

        public ComplexFloatMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
        }

        public ComplexFloatMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        /// <summary>
        /// other is passed to the base constructor as a BasicComplexMakeStructureElement, which
        /// copies its InputPin into the new pin.
        /// </summary>
        public ComplexFloatMakeStructureElement( Vcl.IVclContainer container, string property_name, ComplexFloatMakeStructureElement other ) : base( container, property_name, other )
        {
        }

        public ComplexFloatMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
        }

        public ComplexFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public ComplexFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, ComplexFloatMakeStructureElement other ) : base( container, handle, other )
        {
        }
    }
}
