/*
 * Maps the native class name "TILBasicThermometerElement" to this .NET type from the static
 * constructor and supplies the constructor set that the thermometer element types build on. Each
 * public constructor hands container and root to the base and then runs the inherited
 * _VCL_InitializeDefaults. The form-init flag it passes comes from whether a root or container was
 * given.
 */
using Ixvotix.InstrumentLab;
using Vcl;
using Ixvotix.BasicLab;
using System.ComponentModel;
namespace Ixvotix.InstrumentLab
{
[ToolboxItemAttribute( false ) ]
[DescriptionAttribute( "Abstract base class for segment thermometer component elements.") ]
 #region Component Defaults 
 #endregion Component Defaults 
public class BasicThermometerElement : Ixvotix.InstrumentLab.BasicThermometer
{
 #region VCL Defaults 
#endregion VCL Defaults 
   static BasicThermometerElement()
   {
       TGlobalMap.RegisterVclName( "TILBasicThermometerElement", "Ixvotix.InstrumentLab.BasicThermometerElement" );
   }
		    
   /// <summary>
   /// Empty body; calling it touches the type, which makes the static constructor and its name
   /// registration run first.
   /// </summary>
   public static void ____ForceInit____() 
   {
   }
  
   	#region Properties 
   
	#endregion Properties 
  
   public BasicThermometerElement (): base( null, null, true) 
   {
      _VCL_InitializeDefaults ( false, false );
   }

   public BasicThermometerElement ( System.ComponentModel.IComponent root ) : base( null, root, false) 
   {
      // m_InUpdate stays raised for the whole defaults pass and drops back once initialization
      // returns.
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( root != null, false );
	  
      m_InUpdate --;
   }

   public BasicThermometerElement ( System.ComponentModel.IContainer container ) : base( container, null, false) 
   {
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( container != null, false );
	  
      m_InUpdate --;
   }

   public BasicThermometerElement ( bool FormInitSection ) : base( null, null, false) 
   {
      _VCL_InitializeDefaults ( FormInitSection, false );
   }

   public BasicThermometerElement ( System.ComponentModel.IComponent root,  bool FormInitSection ) : base( null, root, false) 
   {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( root != null, false );
      m_InLayerUpdate --;
   }
   /// <summary>
   /// Forwards to the base only and runs no defaults pass; subclass constructors chain here and
   /// then run their own.
   /// </summary>
   protected BasicThermometerElement ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default) 
   {
   }
}
}
