/*
 * Managed component for the native backprop trainer. Each constructor calls
 * _VCL_InitializeDefaults, which loads the package, opens the native instance unless told it is
 * open, initialises the base, and rebuilds the Weights wrapper. Assigning Weights builds a new
 * wrapper from the given value and disposes both the old wrapper and that value. m_InUpdate keeps
 * MakeVCLInstance idle while the container and root constructors initialise.
 */
using Microsoft.Win32;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using Vcl;
using Ixvotix.IntelligenceLab;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
  [ToolboxItem( true )]
  [Description("Trains neural networks using Backprop algorithm.")]
  [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.IntelligenceLab.NeuralNetworkBackpropTrain.bmp")]
  [Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
  public class NeuralNetworkBackpropTrain : NeuralNetworkTrain
  {
    static NeuralNetworkBackpropTrain ()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetworkBackpropTrain", "Ixvotix.IntelligenceLab.NeuralNetworkBackpropTrain" );
    }

    public static new void ____ForceInit____() {}

    /// <summary>
    /// Always replaced, never mutated in place, by the setter and by _VCL_InitializeDefaults.
    /// </summary>
    NeuralNetworkTrainingWeights __m_VCL_Weights;
    [Description("Specifies the training weights.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual NeuralNetworkTrainingWeights Weights 
    { 
      get { return __m_VCL_Weights; } 
    set 
      {
        // The old wrapper is kept, detached and disposed only after the field holds the new one.
        // The assigned value is disposed too, so a caller must not use it afterwards.
        var SaveValue = __m_VCL_Weights;
        Remove_VCL_Child( __m_VCL_Weights );
        __m_VCL_Weights = new NeuralNetworkTrainingWeights(this, "Weights", value); 
        VclProperty.DisposeElement( ref SaveValue );
        value.Dispose();
      }
    }

    /// <summary>
    /// The weights wrapper drops its storage before the base does.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __m_VCL_Weights.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    public override void MakeVCLInstance ( bool FromAddRange )
    {
      // Skipped while m_InUpdate is nonzero, and storage is kept when the call comes from an
      // add-range operation.
      if( m_InUpdate != 0 ) return;
      _VCL_InitializeDefaults( false, false );
      if( ! FromAddRange )
        VCL_DestroyIntStorage();
    }

    public NeuralNetworkBackpropTrain( ): base(null, null, true) 
    {
      _VCL_InitializeDefaults( false, false );
    }

    public NeuralNetworkBackpropTrain(IComponent root): base(null, root, false) 
    {
      // While the counter is raised, the OpenVcl flag depends only on m_FromDesignMode, and
      // MakeVCLInstance returns early.
      ++ m_InUpdate;
      _VCL_InitializeDefaults(root != null, false);
      -- m_InUpdate;
    }

    public NeuralNetworkBackpropTrain(IContainer container): base(container, null, false) 
    {
      ++ m_InUpdate;
      _VCL_InitializeDefaults(container != null, false);
      -- m_InUpdate;
    }

    public NeuralNetworkBackpropTrain(bool FormInitSection): base(null, null, false) 
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    public NeuralNetworkBackpropTrain(IComponent root, bool FormInitSection ): base(null, root, false) 
    {
      // Raises m_InLayerUpdate rather than m_InUpdate, so MakeVCLInstance is not blocked during
      // this initialisation.
      ++ m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      -- m_InLayerUpdate;
    }

    protected NeuralNetworkBackpropTrain(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
    { }

    static IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      // Called for its side effect of loading the libraries; the handle is discarded.
      _LoadVCLLibrary_();
      // Opens the native "TILNeuralNetworkBackpropTrain" instance, which needs the library loaded
      // above.
      if( ! Opened )
        base.OpenVcl("TILNeuralNetworkBackpropTrain", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
      base._VCL_InitializeDefaults( FormInitSection, true );
      {
        // The new wrapper is created before the old one is disposed, so the field never refers to
        // a disposed object.
        var SaveValue = __m_VCL_Weights;
        Remove_VCL_Child( __m_VCL_Weights );
        __m_VCL_Weights = new NeuralNetworkTrainingWeights(this, "Weights"); 
        VclProperty.DisposeElement( ref SaveValue );
      }
    }

    ~NeuralNetworkBackpropTrain()
    {
      Dispose( false );
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // Weights is released before the base disposes the rest of the component.
      VclProperty.DisposeElement( ref __m_VCL_Weights );
      base.__INT_Disposed(disposing);
    }

  }
}
