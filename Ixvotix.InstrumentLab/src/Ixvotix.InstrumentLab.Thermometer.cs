/*
 * Wraps a native TILThermometer gauge and exposes its Background settings as a ControlBackground
 * wrapper that this object owns. Every public constructor ends in _VCL_InitializeDefaults. That
 * method opens the native instance unless Opened says it is already open, lets the base initialize
 * with Opened set to true, and then swaps in a fresh Background wrapper. The Background setter,
 * VCL_DestroyIntStorage and __INT_Disposed each handle that same wrapper before deferring to the
 * base, so the wrapper's lifetime follows this component's.
 */
using Ixvotix.InstrumentLab;
using System;
using Vcl;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Drawing;
namespace Ixvotix.InstrumentLab
{
[DesignerAttribute("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.InstrumentLab.Thermometer.bmp")]
[TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter)) ]
[DescriptionAttribute( "Thermometer gauge.") ]
[ToolboxItemAttribute(true) ]
 #region Component Defaults 
 #endregion Component Defaults 
public class Thermometer : Ixvotix.InstrumentLab.ExternalThermometer
{
 #region VCL Defaults 
#endregion VCL Defaults 
   static Thermometer()
   {
       TGlobalMap.RegisterVclName( "TILThermometer", "Ixvotix.InstrumentLab.Thermometer" );
   }
		    
   public static void ____ForceInit____() 
   {
   }
  
   	#region Properties 
   
   /// <summary>
   /// Owned Background wrapper, replaced on every defaults pass and on every assignment.
   /// </summary>
   Ixvotix.BasicLab.ControlBackground __m_VCL_Background;
  [BrowsableAttribute( true)]
  [EditorAttribute( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [DescriptionAttribute( "Specifies the background settings of the Thermometer.") ]
  public virtual Ixvotix.BasicLab.ControlBackground Background
  {
	get { return __m_VCL_Background; }
	// Keeps the old wrapper aside, detaches it, builds the replacement from value, and only then
	// disposes the old one. The passed value is disposed as well, so a caller must not reuse that
	// object after assigning it.
	set
	{
		System.IDisposable _DisposeTemp = __m_VCL_Background;
		
	Remove_VCL_Child( __m_VCL_Background );
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background", value );
		VclProperty.DisposeElement( ref _DisposeTemp );
		((VclProperty)value).Dispose();
		
	}		
  }		
	#endregion Properties 
  /// <summary>
  /// Clears the Background wrapper's internal storage before the base clears its own.
  /// </summary>
  public override void VCL_DestroyIntStorage()
  { 

      ((VclProperty)__m_VCL_Background).VCL_DestroyIntStorage();


    base.VCL_DestroyIntStorage();
  }

   public override void MakeVCLInstance( bool FromAddRange )
   {
	   // Does nothing while m_InUpdate is non-zero. Otherwise it reruns defaults with
	   // FormInitSection false and, unless called from AddRange, also drops internal storage.
	   if( m_InUpdate == 0 ) // !FormDefinition
		{
	
			_VCL_InitializeDefaults( false,  false );	
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
   }

   public Thermometer (): base( null, null, true) 
   {
      _VCL_InitializeDefaults ( false, false );
   }

   public Thermometer ( System.ComponentModel.IComponent root ) : base( null, root, false) 
   {
      // With m_InUpdate at 1, the third OpenVcl argument in _VCL_InitializeDefaults is false
      // unless m_FromDesignMode is set.
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( root != null, false );
	  
      m_InUpdate --;
   }

   public Thermometer ( System.ComponentModel.IContainer container ) : base( container, null, false) 
   {
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( container != null, false );
	  
      m_InUpdate --;
   }

   public Thermometer ( bool FormInitSection ) : base( null, null, false) 
   {
      _VCL_InitializeDefaults ( FormInitSection, false );
   }

   /// <summary>
   /// Raises m_InLayerUpdate rather than m_InUpdate, so the third OpenVcl argument stays true when
   /// no counted update is running. The form-init flag here comes from root being non-null.
   /// </summary>
   public Thermometer ( System.ComponentModel.IComponent root,  bool FormInitSection ) : base( null, root, false) 
   {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( root != null, false );
      m_InLayerUpdate --;
   }
   protected Thermometer ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default) 
   {
   }

   static System.IntPtr _LoadVCLLibrary_()
   {
	return Ixvotix.InstrumentLab.Package.Get_Package();
   }

   protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
   {
		// The returned handle is discarded; the call is made only for its effect.
		_LoadVCLLibrary_();
		if( !Opened ) 
			OpenVcl( "TILThermometer", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false );	
		// Opened goes up as true because this level has already handled opening the native object.
		base._VCL_InitializeDefaults( FormInitSection, true );	
	
	bool	tmpfInInit;
	
		if( Get_VCL_Handle() != System.IntPtr.Zero ) 
		{
			tmpfInInit = fInInit;
			fInInit = tmpfInInit;
		}
		System.IDisposable _DisposeTemp;
		
		// Each defaults pass detaches the current Background wrapper, creates a default one bound
		// to this instance, and disposes the old wrapper only after the replacement is in place.
		_DisposeTemp = __m_VCL_Background;
		Remove_VCL_Child( __m_VCL_Background );
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background" );
		VclProperty.DisposeElement( ref _DisposeTemp );
	
   }

   ~Thermometer()
   {
       Dispose( false );
   }

   /// <summary>
   /// Releases the Background wrapper through DisposeElement, which takes the field by reference,
   /// before base disposal runs.
   /// </summary>
   protected override void __INT_Disposed( bool disposing )
    {

		VclProperty.DisposeElement( ref __m_VCL_Background );

        base.__INT_Disposed( disposing );
    }    
	
}
}
