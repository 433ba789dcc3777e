/*
 * Wraps a native TILThermometerElement and exposes its placement through two owned wrappers:
 * Position as ElementOffsets and Size as Element2DSize. Public constructors end in
 * _VCL_InitializeDefaults. That method opens the native instance when needed, lets
 * BasicThermometerElement initialize with Opened true, and then rebuilds both wrappers in the
 * order Position, then Size. Setters, VCL_DestroyIntStorage and __INT_Disposed treat the two
 * wrappers in that same order before handing over to the base, keeping their lifetime tied to this
 * element.
 */
using Ixvotix.InstrumentLab;
using System;
using Vcl;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Drawing;
namespace Ixvotix.InstrumentLab
{
[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.InstrumentLab.ThermometerElement.bmp")]
[TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter)) ]
[ToolboxItemAttribute( false ) ]
[DescriptionAttribute( "Component element drawing internal data thermometer gauge.") ]
 #region Component Defaults 
 #endregion Component Defaults 
public class ThermometerElement : Ixvotix.InstrumentLab.BasicThermometerElement
{
 #region VCL Defaults 
#endregion VCL Defaults 
   static ThermometerElement()
   {
       TGlobalMap.RegisterVclName( "TILThermometerElement", "Ixvotix.InstrumentLab.ThermometerElement" );
   }
		    
   public static void ____ForceInit____() 
   {
   }
  
   	#region Properties 
   
   /// <summary>
   /// Owned Position wrapper, replaced by each defaults pass and each assignment.
   /// </summary>
   Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
  [BrowsableAttribute( true)]
  [EditorAttribute( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [DescriptionAttribute( "Specifies the X,Y position of the element.") ]
  public virtual Ixvotix.SignalLab.ElementOffsets Position
  {
	get { return __m_VCL_Position; }
	set
	{
		// Keeps the old wrapper, detaches it, builds the new one from value, and disposes the old
		// wrapper only afterwards. The argument is disposed as well, so the caller's object is
		// unusable after assignment.
		System.IDisposable _DisposeTemp = __m_VCL_Position;
		
	Remove_VCL_Child( __m_VCL_Position );
		__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
		VclProperty.DisposeElement( ref _DisposeTemp );
		((VclProperty)value).Dispose();
		
	}		
  }		

   /// <summary>
   /// Owned Size wrapper, managed exactly like Position.
   /// </summary>
   Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
  [BrowsableAttribute( true)]
  [EditorAttribute( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [DescriptionAttribute( "Specifies the size of the element.") ]
  public virtual Ixvotix.BasicLab.Element2DSize Size
  {
	get { return __m_VCL_Size; }
	set
	{
		// Follows the same replace-then-dispose order as Position; the value passed in is disposed
		// after the new wrapper is built.
		System.IDisposable _DisposeTemp = __m_VCL_Size;
		
	Remove_VCL_Child( __m_VCL_Size );
		__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
		VclProperty.DisposeElement( ref _DisposeTemp );
		((VclProperty)value).Dispose();
		
	}		
  }		
	#endregion Properties 
  /// <summary>
  /// Clears Position's and then Size's internal storage, then the base's.
  /// </summary>
  public override void VCL_DestroyIntStorage()
  { 

      ((VclProperty)__m_VCL_Position).VCL_DestroyIntStorage();

      ((VclProperty)__m_VCL_Size).VCL_DestroyIntStorage();


    base.VCL_DestroyIntStorage();
  }

   public override void MakeVCLInstance( bool FromAddRange )
   {
	   // Skipped while m_InUpdate is non-zero. Otherwise it reinitializes with FormInitSection
	   // false and, except during AddRange, drops internal storage.
	   if( m_InUpdate == 0 ) // !FormDefinition
		{
	
			_VCL_InitializeDefaults( false,  false );	
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
   }

   public ThermometerElement (): base( null, null, true) 
   {
      _VCL_InitializeDefaults ( false, false );
   }

   public ThermometerElement ( System.ComponentModel.IComponent root ) : base( null, root, false) 
   {
      // While m_InUpdate is 1, the third OpenVcl argument is false unless m_FromDesignMode is set.
      m_InUpdate ++;
	  
      _VCL_InitializeDefaults ( root != null, false );
	  
      m_InUpdate --;
   }

   public ThermometerElement ( bool FormInitSection ) : base( null, null, false) 
   {
      _VCL_InitializeDefaults ( FormInitSection, false );
   }

   public ThermometerElement ( System.ComponentModel.IComponent root,  bool FormInitSection ) : base( null, root, false) 
   {
      // Uses m_InLayerUpdate, leaving m_InUpdate untouched, and takes the form-init flag from root
      // != null.
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( root != null, false );
      m_InLayerUpdate --;
   }
   protected ThermometerElement ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default) 
   {
   }

   static System.IntPtr _LoadVCLLibrary_()
   {
	return Ixvotix.InstrumentLab.Package.Get_Package();
   }

   protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
   {
		// The returned package handle is not used here.
		_LoadVCLLibrary_();
		if( !Opened ) 
			OpenVcl( "TILThermometerElement", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), true );	
		// Opened true tells the base that opening is already done at this level.
		base._VCL_InitializeDefaults( FormInitSection, true );	
	
	bool	tmpfInInit;
	
		if( Get_VCL_Handle() != System.IntPtr.Zero ) 
		{
			tmpfInInit = fInInit;
			fInInit = tmpfInInit;
		}
		System.IDisposable _DisposeTemp;
		
		// Each wrapper is detached and replaced before its predecessor is disposed. Position is
		// rebuilt first, then Size.
		_DisposeTemp = __m_VCL_Position;
		Remove_VCL_Child( __m_VCL_Position );
		__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
		VclProperty.DisposeElement( ref _DisposeTemp );
	
		_DisposeTemp = __m_VCL_Size;
		Remove_VCL_Child( __m_VCL_Size );
		__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
		VclProperty.DisposeElement( ref _DisposeTemp );
	
	
   }

   ~ThermometerElement()
   {
       Dispose( false );
   }

   protected override void __INT_Disposed( bool disposing )
    {

		// Disposes Position, then Size, before the base's disposal.
		VclProperty.DisposeElement( ref __m_VCL_Position );

		VclProperty.DisposeElement( ref __m_VCL_Size );

        base.__INT_Disposed( disposing );
    }    
	
}
}
