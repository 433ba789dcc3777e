/*
 * Wraps native signal-processing components as .NET designer components: each instance holds a
 * native handle opened through OpenVcl, and its properties, methods and events forward to
 * functions exported by a native package. Before a handle exists, property values wait in a
 * private storage object, and VCL_PopulateFromStorage pushes them to the native side once the
 * handle is there. Every event keeps a managed delegate plus a dispatch object that ties it to the
 * handle. Constructors run a per-class _VCL_InitializeDefaults chain that loads the libraries
 * through Package.Get_Package, opens the native instance once in the most-derived class, and then
 * initializes the base classes. ModuleInitializer calls every ____ForceInit____ by reflection so
 * that static constructors register the native class names.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace Ixvotix.SignalLab
{
	
	/// <summary>Base class for generic real matrix filters.</summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description(@"Base class for generic real matrix filters.")]
	public class BasicGenericRealMatrix : Ixvotix.SignalLab.CommonRealMatrixFilter
	{
		#region Enums ▄
		#endregion
		#region Events ▄
		/// <summary>
		/// Holds the combined managed delegate in Value and, in Dispatch, the object created by
		/// _VCL_InitializeDefaults; Dispatch must be non-null before Started is subscribed, so
		/// subscribing after VCL_Int_ReleaseDelegates has nulled it throws a
		/// NullReferenceException.
		/// </summary>
		Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.__t_VCL_OnStart> __m_VCL_OnStart;
		/// <summary>Occurs when the data pumping starts.</summary>
		[System.ComponentModel.Description(@"Occurs when the data pumping starts.")]
		public event System.EventHandler Started
		{
			add
			{
				// The whole combined delegate, not just the new handler, is handed to AddReff, so
				// the dispatch object always sees the current invocation list.
				__m_VCL_OnStart.Value = (System.EventHandler)System.Delegate.Combine(__m_VCL_OnStart.Value, value);
				__m_VCL_OnStart.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnStart.Value);
			}
			remove
			{
				// When the last handler is removed, Value becomes null and that null is what
				// RemoveReff receives.
				__m_VCL_OnStart.Value = (System.EventHandler)System.Delegate.Remove(__m_VCL_OnStart.Value, value);
				__m_VCL_OnStart.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnStart.Value);
			}
		}
		
		/// <summary>
		/// Same Value/Dispatch pairing as the start event, used by Stopped and created in the same
		/// initialization step.
		/// </summary>
		Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.__t_VCL_OnStop> __m_VCL_OnStop;
		/// <summary>Occurs when the data pumping stops.</summary>
		[System.ComponentModel.Description(@"Occurs when the data pumping stops.")]
		public event System.EventHandler Stopped
		{
			add
			{
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Combine(__m_VCL_OnStop.Value, value);
				__m_VCL_OnStop.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnStop.Value);
			}
			remove
			{
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Remove(__m_VCL_OnStop.Value, value);
				__m_VCL_OnStop.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnStop.Value);
			}
		}
		#endregion
		#region Properties ▄
		/// <summary>Type of thread buffer synchronization.</summary>
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description(@"Type of thread buffer synchronization.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((Ixvotix.BasicLab.SynchronizeType)(0))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		virtual public Ixvotix.BasicLab.SynchronizeType SynchronizeType
		{
			// The default of 0 matches the DefaultValue attribute, so an instance with no handle
			// and no stored value reports the default.
			get { return __VCL_Getter_SynchronizeType(0); }
			set
			{
				// Once storage exists, every set goes into it, even if a handle has since
				// appeared, until VCL_PopulateFromStorage detaches the storage.
				if((this.Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new Ixvotix.SignalLab.BasicGenericRealMatrix.__T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.SynchronizeType.Set( value);
					return;
				}
				// Reached only when storage is null, which the first check allows only when the
				// handle is non-zero.
				Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_SynchronizeType ( this.Get_Own_Handle() , value);
			}
		}
		/// <summary>
		/// Lookup order: an assigned stored value wins, then the native value if a handle exists,
		/// otherwise the caller's default.
		/// </summary>
		protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType(Ixvotix.BasicLab.SynchronizeType _default_value_)
		{
			if( __VCL_TMP_Storage__ != null)
			if( __VCL_TMP_Storage__.SynchronizeType.IsAssigned())
				return __VCL_TMP_Storage__.SynchronizeType.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero)
				return Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_GetProperty_o_SynchronizeType ( this.Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>Used in the streaming process.</summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty(value); } }
		#endregion
		#region Methods ▄
		/// <summary>
		/// Index 0 holds this class's SynchronizeType and the base values follow, shifted by one;
		/// for example, with base {3,5} and SynchronizeType 2 the result is {2,3,5}.
		/// </summary>
		public override int [] GetEnumsData()
		{
			int [] _Result = base.GetEnumsData();
			int _Count = 1;
			if(_Result != null)
				_Count +=  _Result.Length;
			int [] _ResultValue = new int[_Count];
			bool _ValuesAreDefault = true;
			_ResultValue[0] = (int)SynchronizeType;
			if(SynchronizeType != (Ixvotix.BasicLab.SynchronizeType)(0))
				_ValuesAreDefault = false;
			// Null is returned only when the base had nothing and the value here is the default;
			// if the base array is non-null, the full array is returned even when every value is
			// default.
			if(_Result == null)
			{
				if(_ValuesAreDefault)
					return null;
			}
			else
			{
				for(int i = 0; i < _Result.Length; ++i)
					_ResultValue[i+1] = _Result[i];
			}
			return _ResultValue;
		}
		
		/// <summary>
		/// Reads in the order GetEnumsData writes: this class takes enums[start_index] and the base
		/// continues at start_index+1, so {2,3,5} from index 0 sets 2 here and passes index 1 on.
		/// Past the end, nothing changes; a null array throws.
		/// </summary>
		public override void SetEnumsData(int [] enums, int start_index)
		{
			if(start_index >= enums.Length)
				return;
			// Goes through the property setter, so without a handle the value is buffered rather
			// than sent.
			SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)(enums[start_index]);
			base.SetEnumsData(enums, start_index + 1);
		}
		
		/// <summary>Sends start command.</summary>
		public void  SendStartCommand()
		{
			// The handle is passed as is; this method does not check it for zero.
			Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStartCommand ( this.Get_Own_Handle() );
			
		}
		/// <summary>Sends stop command.</summary>
		public void  SendStopCommand()
		{
			Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStopCommand ( this.Get_Own_Handle() );
			
		}
		/// <summary>Clears the data queue.</summary>
		public void  ClearQueue()
		{
			Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_ClearQueue ( this.Get_Own_Handle() );
			
		}
		/// <summary>
		/// Pending property values for an instance whose native side cannot receive them yet.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
		}
		/// <summary>
		/// Null means the values live on the native instance; non-null means values are pending.
		/// </summary>
		private Ixvotix.SignalLab.BasicGenericRealMatrix.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		public override bool Get_Has_Storage() { return  __VCL_TMP_Storage__ != null; }
		
		/// <summary>
		/// Takes a snapshot of the native value into new storage so it survives the handle going
		/// away; existing storage is left as it is so pending values are not overwritten, and the
		/// base then does the same for its own properties.
		/// </summary>
		override public void VCL_PopulateStorage( bool InvalidateHandle)
		{
			/// Streaming/DataBinding
			if( __VCL_TMP_Storage__ == null)
			{
				Ixvotix.SignalLab.BasicGenericRealMatrix.__T_VCL_TMP_STORAGE__ _StorageTemp = new Ixvotix.SignalLab.BasicGenericRealMatrix.__T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero)
				{
					// Only read with a handle; without one the getter would return the default,
					// and storing it would mark a value as assigned that was never set.
					_StorageTemp.SynchronizeType.Set(SynchronizeType);
				}
				__VCL_TMP_Storage__ = _StorageTemp;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Applies pending values once a handle exists. The storage is detached before the
		/// assignment, so the setter sees null storage and a live handle and writes to the native
		/// side instead of back into storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			/// Streaming/DataBinding
			System.IntPtr _Handle = this.Get_Own_Handle();
			if(_Handle != System.IntPtr.Zero)
			{
				if( __VCL_TMP_Storage__ != null)
				{
					Ixvotix.SignalLab.BasicGenericRealMatrix.__T_VCL_TMP_STORAGE__ _StorageTemp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if(_StorageTemp.SynchronizeType.IsAssigned())
						SynchronizeType = _StorageTemp.SynchronizeType.Get();
				}
				// The add accessors may have run while the handle was zero, so the current
				// delegates are checked against the handle here.
				__m_VCL_OnStart.Dispatch.CheckReff( _Handle, __m_VCL_OnStart.Value);
				__m_VCL_OnStop.Dispatch.CheckReff( _Handle, __m_VCL_OnStop.Value);
			}
			// The base runs whether or not a handle exists, so its own pending values follow the
			// same rules.
			base.VCL_PopulateFromStorage();
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Pending values are dropped without being applied.
			__VCL_TMP_Storage__ = null;
			/// Streaming/DataBinding
			base.VCL_DestroyIntStorage();
		}						
		
		#endregion
		/// <summary>
		/// Passes from_default true to the base and initializes without raising m_InUpdate.
		/// </summary>
		public BasicGenericRealMatrix() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		public BasicGenericRealMatrix(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			// A non-zero m_InUpdate makes MakeVCLInstance return early, and in the derived
			// initialization it affects the fourth OpenVcl argument.
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InUpdate;
		}
		
		public BasicGenericRealMatrix(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false);
			--m_InUpdate;
		}
		
		public BasicGenericRealMatrix(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		
		/// <summary>
		/// The FormInitSection argument is not used; the root decides it, and m_InLayerUpdate is
		/// raised instead of m_InUpdate.
		/// </summary>
		public BasicGenericRealMatrix(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InLayerUpdate;
		}
		
		/// <summary>
		/// Does no initialization itself; derived constructors call their own
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected BasicGenericRealMatrix(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		
		static BasicGenericRealMatrix()
		{
			// Maps the native class name to this managed type in the global registry.
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicGenericRealMatrix", "Ixvotix.SignalLab.BasicGenericRealMatrix");
		}
		
		/// <summary>
		/// Empty on purpose: calling it by reflection forces the static constructor above to run.
		/// The new modifier hides the base's method of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Opens no native instance here; the caller has already done that. Opened=true is passed
		/// to the base so it does not open one either, and then the start and stop dispatch objects
		/// are created.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			// Any earlier dispatch objects in these fields are replaced, for example when
			// MakeVCLInstance initializes again.
			__m_VCL_OnStart.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.__t_VCL_OnStart(this);
			__m_VCL_OnStop.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicGenericRealMatrix.__t_VCL_OnStop(this);
		}
		
		/// <summary>
		/// Private to this class, so each level releases only its own events. It unregisters from
		/// the handle, disposes and nulls each dispatch, which makes repeated calls no-ops; the
		/// managed Value delegates are kept.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr _Handle = this.Get_Own_Handle();
			if(__m_VCL_OnStart.Dispatch != null)
			{
				__m_VCL_OnStart.Dispatch.ClearReff( _Handle);
				__m_VCL_OnStart.Dispatch.Dispose();
				__m_VCL_OnStart.Dispatch = null;
			}
			if(__m_VCL_OnStop.Dispatch != null)
			{
				__m_VCL_OnStop.Dispatch.ClearReff( _Handle);
				__m_VCL_OnStop.Dispatch.Dispose();
				__m_VCL_OnStop.Dispatch = null;
			}
		}
		
		
		protected override void VCL_ReleaseDelegates()
		{
			// This class's delegates are released before the base's.
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		
		~BasicGenericRealMatrix()
		{
			// Dispose(false) leads to __INT_Disposed with false, which skips delegate release.
			Dispose(false);
		}
		
		protected override void  __INT_Disposed(bool disposing)
		{
			// Delegates are released only on an explicit dispose, not from the finalizer.
			if(disposing)
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed(disposing);
		}
	}
}
namespace Ixvotix.SignalLab
{
	
	/// <summary>User defined generator for Real matrix data.</summary>
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabBasic.GenericRealMatrix.bmp")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[System.ComponentModel.Description(@"User defined generator for Real matrix data.")]
	public class GenericRealMatrix : Ixvotix.SignalLab.BasicGenericRealMatrix
	{
		#region Enums ▄
		#endregion
		#region Events ▄
		/// <summary>
		/// Same pattern as the start/stop events, for the ProcessRealMatrixNotify delegate type;
		/// the dispatch is created in this class's _VCL_InitializeDefaults.
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.SignalLab.ProcessRealMatrixNotify, Ixvotix.SignalLab.LocalImports.GenericRealMatrix.__t_VCL_OnProcessData> __m_VCL_OnProcessData;
		/// <summary>Occurs when a data buffer is received.</summary>
		[System.ComponentModel.Description(@"Occurs when a data buffer is received.")]
		public event Ixvotix.SignalLab.ProcessRealMatrixNotify ProcessData
		{
			add
			{
				__m_VCL_OnProcessData.Value = (Ixvotix.SignalLab.ProcessRealMatrixNotify)System.Delegate.Combine(__m_VCL_OnProcessData.Value, value);
				__m_VCL_OnProcessData.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnProcessData.Value);
			}
			remove
			{
				__m_VCL_OnProcessData.Value = (Ixvotix.SignalLab.ProcessRealMatrixNotify)System.Delegate.Remove(__m_VCL_OnProcessData.Value, value);
				__m_VCL_OnProcessData.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnProcessData.Value);
			}
		}
		#endregion
		#region Properties ▄
		#endregion
		#region Methods ▄
		/// <summary>Sends an output buffer.</summary>
		public void  SendData(Ixvotix.SignalLab.RealMatrixBuffer AOutBuffer)
		{
			// The buffer is passed as its proxy interface; a null AOutBuffer throws a
			// NullReferenceException before the native call.
			Ixvotix.SignalLab.LocalImports.GenericRealMatrix.SLGenericRealMatrix_o_TSLGenericRealMatrix_o_Method_o_SendData_o_ISLRealBufferArray ( this.Get_Own_Handle() , AOutBuffer.GetDelphiProxy());
			
		}
		/// <summary>
		/// Handles only ProcessData; the base applies SynchronizeType and the start and stop
		/// events.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			/// Streaming/DataBinding
			System.IntPtr _Handle = this.Get_Own_Handle();
			if(_Handle != System.IntPtr.Zero)
			{
				__m_VCL_OnProcessData.Dispatch.CheckReff( _Handle, __m_VCL_OnProcessData.Value);
			}
			base.VCL_PopulateFromStorage();
		}

		
		/// <summary>
		/// Skipped while a constructor holds m_InUpdate. Otherwise it reopens the native instance
		/// and rebuilds the dispatch chain, and unless the call comes from an add-range it also
		/// drops any pending storage.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if(m_InUpdate != 0)
				return;
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
		
		#endregion
		public GenericRealMatrix() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		public GenericRealMatrix(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InUpdate;
		}
		
		public GenericRealMatrix(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false);
			--m_InUpdate;
		}
		
		public GenericRealMatrix(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		
		public GenericRealMatrix(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InLayerUpdate;
		}
		
		protected GenericRealMatrix(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		
		/// <summary>
		/// Loads the native packages the first time and returns the same handle afterwards.
		/// </summary>
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
		
		static GenericRealMatrix()
		{
            // Registers the native class name so the registry maps it to this type.
            Vcl.TGlobalMap.RegisterVclName( "TSLGenericRealMatrix", "Ixvotix.SignalLab.GenericRealMatrix");
		}
		
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// The order matters: the libraries must be loaded before OpenVcl can create the native
		/// instance, the base runs with Opened=true so no second instance is opened, and the
		/// ProcessData dispatch is created last.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TSLGenericRealMatrix", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), false);
			base._VCL_InitializeDefaults(FormInitSection, true);
			__m_VCL_OnProcessData.Dispatch = new Ixvotix.SignalLab.LocalImports.GenericRealMatrix.__t_VCL_OnProcessData(this);
		}
		
		/// <summary>
		/// Unregisters, disposes and nulls only the ProcessData dispatch, leaving the base's events
		/// to the base.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr _Handle = this.Get_Own_Handle();
			if(__m_VCL_OnProcessData.Dispatch != null)
			{
				__m_VCL_OnProcessData.Dispatch.ClearReff( _Handle);
				__m_VCL_OnProcessData.Dispatch.Dispose();
				__m_VCL_OnProcessData.Dispatch = null;
			}
		}
		
		
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		
		~GenericRealMatrix()
		{
			Dispose(false);
		}
		
		protected override void  __INT_Disposed(bool disposing)
		{
			if(disposing)
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed(disposing);
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points in the VS package for this component; SetLastError lets callers read
	/// the native error through Marshal.GetLastWin32Error.
	/// </summary>
	internal class GenericRealMatrix
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLGenericRealMatrix_o_TSLGenericRealMatrix_o_Method_o_SendData_o_ISLRealBufferArray( System.IntPtr _Instance, global::Ixvotix.Imports.ISLRealBufferArray AOutBuffer);
		
		/* VCL Delagate Wrapper for TSLProcessRealMatrixNotify*/
		internal class __t_VCL_OnProcessData : Ixvotix.SignalLab._TSLProcessRealMatrixNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
			private static extern System.IntPtr SLGenericRealMatrix_o_TSLGenericRealMatrix_o_SetProperty_o_OnProcessData( System.IntPtr _Instance, Ixvotix.SignalLab._TSLProcessRealMatrixNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
			private static extern void SLGenericRealMatrix_o_TSLGenericRealMatrix_o_ClearProperty_o_OnProcessData( System.IntPtr _Instance);
			
			/// <summary>
			/// The owner is passed to the base handler, which supplies the callback delegate and
			/// instance pointer given to RegisterDelegate.
			/// </summary>
			public __t_VCL_OnProcessData(object aOwner) : base (aOwner)
			{
			}
			
			/// <summary>
			/// Routes registration to the native event setter; the pointer the setter returns is
			/// discarded.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.SignalLab._TSLProcessRealMatrixNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				SLGenericRealMatrix_o_TSLGenericRealMatrix_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance);
			}
			
			/// <summary>
			/// Routes removal to the native clear function for the same event.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				SLGenericRealMatrix_o_TSLGenericRealMatrix_o_ClearProperty_o_OnProcessData( aVCLHandle);
			}
			
		} // __t_VCL_OnProcessData
		
	} // GenericRealMatrix
}
namespace Ixvotix.SignalLabBasic
{
	/// <summary>
	/// Loads and keeps the handle of this assembly's native package.
	/// </summary>
	public class Package
	{
		#region Constructor ▄
		public Package()
		{
		}
		#endregion
		#region Enums ▄
		#endregion
		#region Events ▄
		#endregion
		#region Properties ▄
		#endregion
		#region Methods ▄
		#endregion
		/// <summary>
		/// Loaded first, before the generic package and the VS package.
		/// </summary>
		public const string DelphiPackageName = @"SignalLabBasicPkg260.bpl";
		public const string VSPackageName = @"VSSignalLabBasicPkg260.bpl";
		/// <summary>
		/// Zero until a load succeeds; Get_Package uses it as its "already loaded" test.
		/// </summary>
		private static System.IntPtr _LibraryHandle = System.IntPtr.Zero;
		
		/// <summary>
		/// Forces the base lab package to initialize before loading these libraries, so its natives
		/// are present first.
		/// </summary>
		static Package()
		{
			/// Force Loading the Base Class Package
			Ixvotix.BasicLab.Package.____ForceInit____();
			/// Makes sure the VCL library is loaded for the initialization code.
            Get_Package();
		}
		
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// The first two load results are discarded and only the VS package handle is kept. If that
		/// load returns zero, the field stays zero and the next call tries all three loads again.
		/// </summary>
		public static System.IntPtr Get_Package()
		{
			if(_LibraryHandle == System.IntPtr.Zero)
			{
				System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				Vcl.Imports.VCL_LoadLibrary( executingAssembly, Package.DelphiPackageName);
				Vcl.Imports.VCL_LoadLibrary( executingAssembly, @"SignalLabGenericBasicPkg260.bpl");
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( executingAssembly, Package.VSPackageName);
				// Called only on the first successful path, together with the loads.
				Vcl.Imports.VCL_SetAppllicationAutoHandle( true);
			}
			return _LibraryHandle;
		}
		
		
	}
	
	/// <summary>
	/// Runs every type's static initialization up front instead of waiting for first use.
	/// </summary>
	public static class ModuleInitializer
	{
		public static void Run()
		{	
			System.Reflection.Assembly this_assembly = System.Reflection.Assembly.GetExecutingAssembly();

			try
			{
				// If GetTypes throws, the outer catch ends the run and no type is initialized.
				System.Type[] types = this_assembly.GetTypes();
				foreach( System.Type typeInstance in types)
				{
					try
					{
						// Generic types are skipped because a method on an open generic type
						// cannot be invoked.
						if( !typeInstance.IsGenericType)
						{
							// Finds public static or instance methods by that name. A type without
							// one yields null; a missing static target, an ambiguity or a throwing
							// static constructor throws, and the inner catch skips that type.
							System.Reflection.MethodInfo MI =  typeInstance.GetMethod("____ForceInit____");
							if( MI != null)
								MI.Invoke(null, null);
						}
					}
					catch
					{
					}
				}
			}
			catch
            {
			}
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Raw pointer getters and setters for the pin properties, exported by the VS package.
	/// </summary>
	internal class Pair
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr SLPair_o_TSLPair_o_GetProperty_o_InputPins( System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLPair_o_TSLPair_o_SetProperty_o_InputPins( System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr SLPair_o_TSLPair_o_GetProperty_o_OutputPin( System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLPair_o_TSLPair_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value);
		
	} // Pair
}
namespace Ixvotix.SignalLab
{
	/// <summary>Pairs multiple data buffers together.</summary>
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabBasic.Pair.bmp")]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Description(@"Pairs multiple data buffers together.")]
	public class Pair : Ixvotix.BasicLab.MultiInput
	{
		#region Enums ▄
		#endregion
		#region Events ▄
		#endregion
		#region Properties ▄
		/// <summary>
		/// Owned by this component; it is recreated in _VCL_InitializeDefaults and in the InputPins
		/// setter, and disposed in __INT_Disposed.
		/// </summary>
		OpenWire.Proxy.PinListOwner __m_VCL_InputPins;
		/// <summary>Input Pins for the data pairing component.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description(@"Input Pins for the data pairing component.")]
		[System.ComponentModel.Category("OpenWire")]
		virtual public OpenWire.Proxy.PinListOwner InputPins
		{
			get { return __m_VCL_InputPins; }
			set
			{
				/// We need to dispose to make sure that all connections become invalid first
				OpenWire.Proxy.PinListOwner DisposableObject = InputPins;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>(ref __m_VCL_InputPins);
				// The new list owner is built from the assigned value and then registered with
				// OpenWire before the old one is disposed.
				__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner(this, "InputPins", value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins);
				DisposableObject.Dispose();
			}
		}
		
		/// <summary>
		/// Single source pin, with the same lifetime rules as the input pin list.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>The output pin of the filter.</summary>
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"The output pin of the filter.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				/// We need to dispose to make sure that all connections become invalid first
				OpenWire.Proxy.SourcePin DisposableObject = OutputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
				// The new source pin is built from the assigned value and registered before the
				// previous object is disposed.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				DisposableObject.Dispose();
			}
		}
		#endregion
		#region Methods ▄
		/// <summary>
		/// Both pins are registered before the base registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// Both pins are reported as deleted to OpenWire before the base does the same for its own.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins);
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Same guard as the generator: nothing happens during constructor updates, and storage is
		/// dropped unless the call comes from an add-range.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if(m_InUpdate != 0)
				return;
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				this.VCL_DestroyIntStorage();
		}
		
		#endregion
		public Pair() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		public Pair(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InUpdate;
		}
		
		public Pair(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false);
			--m_InUpdate;
		}
		
		public Pair(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		
		public Pair(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null), false);
			--m_InLayerUpdate;
		}
		
		protected Pair(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
		
		static Pair()
		{
            // Registers the native class name so the registry maps it to this managed type.
            Vcl.TGlobalMap.RegisterVclName( "TSLPair", "Ixvotix.SignalLab.Pair");
		}
		
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Existing pins are disposed before new ones are made, so a repeated call from
		/// MakeVCLInstance does not leave an old pin registered.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TSLPair", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), false);
			base._VCL_InitializeDefaults(FormInitSection, true);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>(ref __m_VCL_InputPins);
			__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner(this, @"InputPins");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, @"OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
		}
		
		~Pair()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// The pins are disposed even when disposing is false, including from the finalizer, and
		/// OWPinDispose runs before the fields are cleared.
		/// </summary>
		protected override void  __INT_Disposed(bool disposing)
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins);
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>(ref __m_VCL_InputPins);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Plain pair of single-precision floats, filled from native structures.
	/// </summary>
	public struct FloatComplex
	{
		public float Real;
		public float Imaginary;
		
		/// <summary>Fills a data Array from Array Proxy.</summary>
		static public Ixvotix.SignalLab.FloatComplex [] MakeArray(Ixvotix.IArrayListProxy AListProxy)
		{
			// A count of 0 yields an empty array, and a null proxy throws. Each item pointer is
			// read field by field through native getters, so the layout of the native structure is
			// never assumed.
			uint _Count = AListProxy.GetCount();
			Ixvotix.SignalLab.FloatComplex [] _Result = new Ixvotix.SignalLab.FloatComplex[_Count];
			for(uint _Index = 0; _Index < _Count; ++_Index)
			{
				System.IntPtr _StructurePointer = AListProxy.GetItem(_Index);
				_Result[_Index].Real = Ixvotix.SignalLab.LocalImports.FloatComplex.SLStructure_o_TFloatComplex_o_GetField_o_Real(_StructurePointer);
				_Result[_Index].Imaginary = Ixvotix.SignalLab.LocalImports.FloatComplex.SLStructure_o_TFloatComplex_o_GetField_o_Imaginary(_StructurePointer);
			}
			return _Result;
		}
	}
}
