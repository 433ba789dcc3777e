/*
 * Wraps a native TTLWatchDogTimer component with an active-state source pin, a Timer event, the
 * Repeating and Interval properties, and a Reset method that calls straight into the native
 * instance. Property values are buffered in temporary storage while no native handle exists.
 * VCL_PopulateFromStorage flushes them and also hands the event delegate to the dispatcher for the
 * current handle. Event handlers are combined in a .NET delegate and mirrored to a native
 * dispatcher that _VCL_InitializeDefaults creates and VCL_Int_ReleaseDelegates tears down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Ixvotix.TimingLab;
namespace Ixvotix.TimingLab
{
	[ToolboxItem(true)]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.TimingLabBasic.WatchDogTimer.bmp")]
	[Description("Implements a Watch Dog Timer.")]
	[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" )]
	public class WatchDogTimer : BasicTimingFilter
	{
		static WatchDogTimer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TTLWatchDogTimer", "Ixvotix.TimingLab.WatchDogTimer" );
		}
		public static void ____ForceInit____()
		{
		}
		//
		// VCL NET Wrapper Class - Ixvotix.TimingLab.WatchDogTimer
		//

		OpenWire.Proxy.SourcePin		__m_VCL_ActiveOutputPin;
		/// <summary>
		/// The timer active boolean output pin of the component.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("OpenWire")]
		[Description("The timer active boolean output pin of the component.")]
		public virtual OpenWire.Proxy.SourcePin  ActiveOutputPin
		{
			get
			{
				return __m_VCL_ActiveOutputPin;
			}
			// Builds and registers the replacement proxy before disposing the previous one.
			set
			{
				OpenWire.Proxy.SourcePin Value = ActiveOutputPin;
				__m_VCL_ActiveOutputPin = new OpenWire.Proxy.SourcePin( this, "ActiveOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ActiveOutputPin );
				Value.Dispose();
			}
		}

		/// Occurs on watch dog timeout.
		[Description("Occurs on watch dog timeout.")]
		public event System.EventHandler Timer
		{
			// Combines the handler into the stored delegate, then passes the whole combined
			// delegate, not just the new handler, to the dispatcher with the current handle.
			add
			{
				__m_VCL_OnTimer.Value = (System.EventHandler) System.Delegate.Combine(__m_VCL_OnTimer.Value, value);
				__m_VCL_OnTimer.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnTimer.Value );
			}
			// Follows the add pattern: the dispatcher gets the delegate left after removal, which
			// Delegate.Remove makes null once the last handler is gone.
			remove
			{
				__m_VCL_OnTimer.Value = (System.EventHandler) System.Delegate.Remove(__m_VCL_OnTimer.Value, value);
				__m_VCL_OnTimer.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnTimer.Value );
			}
		}

		[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies whether the the Watch Dog Timer event will repeat firing after the period expires.")]
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool  Repeating
		{
			get
			{
				return __VCL_Getter_Repeating( false );
			}
			// Buffers the value while no handle exists or while storage is still attached; only
			// otherwise does it go to the native instance.
			set
			{
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Repeating.Set( value );
					return;
				}
				Ixvotix.TimingLab.LocalImports.WatchDogTimer.TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_Repeating( this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns an assigned stored value first, then the native property if a handle exists,
		/// then the caller's default (false from the getter).
		/// </summary>
		protected bool __VCL_Getter_Repeating( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Repeating.IsAssigned() )
					return __VCL_TMP_Storage__.Repeating.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.TimingLab.LocalImports.WatchDogTimer.TLWatchDogTimer_o_TTLWatchDogTimer_o_GetProperty_o_Repeating( this.Get_Own_Handle() );
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(1000)]
		[Description("Specifies the desired watch dog interval.")]
		public virtual uint  Interval
		{
			get
			{
				return __VCL_Getter_Interval( 1000 );
			}
			// Follows the Repeating setter: the value is buffered when there is no handle or
			// storage is attached, and sent to the native side otherwise.
			set
			{
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Interval.Set( value );
					return;
				}
				Ixvotix.TimingLab.LocalImports.WatchDogTimer.TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_Interval( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Uses the same lookup order as Repeating; the getter passes 1000 as the fallback,
		/// matching the DefaultValue attribute.
		/// </summary>
		protected uint __VCL_Getter_Interval( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Interval.IsAssigned() )
					return __VCL_TMP_Storage__.Interval.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.TimingLab.LocalImports.WatchDogTimer.TLWatchDogTimer_o_TTLWatchDogTimer_o_GetProperty_o_Interval( this.Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Calls the native Reset with the current handle. Unlike the properties, nothing is
		/// buffered for a later native instance.
		/// </summary>
		public void Reset()
		{
			Ixvotix.TimingLab.LocalImports.WatchDogTimer.TLWatchDogTimer_o_TTLWatchDogTimer_o_Method_o_Reset( this.Get_Own_Handle() );
		}
		/// <summary>
		/// Holds pending property values while no native instance exists; each slot records whether
		/// it was assigned.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool>	Repeating;
			public Vcl.VclTmpStorage<uint>	Interval;
		}
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Creates storage only once. With a live handle it copies the current Repeating and
		/// Interval; without one both slots stay unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TMP_Storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					TMP_Storage.Repeating.Set( Repeating );
					TMP_Storage.Interval.Set( Interval );
				}
				__VCL_TMP_Storage__ = TMP_Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr IntPtr = this.Get_Own_Handle();
			if( IntPtr != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// Storage is detached first because, while it is attached, the setters below
					// would write back into it instead of the native instance.
					__T_VCL_TMP_STORAGE__ TMP_Storage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( TMP_Storage.Repeating.IsAssigned() )
					{
						Repeating = TMP_Storage.Repeating.Get();
					}
					if( TMP_Storage.Interval.IsAssigned() )
					{
						Interval = TMP_Storage.Interval.Get();
					}
				}
				// Runs whenever a handle exists, even with no pending storage, so the current
				// combined delegate is handed to the dispatcher with that handle.
				__m_VCL_OnTimer.Dispatch.CheckReff( IntPtr, __m_VCL_OnTimer.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ActiveOutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ActiveOutputPin );
			base._VCL_UnRegisterPins();
		}
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Reinitializes defaults only when m_InUpdate is 0; AddRange callers keep their buffered
		/// values.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}

		public WatchDogTimer():
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public WatchDogTimer( System.ComponentModel.IComponent root ):
			base( null, root, false )
		{
			// With m_InUpdate at 1, OpenVcl receives false as its last flag unless
			// m_FromDesignMode is set.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public WatchDogTimer( System.ComponentModel.IContainer container ):
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public WatchDogTimer( bool FormInitSection ):
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public WatchDogTimer( System.ComponentModel.IComponent root, bool FormInitSection ):
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		protected WatchDogTimer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
			base( container, root, from_default )
		{
		}

		#region VCL Internals
		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.TimingLabBasic.Package.Get_Package();
		}

		/// <summary>
		/// After the base initialization, a new OnTimer dispatcher replaces the old one, and the
		/// ActiveOutputPin proxy is disposed and recreated.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TTLWatchDogTimer", FormInitSection, m_FromDesignMode || ( (m_InUpdate) == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );

			__m_VCL_OnTimer.Dispatch = new Ixvotix.TimingLab.LocalImports.WatchDogTimer.__t_VCL_OnTimer( this );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_ActiveOutputPin );
			__m_VCL_ActiveOutputPin = new OpenWire.Proxy.SourcePin(  this, "ActiveOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ActiveOutputPin );
		}

		/// <summary>
		/// Clears the dispatcher's references for the current handle, disposes it and nulls the
		/// field, so a second call finds no dispatcher and does nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr IntPtr = this.Get_Own_Handle();
			if( __m_VCL_OnTimer.Dispatch != null )
			{
				__m_VCL_OnTimer.Dispatch.ClearReff( IntPtr );
				__m_VCL_OnTimer.Dispatch.Dispose();
				__m_VCL_OnTimer.Dispatch = null;
			}
		}
		override protected void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// Holds the combined .NET handlers in Value and the native dispatcher in Dispatch;
		/// Dispatch is set in _VCL_InitializeDefaults and nulled by VCL_Int_ReleaseDelegates.
		/// </summary>
		Vcl.VclEventStorage<System.EventHandler, Ixvotix.TimingLab.LocalImports.WatchDogTimer.__t_VCL_OnTimer	>	__m_VCL_OnTimer;
		/// <summary>
		/// Passes false, so __INT_Disposed skips releasing delegates on the finalizer path.
		/// </summary>
		~WatchDogTimer()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases delegates only on explicit disposal; pin disposal and the base cleanup run on
		/// both paths.
		/// </summary>
		override protected void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ActiveOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ActiveOutputPin );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
