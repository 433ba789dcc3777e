/*
 * Exposes a native target-finding component as a managed designer component. Each tuning property
 * is forwarded to the native instance through P/Invoke getters and setters, keyed by the
 * component's own handle. While no native handle exists, property writes are kept in a temporary
 * buffer, and VCL_PopulateFromStorage later replays them onto the instance once a handle is
 * present. The TargetsFound event, OutputPin and RefineCorners child are built in
 * _VCL_InitializeDefaults and torn down in __INT_Disposed. Mode is hidden from designer
 * serialization and instead travels through GetEnumsData and SetEnumsData.
 */
using System;
using System.ComponentModel; // [DefaultValue( ), TypeConverter( )]
using System.Drawing; // [ToolboxBitmap( )]
using Ixvotix.VisionLab.LocalImports;
using Ixvotix.VisionLab;
using Vcl;
using OpenWire;

namespace Ixvotix.VisionLab
{
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxItem(true)]
[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
[Description("Finds possible tracking targets in the image.")]
[ToolboxBitmap(typeof(LPResFinder),"Ixvotix.VisionLab.FindTargets.bmp")]
public class FindTargets : 
	QueueVisionComponent
{
	/// <summary>
	/// Source pin for detected target data. It is replaced by the OutputPin setter and by
	/// initialization, and it is unregistered and disposed on teardown.
	/// </summary>
	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	/// <summary>
	/// Pairs the managed TargetsFound delegate chain (Value) with the dispatcher (Dispatch). The
	/// dispatcher is created in _VCL_InitializeDefaults and disposed and nulled only on explicit
	/// disposal.
	/// </summary>
	Vcl.VclEventStorage< Ixvotix.VisionLab.FindTargetsNotifyEvent, Ixvotix.VisionLab.LocalImports.FindTargets.__t_VCL_OnTargetsFound> __m_VCL_OnTargetsFound;
#region Fields.Storage
	/// <summary>
	/// Buffer for property values written while no native handle exists. Each slot reports whether
	/// it was assigned, so VCL_PopulateFromStorage replays only the values that were actually set.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<uint> BlockSize;
		public Vcl.VclTmpStorage<double> MinDistance;
		public Vcl.VclTmpStorage<double> Quality;
		public Vcl.VclTmpStorage<uint> MaxCount;
		public Vcl.VclTmpStorage<Ixvotix.VisionLab.FindTargetMode> Mode;
		public Vcl.VclTmpStorage<double> HarrisCoeficient;
	}
	
#endregion
#region Event Dispatchers
	/// <summary>
	/// Runs once, before first use of the type, and maps the native class name to this managed
	/// type.
	/// </summary>
	static FindTargets()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLFindTargets", "Ixvotix.VisionLab.FindTargets" );
	}
	
	/// <summary>
	/// Has an empty body; calling it forces the static constructor above to run.
	/// </summary>
	public new static void ____ForceInit____()
	{
	}
	
#endregion
#region Properties

	/// <summary>
	/// Non-null while values are buffered. Every property getter and setter checks it first, so
	/// while it exists, reads and writes go to it even if a handle is present.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Snapshots current values into a fresh buffer. The getters are read before the buffer is
	/// stored in the field, so with a handle they still return native values; without a handle the
	/// buffer starts with nothing assigned. An existing buffer is left unchanged.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			FindTargets.__T_VCL_TMP_STORAGE__ NewStorage = new FindTargets.__T_VCL_TMP_STORAGE__( );
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				NewStorage.BlockSize.Set( BlockSize );
				NewStorage.MinDistance.Set( MinDistance );
				NewStorage.Quality.Set( Quality );
				NewStorage.MaxCount.Set( MaxCount );
				NewStorage.Mode.Set( Mode );
				NewStorage.HarrisCoeficient.Set( HarrisCoeficient );
			}

			__VCL_TMP_Storage__ = NewStorage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	/// <summary>
	/// Replays buffered values onto the native instance. If there is no handle, nothing happens and
	/// the buffer is kept for later.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = this.Get_Own_Handle();
		if( Handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				Ixvotix.VisionLab.FindTargets.__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// The field is cleared before the setters run. Each setter then sees a handle and
				// no buffer, so it calls the native setter instead of writing back into the
				// buffer.
				__VCL_TMP_Storage__ = null;
				{
					// Unassigned slots are skipped, so native values for those properties stay as
					// they are.
					if( TempStorage.BlockSize.IsAssigned() )
						BlockSize = TempStorage.BlockSize.Get();
		
					if( TempStorage.MinDistance.IsAssigned() )
						MinDistance = TempStorage.MinDistance.Get();
		
					if( TempStorage.Quality.IsAssigned() )
						Quality = TempStorage.Quality.Get();
		
					if( TempStorage.MaxCount.IsAssigned() )
						MaxCount = TempStorage.MaxCount.Get();
		
					if( TempStorage.Mode.IsAssigned() )
						Mode = TempStorage.Mode.Get();
		
					if( TempStorage.HarrisCoeficient.IsAssigned() )
						HarrisCoeficient = TempStorage.HarrisCoeficient.Get();
				}
			}
			
			// Hands the current delegate chain and the now valid handle to the dispatcher. This
			// runs whether or not a buffer existed.
			__m_VCL_OnTargetsFound.Dispatch.CheckReff( Handle, __m_VCL_OnTargetsFound.Value );
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	/// <summary>
	/// Occurs when targets are detected.
	/// </summary>
	[Description("Occurs when targets are detected.")]
	public event Ixvotix.VisionLab.FindTargetsNotifyEvent TargetsFound
	{
		add
		{
			// The handler is first combined into the chain, and the combined delegate is then
			// passed to the dispatcher. The handle passed may be zero if no native instance exists
			// yet.
			__m_VCL_OnTargetsFound.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnTargetsFound.Value += value );
		}
		remove
		{
			// Mirrors add: the handler is removed from the chain before the dispatcher sees what
			// remains.
			__m_VCL_OnTargetsFound.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnTargetsFound.Value -= value );
		}
	}

	/// <summary>
	/// The detected targets data output pin of the component.
	/// </summary>
	[Category("OpenWire")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Description("The detected targets data output pin of the component.")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}
		set
		{
			// The assigned pin is not stored itself; it is wrapped in a new SourcePin owned by
			// this component, and that wrapper is what gets registered.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );

		}
	}

	/// <summary>
	/// Child settings object, replaced as a whole by its setter and by initialization.
	/// </summary>
	Ixvotix.VisionLab.RefineCorners __m_VCL_RefineCorners;

	/// <summary>
	/// How the corners will be refined.
	/// </summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("How the corners will be refined.")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual Ixvotix.VisionLab.RefineCorners RefineCorners
	{
		get
		{
			return __m_VCL_RefineCorners;
		}
		set
		{
			// The old child is detached and held in a local variable, so it is disposed only after
			// the replacement built from the assigned value is in place.
			IDisposable VCL_TEMP_DISP_OBJ = __m_VCL_RefineCorners;
			Remove_VCL_Child( __m_VCL_RefineCorners );
			__m_VCL_RefineCorners = new Ixvotix.VisionLab.RefineCorners( this, "RefineCorners", value );
			Vcl.VclProperty.DisposeElement< IDisposable >( ref VCL_TEMP_DISP_OBJ );
		}
	}

	/// <summary>
	/// Size of the averaging Neighborhood block for each point.
	/// </summary>
	[DefaultValue(3)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Size of the averaging Neighborhood block for each point.")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual uint BlockSize
	{
		get
		{ 
			return __VCL_Getter_BlockSize( 3 );
		}
		set
		{
			// The first write with no handle creates the buffer. Later writes go to the buffer
			// while it exists, even after a handle appears, until VCL_PopulateFromStorage clears
			// it. MinDistance, Quality, MaxCount, Mode and HarrisCoeficient follow the same
			// pattern.
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.BlockSize.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_BlockSize( Get_Own_Handle(), value );
		}
	}
	
	/// <summary>
	/// Resolves in order: buffered value, then native value, then the caller's default. With
	/// neither a buffer nor a handle, BlockSize reads 3.
	/// </summary>
	protected uint __VCL_Getter_BlockSize( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.BlockSize.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_BlockSize( __VCL_Handle );
		else
			return _default_value_;
	}

	/// <summary>
	/// Minimum possible Euclidian distance between returned corners.
	/// </summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Minimum possible Euclidian distance between returned corners.")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual double MinDistance
	{
		get
		{ 
			// The default of 0 applies only when there is neither a buffer nor a handle. Unlike
			// BlockSize, this property has no DefaultValue attribute.
			return __VCL_Getter_MinDistance( 0D );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.MinDistance.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_MinDistance( Get_Own_Handle(), value );
		}
	}
	
	protected double __VCL_Getter_MinDistance( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.MinDistance.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_MinDistance( __VCL_Handle );
		else
			return _default_value_;
	}

	/// <summary>
	/// Minimal accepted quality of image corners.
	/// </summary>
	[Description("Minimal accepted quality of image corners.")]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual double Quality
	{
		get
		{ 
			return __VCL_Getter_Quality( 0D );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Quality.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_Quality( Get_Own_Handle(), value );
		}
	}
	
	protected double __VCL_Getter_Quality( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Quality.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_Quality( __VCL_Handle );
		else
			return _default_value_;
	}

	/// <summary>
	/// Maximum count of targets to be detected.
	/// </summary>
	[DefaultValue(500)]
	[Description("Maximum count of targets to be detected.")]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual uint MaxCount
	{
		get
		{ 
			// With no buffer and no native instance, MaxCount reads 500, which matches its
			// DefaultValue attribute.
			return __VCL_Getter_MaxCount( 500 );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.MaxCount.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_MaxCount( Get_Own_Handle(), value );
		}
	}
	
	protected uint __VCL_Getter_MaxCount( uint _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.MaxCount.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_MaxCount( __VCL_Handle );
		else
			return _default_value_;
	}

	/// <summary>
	/// Find target mode.
	/// </summary>
	[DefaultValue(Ixvotix.VisionLab.FindTargetMode.MinEigenVal)]
	[Description("Find target mode.")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Ixvotix.VisionLab.FindTargetMode Mode
	{
		// Mode is hidden from designer serialization; its value is written as the first entry of
		// GetEnumsData and read back by SetEnumsData.
		get
		{ 
			return __VCL_Getter_Mode( Ixvotix.VisionLab.FindTargetMode.MinEigenVal );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
	
	protected Ixvotix.VisionLab.FindTargetMode __VCL_Getter_Mode( Ixvotix.VisionLab.FindTargetMode _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Mode.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_Mode( __VCL_Handle );
		else
			return _default_value_;
	}

	/// <summary>
	/// Free parameter of Harris detector; used only if Harris detection is specified.
	/// </summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Free parameter of Harris detector; used only if Harris detection is specified.")]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual double HarrisCoeficient
	{
		get
		{ 
			return __VCL_Getter_HarrisCoeficient( 0D );
		}
		set
		{
			// This value is stored and forwarded whatever Mode is; nothing here checks Mode.
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new FindTargets.__T_VCL_TMP_STORAGE__( );

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.HarrisCoeficient.Set( value );
				return;
			}
			
			Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_SetProperty_o_HarrisCoeficient( Get_Own_Handle(), value );
		}
	}
	
	protected double __VCL_Getter_HarrisCoeficient( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.HarrisCoeficient.Get();
			
		System.IntPtr __VCL_Handle = Get_Own_Handle();
		if( __VCL_Handle != System.IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.FindTargets.VLFindTargets_o_TVLFindTargets_o_GetProperty_o_HarrisCoeficient( __VCL_Handle );
		else
			return _default_value_;
	}

#endregion //Properties

	/// <summary>
	/// Binary blob visible to the designer. Reads come from the base class; writes go through
	/// __VCL_SetBinaryDataProperty.
	/// </summary>
	[DefaultValue( (string)null )]
	[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[Browsable( false )]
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
	/// Builds an array laid out as Mode followed by the parent's entries. For example, Mode 2 with
	/// parent [1, 0] yields [2, 1, 0]. With no parent data and Mode 0 it returns null, meaning
	/// nothing to store. A non-null parent array, even an empty one, always yields an array, e.g.
	/// [0].
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] ParentEnums = base.GetEnumsData();
		
		int Size = 1;
		if( ParentEnums != null )
			Size += ParentEnums.Length;
		int[] Result = new int[ Size ];
			
		bool Empty = true;
		
		Result[ 0 ] = (int)( Mode );
		if( (int)( Mode ) != 0 )
			Empty = false;
		
		if( ParentEnums == null )
		{
			if( Empty )
				return null; // No need to put any data
		}
		else
			for( int i = 0; i < ParentEnums.Length; ++i )
				Result[ i + 1 ] = ParentEnums[ i ];
					
		return Result;
	}
	
	/// <summary>
	/// Reads one entry at start_index into Mode, then lets the base read from the next index,
	/// matching the GetEnumsData layout. For example, [2, 1, 0] from index 0 sets Mode to 2 and the
	/// base starts at index 1. If start_index is past the end, neither Mode nor the base changes.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return; // No Enums Data

		Mode = (Ixvotix.VisionLab.FindTargetMode)( enums[ start_index ] );
		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// Registers this component's pin before the base registers its own; unregistration below uses
	/// the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		base._VCL_RegisterPins();
	}
	
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		base._VCL_UnRegisterPins();
	}
	
	/// <summary>
	/// Discards buffered values without applying them, then does the same for the RefineCorners
	/// child and the base.
	/// </summary>
	public override void VCL_DestroyIntStorge() 
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_RefineCorners.VCL_DestroyIntStorge();
		
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. Otherwise it reinitializes the native side and,
	/// unless called from a range add, drops any leftover buffer.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange)
			{
					this.VCL_DestroyIntStorge();
			}
		}
	}
	
	
	/// <summary>
	/// Passes true as the base's last argument and initializes immediately.
	/// </summary>
	public FindTargets( ) : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public FindTargets( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// m_InUpdate is raised around initialization, so OpenVcl gets false as its third argument
		// unless m_FromDesignMode is set. For example, m_FromDesignMode false and m_InUpdate 1
		// gives false || false = false.
		++m_InUpdate;
		_VCL_InitializeDefaults( ( root != null ), false );
		--m_InUpdate;
	}

	public FindTargets( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( ( container != null ), false );
		--m_InUpdate;
	}

	/// <summary>
	/// Passes the FormInitSection flag straight through to initialization.
	/// </summary>
	public FindTargets( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public FindTargets( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false  )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument stays true
		// when m_InUpdate is otherwise zero. The init-section flag passed on is root != null.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( ( root != null ), false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Performs no initialization of its own; it leaves that to the caller.
	/// </summary>
	protected FindTargets( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static private System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The package is loaded first; the handle it returns is not used here.
		_LoadVCLLibrary_();

		if( !Opened )
			OpenVcl( "TVLFindTargets", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );

		// Passes Opened as true, because the native object has just been opened here.
		base._VCL_InitializeDefaults( FormInitSection, true );

		// The dispatcher is created after base setup, once the native object exists.
		__m_VCL_OnTargetsFound.Dispatch = new Ixvotix.VisionLab.LocalImports.FindTargets.__t_VCL_OnTargetsFound( this );

		// Same replace-then-dispose order as the RefineCorners setter, but with a default child.
		IDisposable VCL_TEMP_DISP_OBJ = __m_VCL_RefineCorners;
		Remove_VCL_Child( __m_VCL_RefineCorners );
		__m_VCL_RefineCorners = new Ixvotix.VisionLab.RefineCorners( this, "RefineCorners" );
		Vcl.VclProperty.DisposeElement< IDisposable >( ref VCL_TEMP_DISP_OBJ );

		// The pin is created last and registered immediately.
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );

	}
	
	~FindTargets()
	{
		// The finalizer path passes false, so the event dispatcher cleanup below is skipped.
		this.Dispose( false );
	}
		
	protected override void __INT_Disposed( bool disposing )
	{
		// The dispatcher is cleared and disposed only on explicit disposal, since other managed
		// objects may already be finalized when the finalizer runs.
		if( disposing )
		{
		System.IntPtr this_VCL_Handle = this.Get_Own_Handle();
		__m_VCL_OnTargetsFound.Dispatch.ClearReff( this_VCL_Handle );

		((Vcl.BasicDisposable)__m_VCL_OnTargetsFound.Dispatch).Dispose();
		__m_VCL_OnTargetsFound.Dispatch = null;

		}
		// Runs on both disposal paths: the pin is unregistered before it is disposed, and the base
		// is called last.
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		Vcl.VclProperty.DisposeElement< Ixvotix.VisionLab.RefineCorners >( ref __m_VCL_RefineCorners );
		Vcl.VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >( ref __m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}
};
}
