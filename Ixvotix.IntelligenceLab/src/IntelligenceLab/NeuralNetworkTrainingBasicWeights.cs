/*
 * Holds the Init flag of a native training-weights object reached through a handle. While there is
 * no handle, the value lives in a private temporary storage; once a handle exists, reads and
 * writes go through the native entry points declared in LocalImports below. VCL_PopulateStorage
 * moves the native value into storage and VCL_PopulateFromStorage writes it back, and each ends by
 * calling its base.
 */
namespace Ixvotix.IntelligenceLab
{

[System.ComponentModel.Description("Neural network training weights base class.")]
[System.ComponentModel.ToolboxItem(false)]
public class NeuralNetworkTrainingBasicWeights : Vcl.VclProperty
{
	/// <summary>
	/// Holds values set while there is no native handle; a field counts only after Set, as
	/// IsAssigned tests.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Init ;
	}
	/// <summary>
	/// Null means Init goes through the handle; non-null means it is kept here.
	/// </summary>
	private NeuralNetworkTrainingBasicWeights.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ ;

	/// <summary>
	/// Maps the native class name to this .NET type name before any static member is used.
	/// </summary>
	static NeuralNetworkTrainingBasicWeights()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetworkTrainingBasicWeights", "Ixvotix.IntelligenceLab.NeuralNetworkTrainingBasicWeights" ) ;
	}
	
	/// <summary>
	/// Left empty because calling any static member runs the static constructor, which forces the
	/// registration above.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return ( this.__VCL_TMP_Storage__ != null ) ;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if ( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__() ;
			// With a handle, the current native value is copied so nothing is lost; without one,
			// Init stays unassigned and the getter falls back to its default.
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				NewStorage.Init.Set( this.Init ) ;
			}
			__VCL_TMP_Storage__ = NewStorage ;
		}
		base.VCL_PopulateStorage( InvalidateHandle ) ;
	}
	
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = this.Get_Own_Handle() ;
		if ( ( Handle != System.IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ OldStorage = this.__VCL_TMP_Storage__ ;
			// Storage is cleared first so the Init setter, seeing a handle and no storage, writes
			// to the native object rather than back into storage.
			this.__VCL_TMP_Storage__ = null ;
			if ( OldStorage.Init.IsAssigned() )
			{
				this.Init = OldStorage.Init.Get() ;
			}
		}
		base.VCL_PopulateFromStorage() ;
	}
	
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies if the weights should be initialized prior to training.")]
	public virtual bool Init
	{
		get
		{
			return __VCL_Getter_Init( true ) ;
		}
		set
		{
			// Even with a handle, an existing storage takes the value, and it reaches the native
			// side only at VCL_PopulateFromStorage.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			}
			
			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Init.Set( value ) ;
			}
			else
			{
				LocalImports.NeuralNetworkTrainingBasicWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_SetProperty_o_Init( Get_Own_Handle(), value ) ;
			}
		}
	}
	
	/// <summary>
	/// Lookup order is an assigned stored value, then the native value if a handle exists, then the
	/// given default, so a fresh object with nothing set reads true.
	/// </summary>
	protected bool __VCL_Getter_Init( bool _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Init.IsAssigned() )
		{
			return __VCL_TMP_Storage__.Init.Get() ;
		}
		
		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return LocalImports.NeuralNetworkTrainingBasicWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_GetProperty_o_Init( Get_Own_Handle() ) ;
		}
		else
		{
			return _default_value_ ;
		}
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null ;
		
		base.VCL_DestroyIntStorage() ;
	}
	
	void _VCL_InitMembers( Vcl.IVclContainer container, NeuralNetworkTrainingBasicWeights other ) 
	{
		if( container != null ) 
		    if( container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;

		// Copies only assigned stored fields when the other object has storage, otherwise its live
		// value; the setter then routes each value by this object's own state.
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
	        {
		      if( other.__VCL_TMP_Storage__.Init.IsAssigned() )
              {
		         Init = other.__VCL_TMP_Storage__.Init.Get() ;
		      }
            }
		    else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) 
		    {
		    	Init = other.Init;
		    }
		}
	}
	
	public NeuralNetworkTrainingBasicWeights() :
		base()
	{
		// This constructor has no handle or container, so values start in storage.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
		_VCL_InitMembers( null, null ) ;
	}
	
	public NeuralNetworkTrainingBasicWeights( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingBasicWeights( Vcl.IVclContainer container, string property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingBasicWeights( Vcl.IVclContainer container, string property_name, NeuralNetworkTrainingBasicWeights other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other ) ;
	}
	
	public NeuralNetworkTrainingBasicWeights( Vcl.IVclContainer container, System.IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null ) ;
	}
	
	public NeuralNetworkTrainingBasicWeights( Vcl.IVclContainer container, System.IntPtr handle, NeuralNetworkTrainingBasicWeights other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other ) ;
	}

	public NeuralNetworkTrainingBasicWeights( System.IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null ) ;
	}

}

namespace LocalImports
{
	internal class NeuralNetworkTrainingBasicWeights
	{
		/// <summary>
		/// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error
		/// after these calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_GetProperty_o_Init", SetLastError=true )]
		public static extern bool ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_GetProperty_o_Init( System.IntPtr _Instance ) ;
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_SetProperty_o_Init", SetLastError=true )]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingBasicWeights_o_SetProperty_o_Init( System.IntPtr _Instance, bool _Value ) ;
	}
}
}
