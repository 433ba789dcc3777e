/*
 * Wraps the native k-nearest-neighbor objects (neurons, neuron lists, result items, results and a
 * basic classifier) as managed classes that read each value through P/Invoke, using the object's
 * own native handle. An abstract event handler turns a native callback into a managed event. It
 * registers one static delegate together with its own GCHandle. When the callback fires, it wraps
 * the native buffer and result as managed objects, recovers the handler from the handle and raises
 * KNearestNeighborResultEventArgs to the owner. Each class maps its native class name to its
 * managed type name in a static constructor, and that constructor runs when the empty
 * ____ForceInit____ is called.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;
namespace Ixvotix { namespace IntelligenceLab { 
public class KNearestNeighborResultEventArgs: EventArgs
{
	/// <summary>
	/// Feature buffer wrapped from the native callback argument; it is stored as given and only
	/// exposed through a getter.
	/// </summary>
	private Ixvotix.SignalLab.RealBuffer _m_AFeatures;
	
	public Ixvotix.SignalLab.RealBuffer Features
	{
		get
		{
			return _m_AFeatures;
		}
	}
	
	private KNearestNeighborResult _m_AResult;
	
	public KNearestNeighborResult Result
	{
		get
		{
			return _m_AResult;
		}
	}
	
		/// <summary>
		/// Stores both references as passed, with no copying and no null check.
		/// </summary>
		public KNearestNeighborResultEventArgs(Ixvotix.SignalLab.RealBuffer _a_AFeatures ,KNearestNeighborResult _a_AResult)
	{
		_m_AFeatures = _a_AFeatures;
		_m_AResult = _a_AResult;
	}
	
}
/// <summary>
/// Derived classes supply RegisterDelegate, which hands the callback and the instance pointer to
/// the native object behind aVCLHandle.
/// </summary>
public  abstract class _TILKNearestNeighborResultEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<KNearestNeighborResultEvent>
{
	/// <summary>
	/// Native callback signature: P2 arrives as the native buffer interface and P3 as a raw result
	/// pointer; both are wrapped in StaticDispatch.
	/// </summary>
	protected delegate void CallbackDelegateType ( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, IntPtr P3 ) ;
	/// <summary>
	/// Kept in a field so the delegate stays reachable while native code may still call it; it also
	/// marks whether registration has already happened.
	/// </summary>
	private CallbackDelegateType m_Delegate;
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
	public  _TILKNearestNeighborResultEvent_EventHandler_( object aOwner ) : base( aOwner ){ }
	/// <summary>
	/// P1 is ignored; the event reports mOwner as the sender.
	/// </summary>
	private void Dispatch( Object P1 ,Ixvotix.SignalLab.RealBuffer P2 ,KNearestNeighborResult P3 ) 
	{
	mCallBack( mOwner, new KNearestNeighborResultEventArgs( P2 ,P3) );
	}
	
	/// <summary>
	/// Static, so native code can call through a plain function pointer; the target instance is
	/// recovered from __Instance__, which is the GCHandle pointer given in AddReffInt.
	/// __Handler__Instance__ is not used.
	/// </summary>
	private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, IntPtr P3 )
	{
		// Fresh managed wrappers are created around the native buffer and result for every
		// callback.
		Ixvotix.SignalLab.RealBuffer P2Out = new Ixvotix.SignalLab.RealBuffer(P2);
		KNearestNeighborResult P3Out = new KNearestNeighborResult(P3);
		// Reverses the GCHandle-to-IntPtr conversion done in AddReffInt; the handle must still be
		// allocated when the callback arrives.
		GCHandle t_GCHandle = GCHandle.FromIntPtr( __Instance__ );
		_TILKNearestNeighborResultEvent_EventHandler_ tempInstance = ( _TILKNearestNeighborResultEvent_EventHandler_ )t_GCHandle.Target; 
		tempInstance.Dispatch( P1 ,P2Out ,P3Out );
							
	}
	
	/// <summary>
	/// Dropping the delegate lets the next AddReffInt register again.
	/// </summary>
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	
	
	/// <summary>
	/// Registers at most once: it does nothing when a delegate already exists or when aHandle is
	/// zero, so repeated calls never stack registrations.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if( m_Delegate == null && aHandle != IntPtr.Zero )
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr InstanceVar;
			// Passes the base class's GCHandle as an opaque pointer that comes back as
			// __Instance__ in StaticDispatch.
			InstanceVar = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, InstanceVar );
		}
	}
}
/// <summary>
/// Read-only view of a native neuron; every getter queries the native object through Get_Own_Handle
/// on each access, so nothing is cached on the managed side.
/// </summary>
[ToolboxItem( false )]
[Description("Basic knowledge neuron class.")]
public class BasicKnowledgeNeuron : Vcl.VclProperty
{
	/// <summary>
	/// Maps the native class name to this managed type so the Vcl layer can match the two; it runs
	/// once, before the type's first use.
	/// </summary>
	static BasicKnowledgeNeuron()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILBasicKnowledgeNeuron", "Ixvotix.IntelligenceLab.BasicKnowledgeNeuron" );
	}
	
	/// <summary>
	/// Empty on purpose: calling any static member triggers the static constructor above, and
	/// ModuleInitializer calls it through reflection.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	
	
		public BasicKnowledgeNeuron()
		{
		}
		
		[Description("Returns the neurons Distance Function.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.BasicLab.NormType DistanceFunction
		{
			get
			{
				return Ixvotix.IntelligenceLab.LocalImports.BasicKnowledgeNeuron.ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_DistanceFunction( Get_Own_Handle() );
			}
		}
		
		[Browsable( false )]
		[Description("Returns the per feature weights for the neuron.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.SignalLab.RealBuffer Weights
		{
			get
			{
				// Each read wraps the returned native pointer in a new RealBuffer, so two reads
				// give two separate wrapper objects.
				return new Ixvotix.SignalLab.RealBuffer( Ixvotix.IntelligenceLab.LocalImports.BasicKnowledgeNeuron.ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Weights( Get_Own_Handle() ) );
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the training features for the neuron.")]
		[Browsable( false )]
		public virtual Ixvotix.SignalLab.RealBuffer Values
		{
			get
			{
				return new Ixvotix.SignalLab.RealBuffer( Ixvotix.IntelligenceLab.LocalImports.BasicKnowledgeNeuron.ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Values( Get_Own_Handle() ) );
			}
		}
		
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the neurons Category.")]
		public virtual double Category
		{
			get
			{
				// Category is returned as a double class label, the same type as ResultClass.
				return Ixvotix.IntelligenceLab.LocalImports.BasicKnowledgeNeuron.ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Category( Get_Own_Handle() );
			}
		}
		
	public  BasicKnowledgeNeuron( Vcl.IVclContainer container ) : base( container ){}
	public  BasicKnowledgeNeuron( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){}
	public  BasicKnowledgeNeuron( Vcl.IVclContainer container, string property_name, BasicKnowledgeNeuron other ) : base( container, property_name, other ){}
	public  BasicKnowledgeNeuron( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ){}
	public  BasicKnowledgeNeuron( Vcl.IVclContainer container, IntPtr handle, BasicKnowledgeNeuron other ) : base( container, handle, other )
	{}
	
	public BasicKnowledgeNeuron( IntPtr handle ) : base( handle ){}
	
}
/// <summary>
/// Adds only its own name registration to BasicKnowledgeNeuron; all neuron data comes from the base
/// getters.
/// </summary>
[Description("KNN neuron class.")]
[ToolboxItem( false )]
public class KNearestNeighborNeuron : BasicKnowledgeNeuron
{
	static KNearestNeighborNeuron()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILKNearestNeighborNeuron", "Ixvotix.IntelligenceLab.KNearestNeighborNeuron" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	
	
	public KNearestNeighborNeuron()
	{
	}
	
	public  KNearestNeighborNeuron( Vcl.IVclContainer container ) : base( container ){}
	public  KNearestNeighborNeuron( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){}
	public  KNearestNeighborNeuron( Vcl.IVclContainer container, string property_name, KNearestNeighborNeuron other ) : base( container, property_name, other ){}
	public  KNearestNeighborNeuron( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ){}
	public  KNearestNeighborNeuron( Vcl.IVclContainer container, IntPtr handle, KNearestNeighborNeuron other ) : base( container, handle, other )
	{}
	
	public KNearestNeighborNeuron( IntPtr handle ) : base( handle ){}
	
}
[ToolboxItem( false )]
[Description("KNN neurons class.")]
public class KNearestNeighborNeurons : Vcl.VclProperty
{
	static KNearestNeighborNeurons()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILKNearestNeighborNeurons", "Ixvotix.IntelligenceLab.KNearestNeighborNeurons" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	[Browsable( false )]
	[Description("Allows access to individual neuron.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual KNearestNeighborNeuron get_Items( int AIndex )
	{
		return new KNearestNeighborNeuron( Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborNeurons.ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Items( Get_Own_Handle(), AIndex ) );
	}
	
	[Browsable( false )]
	[Description("Returns the number of RBF neurons.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int Count
	{
		get
		{
			// Count is read live from the native list, so it reflects the current state of the
			// native list.
			return Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborNeurons.ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Count( Get_Own_Handle() );
		}
	}
	
	public  KNearestNeighborNeurons(){}
	public  KNearestNeighborNeurons( Vcl.IVclContainer container ) : base( container ){}
	public  KNearestNeighborNeurons( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){}
	public  KNearestNeighborNeurons( Vcl.IVclContainer container, string property_name, KNearestNeighborNeurons other ) : base( container, property_name, other ){}
	public  KNearestNeighborNeurons( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ){}
	public  KNearestNeighborNeurons( Vcl.IVclContainer container, IntPtr handle, KNearestNeighborNeurons other ) : base( container, handle, other )
	{}
	
	public KNearestNeighborNeurons( IntPtr handle ) : base( handle ){}
	
}
}}
namespace Ixvotix { namespace IntelligenceLab { namespace LocalImports { 
/// <summary>
/// P/Invoke entry points bound to the library named by Package.VSPackageName, which Package loads
/// explicitly; SetLastError lets callers read Marshal.GetLastWin32Error after a call.
/// </summary>
internal class KNearestNeighborNeurons
{
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Items", SetLastError = true)]
	public static extern IntPtr ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Items( IntPtr _Instance, int AIndex );
	
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Count", SetLastError = true)]
	public static extern int ILKNearestNeighbor_o_TILKNearestNeighborNeurons_o_GetProperty_o_Count( IntPtr _Instance );
	
	
}
internal class KNearestNeighborResultItem
{
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Neuron", SetLastError = true)]
	public static extern IntPtr ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Neuron( IntPtr _Instance );
	
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Distance", SetLastError = true)]
	public static extern double ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Distance( IntPtr _Instance );
	
	
}
/// <summary>
/// Shares its name with the public KNearestNeighborResult class, which is why callers use the fully
/// qualified LocalImports path.
/// </summary>
internal class KNearestNeighborResult
{
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_MajorityCount", SetLastError = true)]
	public static extern int ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_MajorityCount( IntPtr _Instance );
	
	[DllImport( Ixvotix.IntelligenceLab.Package.VSPackageName, EntryPoint = "ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_ResultClass", SetLastError = true)]
	public static extern double ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_ResultClass( IntPtr _Instance );
	
	
}
}}}
namespace Ixvotix { namespace IntelligenceLab { 
[Description("KNN classifier results class.")]
[ToolboxItem( false )]
public class KNearestNeighborResult : Vcl.VclGenericObjectListProperty<KNearestNeighborResultItem>
{
	static KNearestNeighborResult()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILKNearestNeighborResult", "Ixvotix.IntelligenceLab.KNearestNeighborResult" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	[Browsable( false )]
	[Description("The majority count.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int MajorityCount
	{
		get
		{
			// MajorityCount and ResultClass are read from the native object on every access.
			return Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResult.ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_MajorityCount(  Get_Own_Handle() );
		}
	}
	
	[Browsable( false )]
	[Description("Result class.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual double ResultClass
	{
		get
		{
			return Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResult.ILKNearestNeighbor_o_TILKNearestNeighborResult_o_GetProperty_o_ResultClass(  Get_Own_Handle() );
		}
	}
	
	public  KNearestNeighborResult(){}
	public  KNearestNeighborResult( Vcl.IVclContainer container ) : base( container ){}
	public  KNearestNeighborResult( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){}
	public  KNearestNeighborResult( Vcl.IVclContainer container, string property_name, KNearestNeighborResult other ) : base( container, property_name, other ){}
	public  KNearestNeighborResult( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ){}
	public  KNearestNeighborResult( Vcl.IVclContainer container, IntPtr handle, KNearestNeighborResult other ) : base( container, handle, other )
	{}
	
	public KNearestNeighborResult( IntPtr handle ) : base( handle ){}
	
}
[Description("KNN classifier single result structure.")]
[ToolboxItem( false )]
public class KNearestNeighborResultItem : Vcl.VclProperty
{
	static KNearestNeighborResultItem()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILKNearestNeighborResultItem", "Ixvotix.IntelligenceLab.KNearestNeighborResultItem" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// Rebuilds the neuron wrapper from the current native handle. The old child is detached first.
	/// The new wrapper is built from the native neuron pointer with the old one as its template.
	/// Only after the swap is the old wrapper disposed, so it is still valid while it is copied
	/// from. With a zero handle the existing wrapper is kept.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr handle = Get_Own_Handle();
		if( handle != IntPtr.Zero )
		{
			KNearestNeighborNeuron Old__m_VCL_Neuron = __m_VCL_Neuron ;
			Remove_VCL_Child(Old__m_VCL_Neuron);
			KNearestNeighborNeuron New__m_VCL_Neuron;
			New__m_VCL_Neuron = new KNearestNeighborNeuron( this, Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResultItem.ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Neuron( handle ), __m_VCL_Neuron );
			__m_VCL_Neuron = New__m_VCL_Neuron ;
			Vcl.VclProperty.DisposeElement( ref Old__m_VCL_Neuron );
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	/// <summary>
	/// Owned child wrapper. Every constructor creates it through _VCL_InitMembers,
	/// VCL_PopulateFromStorage replaces it, and __INT_Disposed releases it.
	/// </summary>
	private KNearestNeighborNeuron __m_VCL_Neuron;
	[Description("The neuron that generated the result")]
	[Browsable( false )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual KNearestNeighborNeuron Neuron
	{
		get
		{
			return __m_VCL_Neuron;
		}
	}
	
	[Browsable( false )]
	[Description("The distance from the result.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual double Distance
	{
		get
		{
			// Distance is not cached; each read goes to the native item.
			return Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResultItem.ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Distance(  Get_Own_Handle() );
		}
	}
	
	/// <summary>
	/// Tears down the child neuron's storage before this item's own storage.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Neuron.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// Picks one of four ways to build the neuron wrapper. With a handle, the wrapper is bound to
	/// the native neuron. With other set, other.Neuron is the template. For example, other given
	/// and handle zero gives an unbound wrapper copied from other.Neuron. container is not used
	/// here.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, KNearestNeighborResultItem other )
	{
		if( other != null )
		{
			if( Get_Own_Handle() != IntPtr.Zero )
				__m_VCL_Neuron = new KNearestNeighborNeuron( this, Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResultItem.ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Neuron( Get_Own_Handle() ), other.Neuron );
			else
				__m_VCL_Neuron = new KNearestNeighborNeuron( this, IntPtr.Zero, other.Neuron );
		}
		else
		{
			if( Get_Own_Handle() != IntPtr.Zero )
				__m_VCL_Neuron = new KNearestNeighborNeuron( this, Ixvotix.IntelligenceLab.LocalImports.KNearestNeighborResultItem.ILKNearestNeighbor_o_TILKNearestNeighborResultItem_o_GetProperty_o_Neuron( Get_Own_Handle() ) );
			else
				__m_VCL_Neuron = new KNearestNeighborNeuron( this, IntPtr.Zero );
		}
	}
	
	public  KNearestNeighborResultItem() 
	{
		_VCL_InitMembers( null, null );
	}
	
	public  KNearestNeighborResultItem( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	public  KNearestNeighborResultItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	
	public  KNearestNeighborResultItem( Vcl.IVclContainer container, string property_name, KNearestNeighborResultItem other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public  KNearestNeighborResultItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public  KNearestNeighborResultItem( Vcl.IVclContainer container, IntPtr handle, KNearestNeighborResultItem other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public KNearestNeighborResultItem( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	
	/// <summary>
	/// Finalizer path: Dispose(false) signals that it was not called from user code.
	/// </summary>
	~KNearestNeighborResultItem()
	{
		Dispose(false);
	}
	
	/// <summary>
	/// Releases the child neuron before the base disposes this item.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Neuron );
		base.__INT_Disposed(disposing);
	}
	
}
/// <summary>
/// Base classifier that saves and loads its native state through file names and persists
/// InternalData in the designer.
/// </summary>
[ToolboxItem( false )]
[Description("Basic abstract classifier class.")]
public class SimpleBasicClassifier : Ixvotix.BasicLab.InputOutputLockComponent
{
	static SimpleBasicClassifier()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILSimpleBasicClassifier", "Ixvotix.IntelligenceLab.SimpleBasicClassifier" );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// Shown to the designer serializer with a null default, so the data is written only when
	/// present; the setter goes through __VCL_SetBinaryDataProperty rather than the base setter.
	/// </summary>
	[Browsable( false )]
	[DefaultValue((string)null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}
	
	/// <summary>
	/// Does nothing in this class; overriding classes supply their own clearing.
	/// </summary>
	public virtual void Clear()
	{
	}
	
	/// <summary>
	/// The file name is passed straight to native code along with the handle, and the managed side
	/// does not check the path.
	/// </summary>
	public virtual void SaveToFile( string AFileName )
	{
		Ixvotix.IntelligenceLab.LocalImports.SimpleBasicClassifier.ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_SaveToFile_o_String(this.Get_Own_Handle(), AFileName);
	}
	
	public virtual void LoadFromFile( string AFileName )
	{
		Ixvotix.IntelligenceLab.LocalImports.SimpleBasicClassifier.ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_LoadFromFile_o_String(this.Get_Own_Handle(), AFileName);
	}
	
		/// <summary>
		/// Parameterless path: passes from_default as true and initializes defaults with both flags
		/// false.
		/// </summary>
		public SimpleBasicClassifier() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false , false);
		}
		
		public  SimpleBasicClassifier( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// The counter is raised only around default initialization and restored afterwards, so
			// its value is the same once the constructor returns.
			m_InUpdate ++;
			_VCL_InitializeDefaults( ( root != null ), false);
			m_InUpdate --;
		}
		
		public  SimpleBasicClassifier( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			// Defaults are treated as designer-hosted only when a container is actually supplied.
			_VCL_InitializeDefaults( ( container != null ), false);
			m_InUpdate --;
		}
		
		public SimpleBasicClassifier( bool FormInitSection ):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}
		
		public SimpleBasicClassifier( System.ComponentModel.IComponent root, bool FormInitSection ):base( null, root, false )
		{
			// This overload raises m_InLayerUpdate around initialization instead of m_InUpdate,
			// and FormInitSection is not passed on.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( ( root != null ), false);
			m_InLayerUpdate --;
		}
		
		/// <summary>
		/// Lets subclasses choose the container, root and from_default directly, without running
		/// default initialization here.
		/// </summary>
		protected SimpleBasicClassifier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ){}
}}}
