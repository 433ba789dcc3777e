/*
 * Adds the Moment and Scale training values, both doubles defaulting to 0.1, on top of the Init
 * flag kept by NeuralNetworkTrainingBasicWeights. Each value is read and written through a private
 * temporary storage while the object has no native handle, and through native entry points once it
 * has one. The storage moves are layered: each override handles this level's two fields and then
 * calls its base, so the base moves Init. Constructors run the base constructor first, then set up
 * this level's storage and copy values from another instance if one is given.
 */
namespace Ixvotix.IntelligenceLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Back propagation training weights class.")]
public class NeuralNetworkTrainingWeights : Ixvotix.IntelligenceLab.NeuralNetworkTrainingBasicWeights
{
	/// <summary>
	/// Moment and Scale are tracked separately, so setting only Moment leaves Scale unassigned and
	/// still read as the native value or 0.1.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> Moment ;
		public Vcl.VclTmpStorage<double> Scale ;
	}
	/// <summary>
	/// This is separate from the base class's private storage of the same name; each level fills
	/// and empties its own.
	/// </summary>
	private NeuralNetworkTrainingWeights.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ ;

	static NeuralNetworkTrainingWeights()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetworkTrainingWeights", "Ixvotix.IntelligenceLab.NeuralNetworkTrainingWeights" ) ;
	}
	
	public static new void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// Reports only this level's storage, not the storage kept by the base class.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( this.__VCL_TMP_Storage__ != null ) ;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if ( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__() ;
			// Both values are read from the native object here, so the snapshot matches what the
			// handle held at that moment.
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				NewStorage.Moment.Set( this.Moment ) ;
				NewStorage.Scale.Set( this.Scale ) ;
			}
			__VCL_TMP_Storage__ = NewStorage ;
		}
		base.VCL_PopulateStorage( InvalidateHandle ) ;
	}
	
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = this.Get_Own_Handle() ;
		// Nothing happens at this level unless there is both a handle to write to and storage to
		// write from.
		if ( ( Handle != System.IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ OldStorage = this.__VCL_TMP_Storage__ ;
			// Clearing storage before the assignments matters: the setters then see a handle and
			// no storage and call the native setters. If storage stayed set, the values would go
			// back into it.
			this.__VCL_TMP_Storage__ = null ;
			if ( OldStorage.Moment.IsAssigned() )
			{
				this.Moment = OldStorage.Moment.Get() ;
			}
			// A field that was never assigned is skipped, so the native value for it stays
			// unchanged.
			if ( OldStorage.Scale.IsAssigned() )
			{
				this.Scale = OldStorage.Scale.Get() ;
			}
		}
		base.VCL_PopulateFromStorage() ;
	}
	
	[System.ComponentModel.DefaultValue( 0.1 )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies the training moment.")]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual double Moment
	{
		get
		{
			return __VCL_Getter_Moment( 0.1 ) ;
		}
		set
		{
			// With no handle and no storage, storage is created so the value is kept until a
			// handle exists.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			}
			
			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Moment.Set( value ) ;
			}
			else
			{
				LocalImports.NeuralNetworkTrainingWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Moment( Get_Own_Handle(), value ) ;
			}
		}
	}
	
	/// <summary>
	/// Returns the stored Moment if assigned, else the native value when a handle exists, else the
	/// default. For example, a default-constructed object with Moment set to 0.5 reads 0.5, and
	/// Scale reads 0.1.
	/// </summary>
	protected double __VCL_Getter_Moment( double _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Moment.IsAssigned() )
		{
			return __VCL_TMP_Storage__.Moment.Get() ;
		}
		
		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return LocalImports.NeuralNetworkTrainingWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Moment( Get_Own_Handle() ) ;
		}
		else
		{
			return _default_value_ ;
		}
	}
	
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( 0.1 )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies the training scale.")]
	public virtual double Scale
	{
		get
		{
			return __VCL_Getter_Scale( 0.1 ) ;
		}
		set
		{
			// Same routing as Moment: storage takes the value whenever it exists, even if a handle
			// is present.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			}
			
			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Scale.Set( value ) ;
			}
			else
			{
				LocalImports.NeuralNetworkTrainingWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Scale( Get_Own_Handle(), value ) ;
			}
		}
	}
	
	/// <summary>
	/// Same three-step lookup as Moment, applied to Scale.
	/// </summary>
	protected double __VCL_Getter_Scale( double _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Scale.IsAssigned() )
		{
			return __VCL_TMP_Storage__.Scale.Get() ;
		}
		
		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return LocalImports.NeuralNetworkTrainingWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Scale( Get_Own_Handle() ) ;
		}
		else
		{
			return _default_value_ ;
		}
	}

	public override void VCL_DestroyIntStorage()
	{
		// Only this level's storage is dropped here; the base call drops the base level's storage.
		__VCL_TMP_Storage__ = null ;
		
		base.VCL_DestroyIntStorage() ;
	}
	
	void _VCL_InitMembers( Vcl.IVclContainer container, NeuralNetworkTrainingWeights other ) 
	{
		// A container holding its values in storage makes this object do the same, so later sets
		// stay local.
		if( container != null ) 
		    if( container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;

		if( other != null )
		{
			// When the other object has storage, only assigned fields are copied, so an unset
			// Scale is not copied as 0.1. Otherwise, if it has a handle, the live values are read
			// through its getters.
			if( other.__VCL_TMP_Storage__ != null )
	        {
		      if( other.__VCL_TMP_Storage__.Moment.IsAssigned() )
              {
		         Moment = other.__VCL_TMP_Storage__.Moment.Get() ;
		      }
		      if( other.__VCL_TMP_Storage__.Scale.IsAssigned() )
              {
		         Scale = other.__VCL_TMP_Storage__.Scale.Get() ;
		      }
            }
		    else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) 
		    {
		    	Moment = other.Moment;
		    	Scale = other.Scale;
		    }
		}
	}
	
	public NeuralNetworkTrainingWeights() :
		base()
	{
		// The base constructor has already created its own storage; this creates this level's
		// storage, so all three values start out held in managed memory.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
		_VCL_InitMembers( null, null ) ;
	}
	
	public NeuralNetworkTrainingWeights( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingWeights( Vcl.IVclContainer container, string property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingWeights( Vcl.IVclContainer container, string property_name, NeuralNetworkTrainingWeights other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other ) ;
	}
	
	public NeuralNetworkTrainingWeights( Vcl.IVclContainer container, System.IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingWeights( Vcl.IVclContainer container, System.IntPtr handle, NeuralNetworkTrainingWeights other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other ) ;
	}

	/// <summary>
	/// With only a handle and no container, no storage is created, so the getters and setters go
	/// straight to the native object.
	/// </summary>
	public NeuralNetworkTrainingWeights( System.IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null ) ;
	}

}

namespace LocalImports
{
	/// <summary>
	/// Native getters and setters for Moment and Scale, taking the instance handle and passing
	/// doubles by value.
	/// </summary>
	internal class NeuralNetworkTrainingWeights
	{
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Moment", SetLastError=true )]
		public static extern double ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Moment( System.IntPtr _Instance ) ;
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Moment", SetLastError=true )]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Moment( System.IntPtr _Instance, double _Value ) ;
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Scale", SetLastError=true )]
		public static extern double ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_GetProperty_o_Scale( System.IntPtr _Instance ) ;
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Scale", SetLastError=true )]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingWeights_o_SetProperty_o_Scale( System.IntPtr _Instance, double _Value ) ;
	}
}
}
