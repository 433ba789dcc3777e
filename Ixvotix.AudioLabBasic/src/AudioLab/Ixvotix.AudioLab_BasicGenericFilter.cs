/*
 * Wraps a native filter component with a SynchronizeType setting, a read-only wave format, Started
 * and Stopped events and commands forwarded to the native side through its own handle. While the
 * handle is zero, a SynchronizeType value goes into a private temporary storage object.
 * VCL_PopulateFromStorage moves a stored value onto the native object once a handle exists and
 * hands the current handler chains to the event dispatchers. GetEnumsData and SetEnumsData put
 * this class's enum in the first slot and leave the remaining slots to the base, so the two must
 * keep the same order. Release and disposal clear, dispose and null both event dispatchers.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Base class for generic audio filters." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class BasicGenericFilter : CommonFilter
	{
		/// <summary>
		/// Each event storage pairs the managed delegate chain (Value) with a dispatcher object
		/// that the event accessors and VCL_PopulateFromStorage call with the own handle and the
		/// current chain.
		/// </summary>
		private Vcl.VclEventStorage< System.EventHandler, Ixvotix.AudioLab.LocalImports.BasicGenericFilter.__t_VCL_OnStart > __m_VCL_OnStart;
		private Vcl.VclEventStorage< System.EventHandler, Ixvotix.AudioLab.LocalImports.BasicGenericFilter.__t_VCL_OnStop > __m_VCL_OnStop;
		/// <summary>
		/// Non-null while a value is held for a zero handle, or between VCL_PopulateStorage and
		/// VCL_PopulateFromStorage; the getter and setter both consult it before the native object.
		/// </summary>
		private BasicGenericFilter.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static BasicGenericFilter()
 		{
			// Runs once per type and pairs the native class name with this managed type name in
			// the global map.
			Vcl.TGlobalMap.RegisterVclName( "TALBasicGenericFilter", "Ixvotix.AudioLab.BasicGenericFilter" );
		}
		public static void ____ForceInit____()
		{
		}
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< Ixvotix.BasicLab.SynchronizeType > SynchronizeType;
		};
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage is created only if none exists, so a value stored earlier is not
			// overwritten; with a nonzero handle the getter reads the native SynchronizeType, and
			// that value is snapshotted.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero ) 
				{
					Storage.SynchronizeType.Set( SynchronizeType );
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LV_Handle = Get_Own_Handle();
			if( LV_Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// Storage is detached before the assignment below, so the setter finds it null
					// and writes straight to the native property instead of back into storage.
					__VCL_TMP_Storage__ = null;
					if( Storage.SynchronizeType.IsAssigned() )
						 SynchronizeType = Storage.SynchronizeType.Get();
				}
				// Each dispatcher gets the handle together with the handler chain collected so
				// far, including handlers added while the handle was zero.
				__m_VCL_OnStart.Dispatch.CheckReff( LV_Handle,  __m_VCL_OnStart.Value );
				__m_VCL_OnStop.Dispatch.CheckReff( LV_Handle,  __m_VCL_OnStop.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.Description( "Occurs when the data pumping starts." )]
/* event */ public event System.EventHandler Started
		{
			add
			{
				// Combine builds the new chain first, and the dispatcher then receives the whole
				// chain, so adding the first handler and adding another take the same path.
				__m_VCL_OnStart.Value = System.Delegate.Combine( __m_VCL_OnStart.Value, value ) as System.EventHandler;
				__m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(),  __m_VCL_OnStart.Value );
			}
			remove
			{
				// After the last handler is removed the chain is null, and the dispatcher is given
				// that null chain.
				__m_VCL_OnStart.Value = System.Delegate.Remove( __m_VCL_OnStart.Value, value ) as System.EventHandler;
				__m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(),  __m_VCL_OnStart.Value );
			}
		}
		
		[System.ComponentModel.Description( "Occurs when the data pumping stops." )]
/* event */ public event System.EventHandler Stopped
		{
			add
			{
				__m_VCL_OnStop.Value = System.Delegate.Combine( __m_VCL_OnStop.Value, value ) as System.EventHandler;
				__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(),  __m_VCL_OnStop.Value );
			}
			remove
			{
				__m_VCL_OnStop.Value = System.Delegate.Remove( __m_VCL_OnStop.Value, value ) as System.EventHandler;
				__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(),  __m_VCL_OnStop.Value );
			}
		}
		
        [System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DefaultValue( Ixvotix.BasicLab.SynchronizeType.None )]
		[System.ComponentModel.Description( "Type of thread buffer synchronization." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )] 
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
		{
			get
			{
				return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.None );
			}
			set
			{
				// With a zero handle the first set creates storage; with a nonzero handle the
				// value goes to storage only while storage still exists, and otherwise straight to
				// the native property.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null ) 
				{
					 __VCL_TMP_Storage__.SynchronizeType.Set( value );
				}
				else
					Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
			}
		}
		
		protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
		{
			// Lookup order is an assigned stored value, then the native property, then the
			// supplied default; for example, with a zero handle and nothing stored, the property
			// returns SynchronizeType.None.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
				return __VCL_TMP_Storage__.SynchronizeType.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return (Ixvotix.BasicLab.SynchronizeType)( Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_GetProperty_o_SynchronizeType( Get_Own_Handle() ) );
			}
			return _default_value_;
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the current audio format." )]
		public virtual WaveFormatExtensible WaveFormat
		{
			get
			{
				return __VCL_Getter_WaveFormat();
			}
		}
		protected WaveFormatExtensible __VCL_Getter_WaveFormat()
		{

			WaveFormatExtensible LV_Result;
			// Unlike SynchronizeType there is no storage fallback: the handle is passed to the
			// native getter as is, even when it is zero.
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_GetProperty_o_WaveFormat( Get_Own_Handle() ,out LV_Result );
			return LV_Result;
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( null )]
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


 		
 		public override int[] GetEnumsData()
 		{
 			int[] Result = base.GetEnumsData();
 			
 			// One slot for this class plus however many the base returns; for example, a base
 			// array of 2 gives a 3-element result with SynchronizeType at index 0.
 			int Count = 1;
 			if( Result != null )
 				 Count += Result.Length;
 				 
 			int[] tmpResult = new int[ Count ];
 			
 			bool EmptyResult = true;
		
 			tmpResult[ 0 ] = (int)( SynchronizeType );
 			if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.None )
 				EmptyResult = false;
 			

 			// With no base data and SynchronizeType at None there is nothing to persist, so null
 			// is returned instead of a one-element array.
 			if( Result == null )
 			{
 				if( EmptyResult )
 					return null;
 					
 			} 	
 			else
 				for( int i = 0; i < Result.Length; ++i )
 					tmpResult[ i + 1 ] = Result[ i ];

 			return tmpResult;
		
 		}

 		public override void SetEnumsData( int[] enums, int start_index )
 		{

 			// An index at or past the end stops here, so neither this property nor any base class
 			// value is set by this call.
 			if( start_index >= enums.Length )
 				return;

 			SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)( enums[ start_index ] );


 			// Advances by one so the base reads the slot after this class's value, which mirrors
 			// the layout GetEnumsData builds.
 			base.SetEnumsData( enums, start_index + 1 );
		
 		}

		
		public void SendStartCommand( int ABitsPerSample, int AChannelsCount, double ARate )
		{
			// Each command passes the own handle and its arguments directly to a native method;
			// none of the commands consult temporary storage.
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendStartCommand_o_Integer_o_Integer_o_Real( Get_Own_Handle(), ABitsPerSample, AChannelsCount, ARate );
		}

		public void SendPauseCommand()
		{
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendPauseCommand( Get_Own_Handle() );
		}

		public void SendResumeCommand()
		{
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendResumeCommand( Get_Own_Handle() );
		}

		public void SendStopCommand()
		{
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendStopCommand( Get_Own_Handle() );
		}

		public void SendEndStopCommand()
		{
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendEndStopCommand( Get_Own_Handle() );
		}

		public void ClearQueue()
		{
			Ixvotix.AudioLab.LocalImports.BasicGenericFilter.ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_ClearQueue( Get_Own_Handle() );
		}


		public override void VCL_DestroyIntStorage()
 		{
			// Drops any pending stored value without applying it, then lets the base clear its own
			// storage.
			__VCL_TMP_Storage__ = null;
 			base.VCL_DestroyIntStorage();

 		}

		public BasicGenericFilter() : 
			base( null, null, true )
		{
 			// The parameterless form passes from_default true to the base; the root and container
 			// forms raise m_InUpdate around initialization.
 			_VCL_InitializeDefaults( false, false );
		}		

		public BasicGenericFilter( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}		

		public BasicGenericFilter( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}		

		public BasicGenericFilter( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}		

		public BasicGenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			// This form raises m_InLayerUpdate instead and passes root != null in place of its
			// FormInitSection argument.
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}		

 		protected BasicGenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Base initialization runs first with Opened true, then both event dispatchers are
			// created; the method hides rather than overrides the base one, so each class in the
			// chain runs its own version through base.
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnStart.Dispatch = new Ixvotix.AudioLab.LocalImports.BasicGenericFilter.__t_VCL_OnStart( this );
			__m_VCL_OnStop.Dispatch = new Ixvotix.AudioLab.LocalImports.BasicGenericFilter.__t_VCL_OnStop( this );
		}
		
		private void VCL_Int_ReleaseDelegates()
		{
 			// Each dispatcher is cleared for the handle, disposed and nulled; the null checks let
 			// both VCL_ReleaseDelegates and later disposal call this, with the second call doing
 			// nothing.
 			System.IntPtr Instance = Get_Own_Handle();
			if( __m_VCL_OnStart.Dispatch != null )
			{
				__m_VCL_OnStart.Dispatch.ClearReff( Instance );
				__m_VCL_OnStart.Dispatch.Dispose();
				__m_VCL_OnStart.Dispatch = null;
			}
			if( __m_VCL_OnStop.Dispatch != null )
			{
				__m_VCL_OnStop.Dispatch.ClearReff( Instance );
				__m_VCL_OnStop.Dispatch.Dispose();
				__m_VCL_OnStop.Dispatch = null;
			}
		}


		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		~BasicGenericFilter()
		{
			// The finalizer passes false, so __INT_Disposed skips releasing the dispatchers and
			// only the base cleanup runs.
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed( disposing );
		}
	}
}
