/*
 * Exposes a component opened under the name TVLChamferMatchingContour and reached through its own
 * handle, with an output pin, a matched-objects event, five child settings objects and three
 * scalar settings. StepX, StepY and Truncate are read and written through imported accessors while
 * a handle exists. While there is no handle, or while temporary storage is held, they go to that
 * storage instead. VCL_PopulateStorage snapshots the values into storage, and
 * VCL_PopulateFromStorage writes the assigned ones back once a handle exists, so the two belong in
 * that order around any period without a handle. _VCL_InitializeDefaults, called from every public
 * constructor and from MakeVCLInstance, opens the component and rebuilds the pin, event dispatcher
 * and child objects that __INT_Disposed later releases.
 */
namespace Ixvotix.VisionLab
{
	[System.ComponentModel.ToolboxItem( true )]
	[System.ComponentModel.Description( "Finds contours in the image using Chamfer Contour Matching." )]
	[System.ComponentModel.Designer( "Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design" )]
	[System.Drawing.ToolboxBitmap(typeof( LPResFinder ), @"Ixvotix.VisionLab.ChamferMatchingContour.bmp")]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	public class ChamferMatchingContour : Ixvotix.VisionLab.QueueVisionComponent
	{
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>
		/// Holds the combined handler delegate together with a dispatcher object that links that
		/// delegate to the component handle.
		/// </summary>
		private Vcl.VclEventStorage<ChamferMatchEvent, Ixvotix.VisionLab.LocalImports.ChamferMatchingContour.__t_VCL_OnMatchedObjects> __m_VCL_OnMatchedObjects;
		/// <summary>
		/// Pending scalar values; while non-null, every write to StepX, StepY or Truncate lands
		/// here instead of going to the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private ChamferScales __m_VCL_Scales;
		private ChamferAngles __m_VCL_Angles;
		private ChamferOrientation __m_VCL_Orientation;
		private ChamferMatchSettings __m_VCL_Match;
		private ChamferTemplateCollection __m_VCL_Templates;

		static ChamferMatchingContour()
		{
			// Maps the name later passed to OpenVcl to this .NET type name; as a static
			// constructor it runs once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferMatchingContour", "Ixvotix.VisionLab.ChamferMatchingContour" );
		}

		/// <summary>
		/// Has no body; calling it only forces the static constructor, and with it the name
		/// registration, to run.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}

		[ System.ComponentModel.Description( "Occurs when contours are matched." ) ]
		public event ChamferMatchEvent MatchedObjects
		{
			add
			{
				// The whole combined delegate, not just the added handler, is handed to the
				// dispatcher, so it always receives the current invocation list.
				__m_VCL_OnMatchedObjects.Value = (ChamferMatchEvent)System.Delegate.Combine( __m_VCL_OnMatchedObjects.Value, value );
				__m_VCL_OnMatchedObjects.Dispatch.AddReff( Get_Own_Handle(),  __m_VCL_OnMatchedObjects.Value  );
			}
			remove
			{
				// Delegate.Remove yields null once the last handler is gone, so RemoveReff can
				// receive null here.
				__m_VCL_OnMatchedObjects.Value = (ChamferMatchEvent)System.Delegate.Remove( __m_VCL_OnMatchedObjects.Value, value );
				__m_VCL_OnMatchedObjects.Dispatch.RemoveReff( Get_Own_Handle(),  __m_VCL_OnMatchedObjects.Value  );
			}
		}

		/// <summary>
		/// True from the first handle-less write or snapshot until VCL_PopulateFromStorage or
		/// VCL_DestroyIntStorge clears the storage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage is kept as is, so a second call does not overwrite values that
			// are still pending.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
				// Current values can only be read back through a live handle; without one the new
				// storage starts with no value assigned.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					LocalStorage.StepX.Set( StepX );
					LocalStorage.StepY.Set( StepY );
					LocalStorage.Truncate.Set( Truncate );
				}

				__VCL_TMP_Storage__ = LocalStorage;
			}
		
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LocalHandle = Get_Own_Handle();
			if( LocalHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var LocalStorage = __VCL_TMP_Storage__;
					// The field is cleared before the setters run. While it is non-null, each
					// setter writes into storage and returns, so leaving it set would store the
					// values again instead of passing them to the handle.
					__VCL_TMP_Storage__ = null;
					// Only values that were actually assigned are written back; the others keep
					// whatever the handle already holds.
					if( LocalStorage.StepX.IsAssigned())
						StepX = LocalStorage.StepX.Get();
					if( LocalStorage.StepY.IsAssigned())
						StepY = LocalStorage.StepY.Get();
					if( LocalStorage.Truncate.IsAssigned())
						Truncate = LocalStorage.Truncate.Get();
				}

				// Hands the current handler list to the dispatcher again with the handle, after
				// the stored values have been applied.
				__m_VCL_OnMatchedObjects.Dispatch.CheckReff( LocalHandle,  __m_VCL_OnMatchedObjects.Value  );
			}

			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.Description( "The matched contours data output pin of the component." )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}

			set
			{
				// Assigning wraps the given value in a new SourcePin named OutputPin and registers
				// that new pin.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}


		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the range of scales of the contour matching.")]
		virtual public ChamferScales Scales
		{
			get
			{
				return __m_VCL_Scales;
			}
			set
			{
				// The old object is set aside and disposed only after the replacement has been
				// built from value. Assigning the current object to itself therefore still copies
				// from a live instance. Angles, Orientation, Match and Templates follow the same
				// order.
				System.IDisposable tmp__temp = __m_VCL_Scales;
				Remove_VCL_Child( __m_VCL_Scales );
				__m_VCL_Scales = new ChamferScales( this, "Scales", value );
				Vcl.VclProperty.DisposeElement( ref tmp__temp );
			}
		}


		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the range of angles of the contour matching.")]
		virtual public ChamferAngles Angles
		{
			get
			{
				return __m_VCL_Angles;
			}
			set
			{
				System.IDisposable tmp__temp = __m_VCL_Angles;
				Remove_VCL_Child( __m_VCL_Angles );
				__m_VCL_Angles = new ChamferAngles( this, "Angles", value );
				Vcl.VclProperty.DisposeElement( ref tmp__temp );
			}
		}


		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the way the orientation is weighted in the match.")]
		virtual public ChamferOrientation Orientation
		{
			get
			{
				return __m_VCL_Orientation;
			}
			set
			{
				System.IDisposable tmp__temp = __m_VCL_Orientation;
				Remove_VCL_Child( __m_VCL_Orientation );
				__m_VCL_Orientation = new ChamferOrientation( this, "Orientation", value );
				Vcl.VclProperty.DisposeElement( ref tmp__temp );
			}
		}


		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the matching criteria.")]
		virtual public ChamferMatchSettings Match
		{
			get
			{
				return __m_VCL_Match;
			}
			set
			{
				System.IDisposable tmp__temp = __m_VCL_Match;
				Remove_VCL_Child( __m_VCL_Match );
				__m_VCL_Match = new ChamferMatchSettings( this, "Match", value );
				Vcl.VclProperty.DisposeElement( ref tmp__temp );
			}
		}


		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
		[System.ComponentModel.Description( "Collection of templates to be matched with the contours in the image." )]
		[System.ComponentModel.Browsable(true)]
		virtual public ChamferTemplateCollection Templates
		{
			get
			{
				return __m_VCL_Templates;
			}

			set
			{
				System.IDisposable tmp__temp = __m_VCL_Templates;
				Remove_VCL_Child( __m_VCL_Templates );
				__m_VCL_Templates = new ChamferTemplateCollection( this, "Templates", value );
				Vcl.VclProperty.DisposeElement( ref tmp__temp );
			}
		}


		[System.ComponentModel.DefaultValue( 3 )]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the X step of the contour matching.")]
		virtual public int StepX
		{
			get
			{
				return __VCL_Getter_StepX();
			}
			set
			{
				// With no handle, the first write creates the storage. From then on every write
				// lands there, even if a handle appears in the meantime, until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorge clears it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.ChamferMatchingContour.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StepX.Set( value );
					return;
				}

				LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepX( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Reads in priority order: pending storage, then the default when there is no handle, then
		/// the imported getter. Example: a new instance with no handle and no writes returns 3,
		/// matching DefaultValue; after StepX = 5 with no handle, it returns 5 from storage.
		/// </summary>
		protected int __VCL_Getter_StepX( int _default_value_ = 3 )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.StepX.Get();
			if( Get_Own_Handle() == System.IntPtr.Zero )
				return _default_value_;
			else
				return LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepX( Get_Own_Handle() );
		}


		[System.ComponentModel.DefaultValue( 3 )]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the Y step of the contour matching.")]
		virtual public int StepY
		{
			get
			{
				return __VCL_Getter_StepY();
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.ChamferMatchingContour.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StepY.Set( value );
					return;
				}

				LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepY( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Same lookup order as StepX, with the same default of 3.
		/// </summary>
		protected int __VCL_Getter_StepY( int _default_value_ = 3 )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.StepY.Get();
			if( Get_Own_Handle() == System.IntPtr.Zero )
				return _default_value_;
			else
				return LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepY( Get_Own_Handle() );
		}


		[System.ComponentModel.Description("Specifies the maximal distance value.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		virtual public float Truncate
		{
			get
			{
				return __VCL_Getter_Truncate();
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.ChamferMatchingContour.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Truncate.Set( value );
					return;
				}

				LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Truncate( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// The default here is 0f; unlike StepX and StepY, Truncate carries no DefaultValue
		/// attribute.
		/// </summary>
		protected float __VCL_Getter_Truncate( float _default_value_ = 0f )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Truncate.Get();
			if( Get_Own_Handle() == System.IntPtr.Zero )
				return _default_value_;
			else
				return LocalImports.ChamferMatchingContour.VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Truncate( Get_Own_Handle() );
		}

		/// <summary>
		/// This component's own pin is registered before the base class's pins; unregistration
		/// below follows the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Discards any pending StepX, StepY or Truncate values without applying them, then asks
		/// each child settings object to drop its own storage. It relies on all five children
		/// existing, which _VCL_InitializeDefaults ensures.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_Scales.VCL_DestroyIntStorge();
			__m_VCL_Angles.VCL_DestroyIntStorge();
			__m_VCL_Orientation.VCL_DestroyIntStorge();
			__m_VCL_Match.VCL_DestroyIntStorge();
			__m_VCL_Templates.VCL_DestroyIntStorge();
			
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes and, unless called
		/// for AddRange, also drops pending storage, so values stored before this call are not
		/// applied afterwards.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// Passes from_default true to the base and initializes without raising m_InUpdate.
		/// </summary>
		public ChamferMatchingContour() : base((System.ComponentModel.IContainer)null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ChamferMatchingContour( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// Raising m_InUpdate makes the m_InUpdate == 0 test inside _VCL_InitializeDefaults
			// false, so the flag passed to OpenVcl then depends only on m_FromDesignMode.
			++ m_InUpdate; 

			_VCL_InitializeDefaults( root != null, false );

			-- m_InUpdate; 
		}
		
		public ChamferMatchingContour( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++ m_InUpdate; 

			_VCL_InitializeDefaults( container != null, false );

			-- m_InUpdate;
		}

		public ChamferMatchingContour( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ChamferMatchingContour( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// Raises m_InLayerUpdate instead of m_InUpdate, so the m_InUpdate test in
			// _VCL_InitializeDefaults is unaffected by this constructor.
			++ m_InLayerUpdate; 

			_VCL_InitializeDefaults(  root != null, false );

			-- m_InLayerUpdate; 
		}
		
		/// <summary>
		/// Performs no initialization, so the object has no pin, dispatcher or child objects until
		/// _VCL_InitializeDefaults is called.
		/// </summary>
		protected ChamferMatchingContour( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return global::Ixvotix.VisionLab.Package.Get_Package();
		}

		/// <summary>
		/// Opened true skips OpenVcl; this method always passes true to the base version once the
		/// component has been opened here or was already open.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			// The third argument is true in design mode or when no update is in progress.
			if( !Opened )
				OpenVcl( "TVLChamferMatchingContour", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnMatchedObjects.Dispatch = new Ixvotix.VisionLab.LocalImports.ChamferMatchingContour.__t_VCL_OnMatchedObjects( this );
			
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, @"OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			// Each child is released before being rebuilt, so a repeated call, for example from
			// MakeVCLInstance, replaces the earlier instances rather than leaving them behind.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Scales );
			__m_VCL_Scales = new ChamferScales( this, @"Scales" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Angles );
			__m_VCL_Angles = new ChamferAngles( this, @"Angles" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Orientation );
			__m_VCL_Orientation = new ChamferOrientation( this, @"Orientation" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Match );
			__m_VCL_Match = new ChamferMatchSettings( this, @"Match" );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Templates );
			__m_VCL_Templates = new ChamferTemplateCollection( this, @"Templates" );
		}
		~ChamferMatchingContour()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			 // Dispatcher cleanup runs only on explicit disposal; the pin and the child objects
			 // are released on both paths, including finalization.
			 if( disposing )
			 {
				 System.IntPtr LocalHandle = Get_Own_Handle();
				 __m_VCL_OnMatchedObjects.Dispatch.ClearReff( LocalHandle );
				 __m_VCL_OnMatchedObjects.Dispatch.Dispose();
				 __m_VCL_OnMatchedObjects.Dispatch = null;
			 }

			 OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_Scales );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_Angles );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_Orientation );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_Match );
			 Vcl.VclProperty.DisposeElement( ref __m_VCL_Templates );

			 base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Each field records separately whether it was assigned, which lets
		/// VCL_PopulateFromStorage skip values that were never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> StepX;
			public Vcl.VclTmpStorage<int> StepY;
			public Vcl.VclTmpStorage<float> Truncate;
		}
	}
}
