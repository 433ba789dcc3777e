/*
 * Wraps two native Delphi components, a basic clock and a clock generator, as .NET components.
 * Each call goes through a P/Invoke entry point that takes the native instance handle. ClockGen's
 * Mode, Priority and Rate are read and written on the native instance when one exists. When no
 * native instance exists, or while a pending-value store is held, those values live in a managed
 * store. VCL_PopulateStorage fills that store and VCL_PopulateFromStorage writes it back to the
 * native side. The Clock event keeps its managed handler list and passes it to a dispatch object
 * that sets or clears the native OnClock callback. Construction loads the package, opens the
 * native instance and creates the dispatch and pins, and disposal releases them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.TimingLab;
using Ixvotix.TimingLabBasic;

namespace Ixvotix.TimingLab
{
	namespace LocalImports
	{
		using System.Runtime.InteropServices;
		
		/// <summary>
		/// Native entry points for the basic clock methods; each takes the handle of the native
		/// instance to act on.
		/// </summary>
		internal class BasicClock
		{
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLBasicClock_o_Method_o_Pump( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLBasicClock_o_Method_o_Start( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLBasicClock_o_Method_o_Stop( IntPtr _Instance );
		}
	}

	// Basic abstract class for some timing filters.
	[ToolboxItem(false)]
	[Description("Basic abstract class for some timing filters.")]
	public class BasicClock : BasicClockedFilter
	{
		// Static constructor;
		static BasicClock()
		{
			// Register a VCL name for the Delphi counterpart of the component.
			TGlobalMap.RegisterVclName("TTLBasicClock", "Ixvotix.TimingLab.BasicClock");
		}
		
		// Forces loading of the static .cctor constructor
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Forwards straight to the native Pump on this component's current handle; no managed
		/// state is read or changed.
		/// </summary>
		public void Pump()
		{
			LocalImports.BasicClock.TLClockGen_o_TTLBasicClock_o_Method_o_Pump( Get_Own_Handle() );
		}
		
		public void Start()
		{
			LocalImports.BasicClock.TLClockGen_o_TTLBasicClock_o_Method_o_Start( Get_Own_Handle() );
		}
		
		public void Stop()
		{
			LocalImports.BasicClock.TLClockGen_o_TTLBasicClock_o_Method_o_Stop( Get_Own_Handle() );
		}
		
		/// <summary>
		/// Passes from_default true to the base and then runs the inherited initialization, which
		/// builds the clock input pin.
		/// </summary>
		public BasicClock() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		/// <summary>
		/// m_InUpdate is raised only for the duration of initialization, so code that checks it,
		/// such as ClockGen.MakeVCLInstance, treats this as construction in progress.
		/// </summary>
		public BasicClock(System.ComponentModel.IComponent root) : base(null, root, false) { m_InUpdate++; _VCL_InitializeDefaults(root != null, false); m_InUpdate--; }
		
		public BasicClock(System.ComponentModel.IContainer container) : base(container, null, false) { m_InUpdate++; _VCL_InitializeDefaults(container != null, false); m_InUpdate--; }
		
		public BasicClock( bool FormInitSection) : base(null, null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
		
		/// <summary>
		/// The FormInitSection argument is not read here; root != null is passed in its place, and
		/// m_InLayerUpdate rather than m_InUpdate is raised around initialization.
		/// </summary>
		public BasicClock(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) { m_InLayerUpdate++; _VCL_InitializeDefaults(root != null, false); m_InLayerUpdate--; }
		
		/// <summary>
		/// Does no initialization of its own, leaving it to the constructor of the derived class.
		/// </summary>
		protected BasicClock(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
	}

	namespace LocalImports
	{
		using System.Runtime.InteropServices;
		
		/// <summary>
		/// Native getters and setters for the clock generator properties, plus the OnClock event
		/// adapter.
		/// </summary>
		internal class ClockGen
		{
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern ClockMode TLClockGen_o_TTLClockGen_o_GetProperty_o_Mode( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLClockGen_o_SetProperty_o_Mode( IntPtr _Instance, ClockMode _Value );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern IntPtr TLClockGen_o_TTLClockGen_o_GetProperty_o_OutputPin( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLClockGen_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern Vcl.ThreadPriority TLClockGen_o_TTLClockGen_o_GetProperty_o_Priority( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLClockGen_o_SetProperty_o_Priority( IntPtr _Instance, Vcl.ThreadPriority _Value );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern float TLClockGen_o_TTLClockGen_o_GetProperty_o_Rate( IntPtr _Instance );
			[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true )]
			public static extern void TLClockGen_o_TTLClockGen_o_SetProperty_o_Rate( IntPtr _Instance, float _Value );

			/// <summary>
			/// Event adapter whose overrides supply the two native calls used to attach or detach
			/// the OnClock callback for a given handle.
			/// </summary>
			internal class __t_VCL_OnClock : Vcl._TNotifyEvent_EventHandler_
			{
				[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
				private static extern IntPtr TLClockGen_o_TTLClockGen_o_SetProperty_o_OnClock( IntPtr _Instance, CallbackDelegateType _EventAsMethodFunc, IntPtr _EventAsMethodInstance );
				[DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
				private static extern void TLClockGen_o_TTLClockGen_o_ClearProperty_o_OnClock( IntPtr _Instance );

				public __t_VCL_OnClock( object aOwner ) : base( aOwner )
				{}

				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					TLClockGen_o_TTLClockGen_o_SetProperty_o_OnClock( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					TLClockGen_o_TTLClockGen_o_ClearProperty_o_OnClock( aVCLHandle );
				}
			}
		}
	}
	
		// Provides clock for other components.
		[Designer( "Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" )]
		[ToolboxItem(true)]
		[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.TimingLabBasic.ClockGen.bmp")]
		[Description("Provides clock for other components.")]
		[TypeConverter(typeof(VCLCopmonentConverter))]
		public class ClockGen : Ixvotix.TimingLab.BasicClock
		{
			/// <summary>
			/// Holds property values set while pending; each field remembers whether it was
			/// assigned, so VCL_PopulateFromStorage can skip values never set.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<ClockMode> Mode;
				public VclTmpStorage<Vcl.ThreadPriority> Priority;
				public VclTmpStorage<float> Rate;
			}

			// Static constructor;
			static ClockGen()
			{
				// Register a VCL name for the Delphi counterpart of the component.
				TGlobalMap.RegisterVclName("TTLClockGen", "Ixvotix.TimingLab.ClockGen");
			}
			
			// Forces loading of the static .cctor constructor
			public static new void ____ForceInit____()
			{
			}

			/// <summary>
			/// True while pending values are held in the managed store instead of on the native
			/// instance.
			/// </summary>
			public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

			/// <summary>
			/// Creates the store only once; later calls keep whatever is already pending. With a
			/// live handle and no store yet, the Mode, Priority and Rate getters still read the
			/// native values, so the store starts as a snapshot of the native state. With no
			/// handle, the store starts empty and getters fall back to defaults. Once the store is
			/// assigned, every setter writes into it instead of the native side.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ _TEMP_STORAGE_ = new __T_VCL_TMP_STORAGE__();

					if( Get_Own_Handle() != IntPtr.Zero )
					{
						_TEMP_STORAGE_.Mode.Set( Mode );
						_TEMP_STORAGE_.Priority.Set( Priority );
						_TEMP_STORAGE_.Rate.Set( Rate );
					}

					__VCL_TMP_Storage__ = _TEMP_STORAGE_;
				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			/// <summary>
			/// Does nothing here unless a native handle exists, so pending values survive until one
			/// does.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr _Handle = Get_Own_Handle();
				if( _Handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ _TEMP_STORAGE_ = __VCL_TMP_Storage__;
						// The store is cleared before the properties are assigned. The setters
						// only reach the native side when the store is null; left in place, each
						// value would be written back into the store.
						__VCL_TMP_Storage__ = null;

						// Only fields that were explicitly set are pushed, so native values of
						// unset properties stay untouched.
						if( _TEMP_STORAGE_.Mode.IsAssigned() )
							Mode = _TEMP_STORAGE_.Mode.Get();

						if( _TEMP_STORAGE_.Priority.IsAssigned() )
							Priority = _TEMP_STORAGE_.Priority.Get();

						if( _TEMP_STORAGE_.Rate.IsAssigned() )
							Rate = _TEMP_STORAGE_.Rate.Get();

					}

					// Runs whenever a handle exists, even with no pending values, passing the
					// current handle and handler list to the dispatch's CheckReff.
					__m_VCL_OnClock.Dispatch.CheckReff(_Handle, __m_VCL_OnClock.Value);
				}
				
				base.VCL_PopulateFromStorage();
			}

			// Occurs on each generated clock.
			private VclEventStorage<EventHandler, LocalImports.ClockGen.__t_VCL_OnClock> __m_VCL_OnClock;
			[Description("Occurs on each generated clock.")]
			public event EventHandler Clock
			{
				// Combines the new handler into the stored list, then hands the handle and the
				// whole list to the dispatch. On remove, Delegate.Remove returns null once the
				// last handler goes, so RemoveReff then receives null.
				add { EventHandler fTempDelegate = __m_VCL_OnClock.Value; 	fTempDelegate = (EventHandler)Delegate.Combine(fTempDelegate, value); 	__m_VCL_OnClock.Value = fTempDelegate; __m_VCL_OnClock.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnClock.Value); }// AddReff
				remove { EventHandler fTempDelegate = __m_VCL_OnClock.Value; 	fTempDelegate = (EventHandler)Delegate.Remove(fTempDelegate, value); 	__m_VCL_OnClock.Value = fTempDelegate; __m_VCL_OnClock.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnClock.Value); }// RemoveReff
			}

			// Specifies the clock generator mode.
			[Browsable(true)]
			[DefaultValue(ClockMode.PreciseTime)]
			[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor) )]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("Specifies the clock generator mode.")]
			public virtual ClockMode Mode { get { return __VCL_Getter_Mode(ClockMode.PreciseTime); } set {
				// Without a handle a store is created so the value is kept. While a store exists
				// the value stays there, even if a handle now exists. Only with a handle and no
				// store does the value go straight to the native instance.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Mode.Set( value );
				else
					LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_SetProperty_o_Mode( Get_Own_Handle(), value ); } }
			/// <summary>
			/// A stored value wins, then the default when there is no handle, then the native
			/// value. For example, a ClockGen with no handle whose Mode was never set returns
			/// PreciseTime.
			/// </summary>
			protected ClockMode __VCL_Getter_Mode( ClockMode _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
					return __VCL_TMP_Storage__.Mode.Get();

				if( Get_Own_Handle() == IntPtr.Zero )
					return _default_value_;
				else
					return LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_GetProperty_o_Mode( Get_Own_Handle() );
			}

			// The output pin of the component.
			private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			[Browsable(true)]
			[Category("OpenWire")]
			[Description("The output pin of the component.")]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public virtual OpenWire.Proxy.SourcePin OutputPin { get { return __m_VCL_OutputPin; } set
				{
					// The replacement pin wraps the assigned value and is registered before the
					// old pin is disposed.
					OpenWire.Proxy.SourcePin fOldItem = OutputPin;
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin", value);
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
					VclProperty.DisposeElement( ref fOldItem );
				} }

			/// <summary>
			/// The layout is Mode at index 0, Priority at index 1, then the base entries. For
			/// example, a base result of 3 entries gives 5 here, with the base values at indices 2
			/// to 4. When the base returns null and both values equal their defaults (PreciseTime
			/// and Normal), null is returned, so defaults produce no data.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] baseEnums = base.GetEnumsData();

				int length = 2;
				if( baseEnums != null )
					length += baseEnums.Length;

				int[] _Result = new int[ length ];
				bool _AllDefaults = true;
				_Result[0] = (int)Mode;
				if( Mode != ClockMode.PreciseTime )
					_AllDefaults = false;
				_Result[1] = (int)Priority;
				if( Priority != Vcl.ThreadPriority.Normal )
					_AllDefaults = false;

				if( baseEnums == null )
				{
					if( _AllDefaults )
						return null;
				}
				else
				{
					for( int i = 0; i < baseEnums.Length; i++ )
						_Result[i + 2] = baseEnums[i];
				}

				return _Result;
			}

			/// <summary>
			/// Reads from start_index in the same order GetEnumsData writes. A short array stops
			/// early; for example, a length of 1 with start 0 sets only Mode. The base then
			/// continues two entries further on.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;

				Mode = (ClockMode)enums[start_index];

				if( start_index + 1 >= enums.Length )
					return;

				Priority = (Vcl.ThreadPriority)enums[start_index + 1];

				base.SetEnumsData( enums, start_index + 2 );
			}

			public override void _VCL_RegisterPins()
			{
				// This component's output pin is registered before the inherited pins.
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				
				// Call the inherited handler;
				base._VCL_RegisterPins();
			}
			
			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
				
				// Call the inherited handler;
				base._VCL_UnRegisterPins();
			}

			/// <summary>
			/// Drops pending values without writing them to the native instance.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Skipped while a constructor holds m_InUpdate raised. Otherwise it reruns
			/// initialization, which reopens the native instance, recreates the dispatch and
			/// rebuilds the output pin. Pending values are then discarded unless the call comes
			/// from FromAddRange.
			/// </summary>
			public override void MakeVCLInstance(bool FromAddRange)
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults(false, false);

					if( !FromAddRange )
						VCL_DestroyIntStorage();
				}
			}

			// Specifies the clock generator priority in full speed mode.
			[Browsable(true)]
			[DefaultValue(Vcl.ThreadPriority.Normal)]
			[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor) )]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("Specifies the clock generator priority in full speed mode.")]
			public virtual Vcl.ThreadPriority Priority { get { return __VCL_Getter_Priority(Vcl.ThreadPriority.Normal); } set {
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Priority.Set( value );
				else
					LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_SetProperty_o_Priority( Get_Own_Handle(), value ); } }
			/// <summary>
			/// Same lookup order as Mode; Normal is returned when nothing is stored and there is no
			/// handle.
			/// </summary>
			protected Vcl.ThreadPriority __VCL_Getter_Priority( Vcl.ThreadPriority _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Priority.IsAssigned() )
					return __VCL_TMP_Storage__.Priority.Get();

				if( Get_Own_Handle() == IntPtr.Zero )
					return _default_value_;
				else
					return LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_GetProperty_o_Priority( Get_Own_Handle() );
			}

			// Specifies the clock rate for the generator.
			[Browsable(true)]
			[DefaultValue(30)]
			[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor) )]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Specifies the clock rate for the generator.")]
			public virtual float Rate { get { return __VCL_Getter_Rate(30f); } set {
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Rate.Set( value );
				else
					LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_SetProperty_o_Rate( Get_Own_Handle(), value ); } }
			/// <summary>
			/// Same lookup order as Mode; 30 is returned when nothing is stored and there is no
			/// handle.
			/// </summary>
			protected float __VCL_Getter_Rate( float _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Rate.IsAssigned() )
					return __VCL_TMP_Storage__.Rate.Get();

				if( Get_Own_Handle() == IntPtr.Zero )
					return _default_value_;
				else
					return LocalImports.ClockGen.TLClockGen_o_TTLClockGen_o_GetProperty_o_Rate( Get_Own_Handle() );
			}

			/// <summary>
			/// Null means property writes go straight to the native instance; non-null means they
			/// are held here.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
			
			/// <summary>
			/// Describes the object name and values of the each property.
			/// </summary>
			[Browsable(false)]
			[DefaultValue(null)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public override Vcl.VclBinaryData InternalData
            {
                get { return base.InternalData; }
                // Writes go through __VCL_SetBinaryDataProperty, while reads come from the base
                // unchanged.
                set { __VCL_SetBinaryDataProperty( value ); }
            }
            
					/// <summary>
					/// Returns the cached package handle and loads the package on first use, so the
					/// native library is present before OpenVcl runs.
					/// </summary>
					private static IntPtr _LoadVCLLibrary_()
		{
			return TimingLabBasic.Package.Get_Package();
		}
			
			/// <summary>
			/// Passes from_default true to the base, then opens and initializes the native
			/// TTLClockGen instance.
			/// </summary>
			public ClockGen() : base(null, null, true)
			{
				_VCL_InitializeDefaults(false, false);
			}
			
			public ClockGen(System.ComponentModel.IComponent root) : base(null, root, false) { m_InUpdate++; _VCL_InitializeDefaults(root != null, false); m_InUpdate--; }
			
			public ClockGen(System.ComponentModel.IContainer container) : base(container, null, false) { m_InUpdate++; _VCL_InitializeDefaults(container != null, false); m_InUpdate--; }
			
			public ClockGen( bool FormInitSection) : base(null, null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
			
			/// <summary>
			/// As in BasicClock, FormInitSection is not read and root != null is used, with
			/// m_InLayerUpdate raised around initialization.
			/// </summary>
			public ClockGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) { m_InLayerUpdate++; _VCL_InitializeDefaults(root != null, false); m_InLayerUpdate--; }
			
			protected ClockGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
			{
			}
			
			/// <summary>
			/// Order matters: the package is loaded, then the native TTLClockGen is opened unless
			/// Opened is set. The base then runs with Opened true, so ancestors do not open their
			/// own instance. The last OpenVcl argument is true in design mode or outside an
			/// m_InUpdate section.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
				_LoadVCLLibrary_();
				
				if( !Opened )
					OpenVcl("TTLClockGen", FormInitSection, m_FromDesignMode || (m_InUpdate == 0) );
				
				base._VCL_InitializeDefaults(FormInitSection, true);
				
				// The Clock add and remove accessors use Dispatch, so it must exist before
				// handlers are attached.
				__m_VCL_OnClock.Dispatch = new LocalImports.ClockGen.__t_VCL_OnClock( this );
				
				// Disposes any earlier pin first, so a repeated initialization through
				// MakeVCLInstance does not leave a stale pin behind.
				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "OutputPin");
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			}

			/// <summary>
			/// Clears the native references held for this handle, then disposes and nulls the
			/// dispatch. The null check makes later calls do nothing.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				IntPtr lHandle = Get_Own_Handle();
				if( __m_VCL_OnClock.Dispatch != null )
				{
					__m_VCL_OnClock.Dispatch.ClearReff( lHandle );
					__m_VCL_OnClock.Dispatch.Dispose();
					__m_VCL_OnClock.Dispatch = null;
				}
			}


			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();

				base.VCL_ReleaseDelegates();
			}

			/// <summary>
			/// Runs only when Dispose was not called, and passes false so managed delegate objects
			/// are not touched.
			/// </summary>
			~ClockGen()
			{
	     		Dispose(false);
	 		}
			
			/// <summary>
			/// Delegates are released only on an explicit dispose. The output pin is disposed in
			/// both cases before the base tears down its own pins.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
                if( disposing )
                    VCL_Int_ReleaseDelegates();

				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				
				base.__INT_Disposed( disposing );
			}
			
		}
}
