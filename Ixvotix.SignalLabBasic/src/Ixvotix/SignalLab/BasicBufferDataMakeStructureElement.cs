/*
 * Registers a VCL name for an intermediate element type that adds no members of its own. Every
 * constructor passes its arguments unchanged to BasicDataMakeStructureElement, so pins and native
 * state come from that base. The block-buffer element derives from this type.
 */
using System;
using OpenWire;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem( false )]
	public class BasicBufferDataMakeStructureElement : BasicDataMakeStructureElement
	{
		static BasicBufferDataMakeStructureElement()
		{
			// Maps the VCL class name to this .NET type once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicBufferDataMakeStructureElement", "Ixvotix.SignalLab.BasicBufferDataMakeStructureElement" );
		}

		/// <summary>
		/// Empty; calling it forces the static constructor and its name registration to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

      public BasicBufferDataMakeStructureElement() : 
		    base()
	  {
	  }

      public BasicBufferDataMakeStructureElement( Vcl.IVclContainer container ) : 
		    base( container )
	  {
      }


      public BasicBufferDataMakeStructureElement( Vcl.IVclContainer container, string property_name ) : 
		    base( container, property_name )
	  {
      }


      public BasicBufferDataMakeStructureElement( Vcl.IVclContainer container, string property_name, BasicBufferDataMakeStructureElement other ) : 
		    base( container, property_name, other )
      {
      }

      public BasicBufferDataMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : 
		    base( container, handle )
	  {
      }

      public BasicBufferDataMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, BasicBufferDataMakeStructureElement other ) : 
		    base( container, handle, other )
      {
      }


      public BasicBufferDataMakeStructureElement( IntPtr handle ) : 
		    base( handle )
	  {
	  }

	}
}
