/*
 * Wraps a native generic complex filter as a .NET component. Its SynchronizeType property and
 * Stopped event are backed by the native instance's handle. While there is no handle, property
 * writes go into a private temporary storage object. VCL_PopulateStorage copies the native value
 * into that storage, and VCL_PopulateFromStorage writes it back and re-attaches the Stopped
 * handlers once a handle exists again. GetEnumsData and SetEnumsData put SynchronizeType at the
 * front of the base class's enum array, so both methods read and write in the same order. The
 * start, stop and queue-clear commands go straight to native exports with the current handle.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;


using Vcl;

using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]

		[Description("Base class for generic complex filters.")]

	public class BasicGenericComplex : Ixvotix.BasicLab.CommonComplexFilter
    {
        /// <summary>
        /// Holds the combined Stopped delegate in Value and a dispatcher that passes it to the
        /// native side. Dispatch is created in _VCL_InitializeDefaults and set back to null when
        /// delegates are released.
        /// </summary>
        VclEventStorage<
		 EventHandler,
				 LocalImports.BasicGenericComplex.__t_VCL_OnStop> __m_VCL_OnStop;

		/// <summary>
		/// Holds property values waiting for a native handle. A null reference means nothing is
		/// pending, which is what Get_Has_Storage reports.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
    		public VclTmpStorage<BasicLab.SynchronizeType> SynchronizeType;
		}
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    static BasicGenericComplex()
    {
			TGlobalMap.RegisterVclName( "TSLBasicGenericComplex", "Ixvotix.SignalLab.BasicGenericComplex" );
		}


		public static new void ____ForceInit____()
        {
		}

		public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); } 


		/// <summary>
		/// Creates the storage only once. If it already exists, the pending values in it are kept
		/// and not overwritten.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
        					// The getter runs while storage is still null, so it returns the
        					// native value. The snapshot therefore records what the native
        					// instance holds now.
        					if( Get_Own_Handle() != IntPtr.Zero )
					{
            					Result.SynchronizeType.Set( this.SynchronizeType );
		        		}
		        		__VCL_TMP_Storage__ = Result;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Without a native handle this does nothing of its own, and any pending storage stays in
		/// place for a later call. The base call runs in every case.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
      		IntPtr Temp = Get_Own_Handle();
                        if( Temp != IntPtr.Zero )
                        {
  				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Src = __VCL_TMP_Storage__;
					// The field is cleared before the assignment because the SynchronizeType
					// setter writes into storage whenever storage is non-null. Clearing it first
					// sends the value to the native instance instead.
					__VCL_TMP_Storage__ = null;
					if( Src.SynchronizeType.IsAssigned() )
					{
						this.SynchronizeType = Src.SynchronizeType.Get();
					}
				}
				// Gives the dispatcher the current handle and the combined Stopped delegate, so
				// handlers added earlier are handed to the new native instance.
				__m_VCL_OnStop.Dispatch.CheckReff( Temp, __m_VCL_OnStop.Value );
            }
			base.VCL_PopulateFromStorage();
		}

				[Description("Occurs when the data pumping stops.")]
		
		public event System.EventHandler Stopped
		{
			add 
			{
				// The dispatcher always gets the whole combined delegate, not only the handler
				// being added. Once the last handler is removed, Value becomes null.
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnStop.Value, value );
				__m_VCL_OnStop.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
			remove 
			{
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnStop.Value, value );
				__m_VCL_OnStop.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
		}

		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
						[Description("Type of thread buffer synchronization.")]
		[DefaultValue( Ixvotix.BasicLab.SynchronizeType.None)]


		[Browsable(true)]
		public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
		{
			get { return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.None ); }
			set
			{
				// With no handle, storage is created on demand so the write is not lost. For
				// example, a value set before any native instance exists is stored, and the getter
				// returns it until VCL_PopulateFromStorage applies it.
				if(( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ))
			        		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
					// Existing storage takes priority even when a handle now exists, so the value
					// stays pending until it is applied.
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.SynchronizeType.Set( value );
					else
						LocalImports.BasicGenericComplex.SLBasicGenericComplex_o_TSLBasicGenericComplex_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value ); 
				
			}        
		}
		/// <summary>
		/// Looks in this order: an assigned pending value, then the native property, then the
		/// caller's default. The property getter passes None as that default.
		/// </summary>
		protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
				return __VCL_TMP_Storage__.SynchronizeType.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
                   		return LocalImports.BasicGenericComplex.SLBasicGenericComplex_o_TSLBasicGenericComplex_o_GetProperty_o_SynchronizeType( Get_Own_Handle() ); 
			
			return _default_value_;
		}
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		
		public override VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		/// <summary>
		/// Example: if the base returns {3, 4} and SynchronizeType is 2, the result is {2, 3, 4}.
		/// If the base returns null and SynchronizeType is None, the result is null.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] oldenums = base.GetEnumsData();
			int count = 1;
			if( oldenums != null )
				count += oldenums.Length;
			
			int[] enums = new int[ count ];
			
			bool IsNull = true;
				
			enums[0] = (int)SynchronizeType;
			if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.None )
				IsNull = false;

			if( oldenums == null )
			{
				if( IsNull )
					return null;
			}
			else
				for( int i = 0; i < oldenums.Length; ++ i )
					enums[ i + 1 ] = oldenums[ i ];
			
			return enums;
        
		}

		/// <summary>
		/// Reads this class's value at start_index and hands the next index to the base, matching
		/// the order GetEnumsData writes. An index past the end changes nothing, and a null array
		/// throws when its Length is read.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
            
			if( start_index >= enums.Length )
				return;
			
			SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)( enums[ start_index ] );
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Each command forwards the current handle without checking it, and ARate reaches the
		/// native side unchanged.
		/// </summary>
		public void SendStartCommand( double ARate )
		{
			LocalImports.BasicGenericComplex.SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_SendStartCommand_o_Real( Get_Own_Handle(), ARate); 
		}

		public void SendStopCommand()
		{
			LocalImports.BasicGenericComplex.SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_SendStopCommand( Get_Own_Handle()); 
		}

		public void ClearQueue()
		{
			LocalImports.BasicGenericComplex.SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_ClearQueue( Get_Own_Handle()); 
		}


		/// <summary>
		/// Throws away pending values without applying them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}


  
  		public BasicGenericComplex() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public BasicGenericComplex( System.ComponentModel.IComponent root ) : base(  null, root, false )
		{
			// m_InUpdate is raised only for the duration of initialization, so code that tests it
			// sees the component as still being set up.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

  		public BasicGenericComplex( IContainer container ) : base(  container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public BasicGenericComplex( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicGenericComplex( System.ComponentModel.IComponent root, bool FormInitSection ) : base(  null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        /// <summary>
        /// The body is empty, so a derived constructor can chain here without running this class's
        /// initialization. The derived class reaches this class's initialization through its own
        /// _VCL_InitializeDefaults instead.
        /// </summary>
        protected BasicGenericComplex( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }





        /// <summary>
        /// Opens no native instance here and ignores Opened, always passing true to the base. A new
        /// dispatcher replaces any previous one.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
      		base._VCL_InitializeDefaults( FormInitSection, true );

                __m_VCL_OnStop.Dispatch = new LocalImports.BasicGenericComplex.__t_VCL_OnStop( this );
		}


        /// <summary>
        /// Because of the null check, this can run from both VCL_ReleaseDelegates and disposal
        /// without touching a dispatcher that was already released.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
                IntPtr Temp = this.Get_Own_Handle();
                if( __m_VCL_OnStop.Dispatch != null )
                {
                    __m_VCL_OnStop.Dispatch.ClearReff( Temp );
                    __m_VCL_OnStop.Dispatch.Dispose();
                    __m_VCL_OnStop.Dispatch = null;
			    }

		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
        	}



  	    ~BasicGenericComplex()
		{
			Dispose( false );
		}


		/// <summary>
		/// Delegates are released only when disposing is true. With false, only the base handling
		/// runs.
		/// </summary>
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
