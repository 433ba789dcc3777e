/*
 * Specialises the complex-buffer structure element by name registration alone. There are no new
 * members: the pin, SetValue, registration and disposal all come from
 * BasicComplexBufferMakeStructureElement. Each constructor forwards its arguments unchanged to the
 * base, where the pin is created and registered.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class ComplexRealBufferMakeStructureElement : BasicComplexBufferMakeStructureElement
    {
		/// <summary>
		/// Registers the mapping from the native class name to this .NET type once, before the type
		/// is first used.
		/// </summary>
		static ComplexRealBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLComplexRealBufferMakeStructureElement", "Ixvotix.SignalLab.ComplexRealBufferMakeStructureElement" );
		}

		/// <summary>
		/// Hides the inherited trigger so that calling it here forces this class's static
		/// constructor to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public ComplexRealBufferMakeStructureElement() :
            base()
		{
		}

		public ComplexRealBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public ComplexRealBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// Copying is done entirely by the base constructors, including the InputPin copy.
		/// </summary>
		public ComplexRealBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ComplexRealBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public ComplexRealBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public ComplexRealBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.ComplexRealBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public ComplexRealBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
