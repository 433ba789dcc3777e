namespace Ixvotix.SignalLab
{
	/// <summary>
	///  Abstract base class for generators.
	///</summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for generators." )]
	public class BasicCommonGen : Vcl.VclComponent
	{
		static BasicCommonGen()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicCommonGen", "Ixvotix.SignalLab.BasicCommonGen" );
		}

		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					tmp.Enabled.Set(Enabled);
					tmp.PumpPriority.Set(PumpPriority);
					tmp.ClockSource.Set(ClockSource);
				}

				__VCL_TMP_Storage__ = tmp;

			}

			base.VCL_PopulateStorage( InvalidateHandle );

		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr OwnObject = Get_Own_Handle();
			if( OwnObject != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( tmp.Enabled.IsAssigned() )
					{
						Enabled = tmp.Enabled.Get();
					}

					if( tmp.PumpPriority.IsAssigned() )
					{
						PumpPriority = tmp.PumpPriority.Get();
					}

					if( tmp.ClockSource.IsAssigned() )
					{
						ClockSource = tmp.ClockSource.Get();
					}

				}

				__m_VCL_OnStop.Dispatch.CheckReff( OwnObject, __m_VCL_OnStop.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		Vcl.VclEventStorage< System.EventHandler, LocalImports.BasicCommonGen.__t_VCL_OnStop > __m_VCL_OnStop;
		[ System.ComponentModel.Description( "Occurs when the data pumping stops." ) ]
		public event System.EventHandler Stopped
		{
			add
			{
				__m_VCL_OnStop.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnStop.Value, value );
				__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
			remove
			{
				__m_VCL_OnStop.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnStop.Value, value );
				__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}

		}

		OpenWire.Proxy.SinkPin __m_VCL_ClockPin;
		[ System.ComponentModel.Description( "The Clock Input Pin of the component." ) ]
		[ System.ComponentModel.Browsable( true )][ System.ComponentModel.Category( "OpenWire" ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin ClockPin
		{
			get { return __m_VCL_ClockPin; }
			set
			{
				OpenWire.Proxy.SinkPin ___VCL_OldValue = __m_VCL_ClockPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
				__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
				___VCL_OldValue.Dispose();
			}
		}
		/// <remark>
		///  Containes private temporary storage until the object is created in the Delphi/C++ code.
		///</remark>
		[ System.ComponentModel.Browsable( false )]
		[ System.ComponentModel.DefaultValue( null ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		public override int[] GetEnumsData()
		{
			int[] BaseData = base.GetEnumsData();
			int Length = 1;
			if(BaseData != null)
				Length += BaseData.Length;

			int[] Result = new int[ Length ];

			bool ANonDefaultFound = true;
			Result[ 0 ] = (int)ClockSource;
			if( (int)ClockSource != 0 )
				ANonDefaultFound = false;

			if(BaseData == null)
			{
				if( ANonDefaultFound )
					return null;
			}
			else
				for(int i = 0; i < BaseData.Length; ++i)
					Result[ i + 1 ] = BaseData[ i ];

			return Result;
		}

		public override void SetEnumsData(int[] enums, int start_index)
		{
			if(start_index >= enums.Length)
				return;

			ClockSource = (ClockSource) enums[ start_index ];
			base.SetEnumsData(enums, start_index + 1);
		}


		/** Registers all of the component's pins with OPenWire.*/
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );

			base._VCL_RegisterPins();
		}

		/** Removes all of the component's pins from OpenWire network.*/
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );

			base._VCL_UnRegisterPins();
		}


		/// <summary>
		///  Obligles the component to instantly pump one sample of data if it is enabled.
		///</summary>
		public void Pump()
		{
			LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Pump( Get_Own_Handle() );
		}

		/// <summary>
		///  Sets the Enabled property to true, and starts data pumping.
		///</summary>
		public void Start()
		{
			LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Start( Get_Own_Handle() );
		}

		/// <summary>
		///  Sets the Enabled property to false, and stops data pumping.
		///</summary>
		public void Stop()
		{
			LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Stop( Get_Own_Handle() );
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/** Standard constructor that accepts no arguments.*/
		public BasicCommonGen() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/** Standard constructor that accepts an owner parameter.
		  * @param root Logical owner of the component.
		**/
		public BasicCommonGen( System.ComponentModel.IComponent root) : base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			-- m_InUpdate;
		}

		/** Standard constructor that accepts a container parameter.*/
		public BasicCommonGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( !( container == null ), false );
			-- m_InUpdate;
		}

		/** Constructor that accepts a single Boolean parameter indicating whether the component's properties 
		  * should be initialized to their default values within the constructor.
		  * @param FormInitSection If true, properties are set to their default values.
		**/
		public BasicCommonGen( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/** Constructor that accepts an owner and a sinle Boolean parameter indicating whether the component's properties 
		  * should be initialized to their default values within the constructor.
		  * @param root The owner of the current component and the other subcomponents, if any.
		  * @param FormInitSection If true, properties are set to their default values.
		**/
		public BasicCommonGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			-- m_InLayerUpdate;
		}

		protected BasicCommonGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/** Initializes the default values of the component.
		  * @param FormInitSection If true, properties are set to their default values.
		  * @param Opened The component has already been loaded.
		**/
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnStop.Dispatch = new LocalImports.BasicCommonGen.__t_VCL_OnStop( this );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
			__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );

		}
	
		/** BasicCommonGen default destructor*/
		~BasicCommonGen()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				System.IntPtr OwnHandle = Get_Own_Handle();
                __m_VCL_OnStop.Dispatch.ClearReff( OwnHandle );
                __m_VCL_OnStop.Dispatch.Dispose();
                __m_VCL_OnStop.Dispatch = null;

			}

			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
			__m_VCL_ClockPin.Dispose();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );

			base.__INT_Disposed( disposing );
		}
 
		/// <remark>
		///  Containes temporary storage for a non-existing component.
		///</remark>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
			public Vcl.VclTmpStorage<uint> PumpPriority;
			public Vcl.VclTmpStorage<ClockSource> ClockSource;
		}

		/// <remark>
		///  For Internal Use Only!<br />
		///  Containes temporary Storage which is assigned when the component is about to be destroyed.
		///</remark>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[ System.ComponentModel.DefaultValue( true ) ]
		[ System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[ System.ComponentModel.Description( "Enables/Disables the generator." ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual bool Enabled
		{
			get { return __VCL_Getter_Enabled( true ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value  );
				else
				 	LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_Enabled( Get_Own_Handle() , value ); 
			}
		}
		/// <summary>
		///  Retrieve the value of Enabled property or the default value if not assigned.
		///</summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_Enabled( Get_Own_Handle() );

			return _default_value_;
		}

		[ System.ComponentModel.DefaultValue( 0 ) ]
		[ System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[ System.ComponentModel.Description( "Specifies the priority of the component as a pump." ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual uint PumpPriority
		{
			get { return __VCL_Getter_PumpPriority( 0 ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.PumpPriority.Set( value  );
				else
				 	LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_PumpPriority( Get_Own_Handle() , value ); 
			}
		}
		/// <summary>
		///  Retrieve the value of PumpPriority property or the default value if not assigned.
		///</summary>
		protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.PumpPriority.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_PumpPriority( Get_Own_Handle() );

			return _default_value_;
		}

		[ System.ComponentModel.DefaultValue( ClockSource.Auto ) ]
		[ System.ComponentModel.Browsable( true )]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[ System.ComponentModel.Description( "Specifies the clock source - internal or external." ) ]
		public virtual ClockSource ClockSource
		{
			get { return __VCL_Getter_ClockSource( ClockSource.Auto ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ClockSource.Set( value  );
				else
				 	LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockSource( Get_Own_Handle() , value ); 
			}
		}
		/// <summary>
		///  Retrieve the value of ClockSource property or the default value if not assigned.
		///</summary>
		protected ClockSource __VCL_Getter_ClockSource( ClockSource _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ClockSource.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicCommonGen.SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockSource( Get_Own_Handle() );

			return _default_value_;
		}


	}
}
