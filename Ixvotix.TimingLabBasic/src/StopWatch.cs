/*
 * Wraps a native stopwatch as a designer component. It has an output pin, a clock pin, a
 * precision-timer info property, clock-source and synchronize-type settings, and a result event.
 * While no native handle exists, or while storage has been populated, the enum settings are
 * buffered in a temporary storage object; VCL_PopulateFromStorage pushes them to the native object
 * once a handle is present. _VCL_InitializeDefaults opens the native object and rebuilds the
 * dispatcher, the timer wrapper and the pins, and these are null until it runs. GetEnumsData and
 * SetEnumsData also save and restore the enum settings as a flat int array.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

using Ixvotix.BasicLab;

using Vcl;
using OpenWire.Proxy;

namespace Ixvotix
{
	namespace TimingLab
	{
		[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.TimingLabBasic.StopWatch.bmp" )]
		[Description("Measures time intervals.")]
		[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design")]
		[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[ToolboxItem(true)]
		public class StopWatch : Ixvotix.BasicLab.BasicEnableFilter
		{
			SourcePin __m_VCL_OutputPin;
			MultiSinkPin __m_VCL_ClockPin;
			/// <summary>
			/// Holds the managed delegate chain for Result, together with the dispatcher that
			/// mirrors it onto the native callback. The dispatcher is created in
			/// _VCL_InitializeDefaults and nulled in VCL_Int_ReleaseDelegates.
			/// </summary>
			Vcl.VclEventStorage<Ixvotix.BasicLab.RealNotifyEvent, Ixvotix.TimingLab.LocalImports.StopWatch.__t_VCL_OnResult> __m_VCL_OnResult;

			/// <summary>
			/// True while the enum values are buffered on the managed side instead of living on the
			/// native object.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return ( __VCL_TMP_Storage__ != null );
			}

			/// <summary>
			/// Creates the storage only once. When a handle exists it first copies the current
			/// native enum values, so later property reads and writes use the buffer. An existing
			/// storage is left as it is.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null ) 
				{
					__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
					// Without a handle nothing is copied, so both slots stay unassigned and the
					// getters fall back to their defaults.
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						storage.ClockSource.Set( ClockSource );
						storage.SynchronizeType.Set( SynchronizeType );
					}
					__VCL_TMP_Storage__ = storage; 
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}

			/// <summary>
			/// Flushes buffered values to the native object. The storage is detached before the
			/// property setters run, so those setters take the native path instead of writing back
			/// into the buffer.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr vcl_handle = Get_Own_Handle();
				// With no handle the storage stays in place and only the base runs.
				if( vcl_handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
						__VCL_TMP_Storage__ = null;

						// Only slots that were set are applied; an unassigned slot keeps the
						// native value.
						if( storage.ClockSource.IsAssigned())
						{
							ClockSource = storage.ClockSource.Get();
						}

						if( storage.SynchronizeType.IsAssigned())
						{
							SynchronizeType = storage.SynchronizeType.Get();
						}

					}
					// Re-syncs the native callback with the current delegate chain, even when
					// nothing was buffered.
					__m_VCL_OnResult.Dispatch.CheckReff( vcl_handle, __m_VCL_OnResult.Value );
				}
				base.VCL_PopulateFromStorage();
			}

			static StopWatch()
			{
				TGlobalMap.RegisterVclName( "TTLStopWatch", "Ixvotix.TimingLab.StopWatch" );
			}

			static new public void ____ForceInit____()
			{
			}
			
			[Description("Occurs when the stop watch is stopped.")]
			public event Ixvotix.BasicLab.RealNotifyEvent Result
			{ 
				add 
				{
					// The delegate chain changes first, then the whole new chain goes to the
					// dispatcher together with the handle. This dereferences the dispatcher, so it
					// needs _VCL_InitializeDefaults to have run.
					__m_VCL_OnResult.Value += value;
					__m_VCL_OnResult.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
				}
				remove 
				{ 
					// Mirrors add: the chain is shortened first, then the dispatcher gets the
					// remaining chain.
					__m_VCL_OnResult.Value -= value;
					__m_VCL_OnResult.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
				}
			}

			[Category("OpenWire")]
			[Browsable(true)]
			[Description("The output pin of the component.")]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			virtual public OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{
					return( __m_VCL_OutputPin );
				}
				// Builds a new proxy from the given pin, bound to this component under the name
				// OutputPin, and registers that proxy instead of storing the given object.
				set 
				{ 
					OpenWire.Proxy.SourcePin oldvalue = OutputPin; 
					VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); 
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); 
					oldvalue.Dispose();
				}
			}

			[Category("OpenWire")]
			[Browsable(true)]
			[Description("The clock pin of the clock.")]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			virtual public OpenWire.Proxy.MultiSinkPin ClockPin
			{
				get
				{
					return( __m_VCL_ClockPin );
				}
				// Same replacement pattern as OutputPin, building a multi-sink proxy named
				// ClockPin.
				set 
				{ 
					OpenWire.Proxy.MultiSinkPin oldvalue = ClockPin; 
					VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
					__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin", value ); 
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin ); 
					oldvalue.Dispose();
				}
			}

			PrecisionTimer __m_VCL_PrecisionTimer;
			[Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( UITypeEditor ) )]
			[Description("Precision timer info properties.")]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			virtual public TimingLab.PrecisionTimer PrecisionTimer
			{
				get
				{
					return( __m_VCL_PrecisionTimer );
				}
				// Removes the current wrapper from the child list, then stores a new wrapper built
				// from value and bound to this component, not value itself.
				set 
				{ 
					System.IDisposable oldvalue = __m_VCL_PrecisionTimer; 
					Remove_VCL_Child( __m_VCL_PrecisionTimer );
					__m_VCL_PrecisionTimer = new TimingLab.PrecisionTimer( this, "PrecisionTimer", value ); 
					VclProperty.DisposeElement<System.IDisposable>( ref oldvalue );
					value.Dispose();
				}
			}

			/// <summary>
			/// Each slot records a value and whether it was set, so an unset setting can be told
			/// apart from one set to its default.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<Ixvotix.BasicLab.ClockSource> ClockSource;
				public VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
			}
        
			/// <summary>
			/// Non-null means the enum settings are buffered; null means they are read from and
			/// written to the native object.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			
			[DefaultValue(Ixvotix.BasicLab.ClockSource.Internal)]
			[Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( UITypeEditor ) )]
			[Description("Specifies the clock source - internal or external.")]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			[Browsable(true)]
			virtual public Ixvotix.BasicLab.ClockSource ClockSource
			{
				get
				{
					return __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource.Internal );
				}
				// With no handle, storage is created on demand. Whenever storage exists the value
				// goes there and native code is skipped, even if a handle is present. For example,
				// setting External before the native object opens only marks the slot, and
				// VCL_PopulateFromStorage applies it later.
				set
				{
					if( ( ( Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null )))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.ClockSource.Set( value );
						return;
					}
					TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_SetProperty_o_ClockSource( Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// Lookup order is an assigned buffered value, then the native value, then the default
			/// argument. For example, with no handle and no buffer the property yields Internal.
			/// </summary>
			protected Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource _default_value_ )
			{
				if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ClockSource.IsAssigned()))
				{
					return __VCL_TMP_Storage__.ClockSource.Get();
				}

				IntPtr vcl_handle = Get_Own_Handle();
				if( vcl_handle != IntPtr.Zero )
					return TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_GetProperty_o_ClockSource( vcl_handle );
				return( _default_value_ );
			}

			[Description("Specifies the type of thread buffer synchronization.")]
			[Browsable(true)]
			[Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( UITypeEditor ) )]
			[DefaultValue(Ixvotix.BasicLab.SynchronizeType.TryCriticalSection)]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			virtual public Ixvotix.BasicLab.SynchronizeType SynchronizeType
			{
				get
				{
					return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.TryCriticalSection );
				}
				// Follows the same buffering rules as the ClockSource setter.
				set
				{
					if( ( ( Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null )))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.SynchronizeType.Set( value );
						return;
					}
					TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// Uses the same lookup order as the ClockSource getter; the property passes
			/// TryCriticalSection as the default.
			/// </summary>
			protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
			{
				if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SynchronizeType.IsAssigned()))
				{
					return __VCL_TMP_Storage__.SynchronizeType.Get();
				}

				IntPtr vcl_handle = Get_Own_Handle();
				if( vcl_handle != IntPtr.Zero )
					return TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_GetProperty_o_SynchronizeType( vcl_handle );
				return( _default_value_ );
			}

			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			[DefaultValue(null)]
			[Browsable(false)]
			public override VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				// Writes go through the base binary-data helper, and reads return the base value
				// unchanged.
				set
				{
					__VCL_SetBinaryDataProperty( value );
				}
			}

			/// <summary>
			/// ClockSource is stored at index 0 and SynchronizeType at index 1, followed by the
			/// base values from index 2 onward. Null is returned only when the base has none and
			/// both values equal their defaults. For example, External with a null base result
			/// yields a two-element array.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] result = base.GetEnumsData();
				int length = 2;
				if( result != null )
					length += result.Length;

				int[] final_result = new int[length];
				bool isdefaults = true;

				final_result[ 0 ] = (int)ClockSource;
				if( ClockSource != Ixvotix.BasicLab.ClockSource.Internal )
					isdefaults = false;

				final_result[ 1 ] = (int)SynchronizeType;
				if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.TryCriticalSection )
					isdefaults = false;

				if( result == null )
				{
					if( isdefaults )
						return null;
				}
				else
				{
					for( int i = 0; i < result.Length; ++i )
						final_result[ i + 2 ] = result[ i ];
				}

				return final_result;
			}

			/// <summary>
			/// Reads from start_index in the same order GetEnumsData writes. A short array stops
			/// early, and the base is then never called; for example, a length of 1 with start 0
			/// sets only ClockSource. enums must not be null.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;

				ClockSource = (Ixvotix.BasicLab.ClockSource)enums[ start_index ];
				if( start_index + 1 >= enums.Length )
					return;

				SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)enums[ start_index + 1 ];
				base.SetEnumsData( enums, start_index + 2 );
			}

			/// <summary>
			/// Forwards straight to native code with this component's handle; no managed state
			/// changes.
			/// </summary>
			public void Start()
			{
				TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_Method_o_Start( Get_Own_Handle() );
			}

			public void Stop()
			{
				TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_Method_o_Stop( Get_Own_Handle() );
			}

			public void Pump()
			{
				TimingLab.LocalImports.StopWatch.TLStopWatch_o_TTLStopWatch_o_Method_o_Pump( Get_Own_Handle() );
			}

			/// <summary>
			/// Registers both pins before the base registers its own; unregistering deletes them in
			/// the same order.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
				base._VCL_UnRegisterPins();
			}
			/// <summary>
			/// Discards buffered enum settings without applying them, then cascades to the timer
			/// wrapper and the base. The wrapper is dereferenced, so it has to have been created.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_PrecisionTimer.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Runs only when m_InUpdate is zero. It reinitializes, and unless the call comes from
			/// a range add it then throws buffered settings away instead of flushing them.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange )
			{
				if( m_InUpdate == 0 )
				{
					 _VCL_InitializeDefaults( false, false );
					if( !FromAddRange )
						VCL_DestroyIntStorage();
				}
			}

			/// <summary>
			/// Clears the native callback references, then disposes and nulls the dispatcher, so a
			/// second call does nothing.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				IntPtr vcl_handle = Get_Own_Handle();
				if( __m_VCL_OnResult.Dispatch != null )
				{
					__m_VCL_OnResult.Dispatch.ClearReff( vcl_handle );
					__m_VCL_OnResult.Dispatch.Dispose();
					__m_VCL_OnResult.Dispatch = null;
				}
			}

			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}

			/// <summary>
			/// Passes true as from_default to the base and initializes immediately.
			/// </summary>
			public  StopWatch() : base( null, null, true )
			{ 
				 _VCL_InitializeDefaults( false, false );
			}

			public  StopWatch( System.ComponentModel.IComponent root) : base( null, root, false )
			{ 
				// m_InUpdate is raised around initialization, which changes the open flag computed
				// in _VCL_InitializeDefaults.
				++m_InUpdate;
				 _VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
			}

			public  StopWatch( System.ComponentModel.IContainer container) : base( container, null, false )
			{ 
				++m_InUpdate;
				 _VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;
			}

			public  StopWatch( bool FormInitSection) : base( null, null, false )
			{ 
				 _VCL_InitializeDefaults( FormInitSection, false );
			}

			public  StopWatch( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
			{ 
				// Raises m_InLayerUpdate instead of m_InUpdate, so the open flag still depends
				// only on design mode and m_InUpdate.
				++m_InLayerUpdate;
				 _VCL_InitializeDefaults( root != null, false );
				--m_InLayerUpdate;
			}

			/// <summary>
			/// Runs no initialization of its own, so the pins, timer wrapper and dispatcher stay
			/// null until _VCL_InitializeDefaults runs.
			/// </summary>
			protected StopWatch( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}

			~StopWatch()
			{
				Dispose( false /*not from Dispose()*/ );
			}

			/// <summary>
			/// Delegates are released only on explicit disposal. The pin library disposes the pins
			/// before the timer wrapper and pin proxies are disposed, and the base runs last.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
				{
					VCL_Int_ReleaseDelegates();
				}
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockPin );
				VclProperty.DisposeElement<TimingLab.PrecisionTimer>( ref __m_VCL_PrecisionTimer );
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
				VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
				base.__INT_Disposed( disposing );
			}

			/// <summary>
			/// _VCL_InitializeDefaults calls this and discards the returned package handle.
			/// </summary>
			static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.TimingLabBasic.Package.Get_Package();
			}

			/// <summary>
			/// The native object is opened unless Opened is set, then the base is initialized, and
			/// only then are the dispatcher, timer wrapper and pins rebuilt against this component.
			/// Each existing child is disposed before its replacement is created, so calling this
			/// again, as MakeVCLInstance does, replaces children rather than adding more.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				_LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TTLStopWatch", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

				// Passes true as Opened, the value that in this class skips OpenVcl.
				base._VCL_InitializeDefaults( FormInitSection, true );
				
				// The dispatcher has to exist before Result handlers are added or
				// VCL_PopulateFromStorage runs, because both dereference it.
				__m_VCL_OnResult.Dispatch = new Ixvotix.TimingLab.LocalImports.StopWatch.__t_VCL_OnResult( this );
				System.IDisposable oldvalue = __m_VCL_PrecisionTimer; 
				Remove_VCL_Child( __m_VCL_PrecisionTimer );
				__m_VCL_PrecisionTimer = new TimingLab.PrecisionTimer( this, "PrecisionTimer" );
				VclProperty.DisposeElement<System.IDisposable>( ref oldvalue );
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
				__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
			}
		}
	}
}
