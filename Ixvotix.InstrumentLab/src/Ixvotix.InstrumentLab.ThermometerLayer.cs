/*
 * Wraps a native TILThermometerLayer, a layer form of the thermometer gauge that adds no
 * properties of its own. The static constructor registers the native name, and each public
 * constructor runs _VCL_InitializeDefaults. That method opens the native instance unless Opened is
 * true and then passes initialization to ExternalThermometer with Opened set. MakeVCLInstance
 * reruns the same pass outside counted updates.
 */
using Ixvotix.InstrumentLab;
using System;
using Vcl;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Drawing;
namespace Ixvotix.InstrumentLab
{
[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.InstrumentLab.ThermometerLayer.bmp")]
[TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter)) ]
[ToolboxItemAttribute( false ) ]
[DescriptionAttribute( "Layer drawing thermometer gauge.") ]
 #region Component Defaults 
 #endregion Component Defaults 
public class ThermometerLayer : Ixvotix.InstrumentLab.ExternalThermometer
{
 #region VCL Defaults 
#endregion VCL Defaults 
   static ThermometerLayer()
   {
       TGlobalMap.RegisterVclName( "TILThermometerLayer", "Ixvotix.InstrumentLab.ThermometerLayer" );
   }
		    
   public static void ____ForceInit____() 
   {
   }
  
   	#region Properties 
   
	#endregion Properties 
  
   /// <summary>
   /// Acts only when m_InUpdate is zero. It then reinitializes and, unless called from AddRange,
   /// uses the inherited VCL_DestroyIntStorage to drop internal storage.
   /// </summary>
   public override void MakeVCLInstance( bool FromAddRange )
   {
	   if( m_InUpdate == 0 ) // !FormDefinition
		{
	
			_VCL_InitializeDefaults( false,  false );	
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
   }

   public ThermometerLayer (): base( null, null, true) 
   {
      _VCL_InitializeDefaults ( false, false );
   }

   public ThermometerLayer ( System.ComponentModel.IComponent root ) : base( null, root, false) 
   {
      // Raising m_InUpdate makes the third OpenVcl argument false unless m_FromDesignMode is set.
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( root != null, false );
	  
      m_InUpdate --;
   }

   public ThermometerLayer ( bool FormInitSection ) : base( null, null, false) 
   {
      _VCL_InitializeDefaults ( FormInitSection, false );
   }

   public ThermometerLayer ( System.ComponentModel.IComponent root,  bool FormInitSection ) : base( null, root, false) 
   {
      // Counts m_InLayerUpdate instead of m_InUpdate. The form-init flag follows whether root is
      // non-null.
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( root != null, false );
      m_InLayerUpdate --;
   }
   protected ThermometerLayer ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default) 
   {
   }

   static System.IntPtr _LoadVCLLibrary_()
   {
	return Ixvotix.InstrumentLab.Package.Get_Package();
   }

   protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
   {
		// Called only for its effect; the handle it returns is discarded.
		_LoadVCLLibrary_();
		if( !Opened ) 
			OpenVcl( "TILThermometerLayer", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), true );	
		// Opened goes up as true because this level has already handled opening.
		base._VCL_InitializeDefaults( FormInitSection, true );	
	
	bool	tmpfInInit;
	
		if( Get_VCL_Handle() != System.IntPtr.Zero ) 
		{
			tmpfInInit = fInInit;
			fInInit = tmpfInInit;
		}
   }
}
}
