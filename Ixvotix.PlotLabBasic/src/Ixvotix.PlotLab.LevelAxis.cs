/*
 * Wraps a native level-axis object so its Autoscale, Min and Max settings and its CustomLabel
 * event can be used from .NET. While no native handle exists, setters park values in a private
 * temporary store, and getters read the store first, then the native object, then a fixed default.
 * VCL_PopulateStorage copies the native values into that store. VCL_PopulateFromStorage replays
 * them through the setters once a handle is present, then hands the current event chain back to
 * the dispatch. Constructors given another instance copy its settings, either slot by slot from
 * its store or through its getters.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Visual Axis for the Waterfall's Levels class.
/// </summary>
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Visual Axis for the Waterfall's Levels class.")]
	public class LevelAxis : Ixvotix.PlotLab.BasicLevelAxis
	{
				/// <summary>
				/// Calling this empty method forces the static constructor below to run, which
				/// registers the native class name.
				/// </summary>
				static public void ____ForceInit____()
		{
		}

		/// <summary>
		/// Holds the managed CustomLabel delegate chain together with the dispatch object that
		/// forwards it to the native handle. Dispatch is created in _VCL_InitMembers and released
		/// in VCL_Int_ReleaseDelegates.
		/// </summary>
		private Vcl.VclEventStorage<Ixvotix.PlotLab.CustomAxisLabelEvent, Ixvotix.PlotLab.LocalImports.LevelAxis.__t_VCL_OnCustomLabel> __m_VCL_OnCustomLabel = new Vcl.VclEventStorage<Ixvotix.PlotLab.CustomAxisLabelEvent, Ixvotix.PlotLab.LocalImports.LevelAxis.__t_VCL_OnCustomLabel>();

		static LevelAxis()
		{
			 // Maps the native class name to this managed type name in the global registry, once,
			 // when the type is first used.
			 Vcl.TGlobalMap.RegisterVclName("TSLLevelAxis", "Ixvotix.PlotLab.LevelAxis"); 
		}


		#region "TMP Storage Strucure"
		/// <summary>
		/// Non-null means property values are held here rather than in the native object; setters,
		/// getters and the populate methods all test this field first.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// One slot per storable property; only slots reporting IsAssigned are replayed or copied,
		/// so untouched properties keep their other source.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#region "Properties"
			public Vcl.VclTmpStorage<System.Boolean> Autoscale;
			public Vcl.VclTmpStorage<System.Double> Min;
			public Vcl.VclTmpStorage<System.Double> Max;
			#endregion
			public __T_VCL_TMP_STORAGE__()
			{
			}
		}
		/// <summary>
		/// True while the store exists; _VCL_InitMembers of child objects checks this on their
		/// container to decide whether they start with a store too.
		/// </summary>
		public override bool Get_Has_Storage() 
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// An existing store is kept as is, so values already parked are not overwritten by a later
		/// call; only when there is no store is a fresh one built and filled.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle ) 
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ store = new __T_VCL_TMP_STORAGE__();
				// Without a native object there is nothing to read; the new store stays empty and
				// getters fall back to their defaults.
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					store.Autoscale.Set( Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Autoscale( Get_Own_Handle() ) );
					store.Min.Set( Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Min( Get_Own_Handle() ) );
					store.Max.Set( Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Max( Get_Own_Handle() ) );
				}
				__VCL_TMP_Storage__ = store;
			}
			// The base class handles its own properties afterwards, whether or not a store was
			// created here.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Only acts when a handle exists; with a zero handle the store is left untouched and only
		/// the base runs.
		/// </summary>
		public override void VCL_PopulateFromStorage() 
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ store = __VCL_TMP_Storage__;
					// The store must be detached before the assignments below: while the field is
					// set, each setter writes back into the store instead of the native object.
					// Example: a parked Max of 50 reaches the native side only because the field
					// is null when Max = 50 runs.
					__VCL_TMP_Storage__ = null;
					if( store.Autoscale.IsAssigned() ) Autoscale = store.Autoscale.Get();
					if( store.Min.IsAssigned() ) Min = store.Min.Get();
					if( store.Max.IsAssigned() ) Max = store.Max.Get();
				}
				// Passes the live handle and the current delegate chain to the dispatch, so
				// handlers attached while no handle existed are tied to this handle.
				__m_VCL_OnCustomLabel.Dispatch.CheckReff( Handle, __m_VCL_OnCustomLabel.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion

		#region	"Events Subroutines"
		[System.ComponentModel.Description("Occurs when a label is in about to be painted.")]
		public event Ixvotix.PlotLab.CustomAxisLabelEvent CustomLabel
		{
			// The managed chain is updated first, then the whole combined chain and the current
			// handle, which may be IntPtr.Zero, go to the dispatch.
			add
			{
				__m_VCL_OnCustomLabel.Value += value;
								__m_VCL_OnCustomLabel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
			}
			remove
			{
				// Removing the last handler leaves Value null, and that null chain is what the
				// dispatch receives.
				__m_VCL_OnCustomLabel.Value -= value;
								__m_VCL_OnCustomLabel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
			}
		}
		#endregion
		#region "Properties"
		[DefaultValue(true)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies Autoscale mode for the axis.")]
		public virtual bool Autoscale
		{
			// True is returned only when neither an assigned store slot nor a live handle supplies
			// a value.
			get	{ return __VCL_Getter_Autoscale( true ); }
			set
			{
				// No handle and no store: a store is created so the value is kept until a handle
				// appears.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				// While a store exists it takes every write, even if a handle is present; the
				// native object is updated only when the store is replayed.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Autoscale.Set( value );
					return;
				}
				// Reached only with a live handle and no store.
				Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Autoscale( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is store slot, then native object, then the caller's default; an unassigned
		/// slot falls through to the native read.
		/// </summary>
		protected bool __VCL_Getter_Autoscale( bool _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null ) 
			{
				if( __VCL_TMP_Storage__.Autoscale.IsAssigned() )
					return __VCL_TMP_Storage__.Autoscale.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Autoscale( Get_Own_Handle() );
			return _default_value_; 
		}


		[DefaultValue(0)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("User defined minimum value for the axis.")]
		public virtual double Min
		{
			// Example: a fresh parameterless instance has an empty store and no handle, so Min
			// reads 0 until it is set.
			get	{ return __VCL_Getter_Min( 0d ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set( value );
					return;
				}
				Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Min( Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Min( double _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null ) 
			{
				if( __VCL_TMP_Storage__.Min.IsAssigned() )
					return __VCL_TMP_Storage__.Min.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Min( Get_Own_Handle() );
			return _default_value_; 
		}


		[DefaultValue(1000)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("User defined maximum value for the axis.")]
		public virtual double Max
		{
			// Same lookup as Min with default 1000; after Max = 50 without a handle, the store
			// slot wins and this returns 50.
			get	{ return __VCL_Getter_Max( 1000d ); }
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set( value );
					return;
				}
				Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Max( Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Max( double _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null ) 
			{
				if( __VCL_TMP_Storage__.Max.IsAssigned() )
					return __VCL_TMP_Storage__.Max.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Max( Get_Own_Handle() );
			return _default_value_; 
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Custom ticket text ( Visual C++(MFC/Win32) only ).")]
		[Browsable(false)]
		public virtual string TickText
		{
			set
			{
				// Write-only and passed straight to the native object, without the store fallback
				// the other setters use.
				Ixvotix.PlotLab.LocalImports.LevelAxis.SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_TickText( Get_Own_Handle(), value );
			}
		}
		#endregion

		/// <summary>
		/// Dropping the store discards any parked values that were not replayed.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after every base constructor: creates the event dispatch, starts this instance with
		/// a store when its container has one, then copies settings from other when given.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, LevelAxis other )
		{
			// Events Init
			__m_VCL_OnCustomLabel.Dispatch = new Ixvotix.PlotLab.LocalImports.LevelAxis.__t_VCL_OnCustomLabel( this );
			// Properties Init
			if( (container != null) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// Other holds a store: only its assigned slots are copied, so unset properties
				// keep this instance's own values.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Autoscale.IsAssigned() ) Autoscale = other.__VCL_TMP_Storage__.Autoscale.Get();
					if( other.__VCL_TMP_Storage__.Min.IsAssigned() ) Min = other.__VCL_TMP_Storage__.Min.Get();
					if( other.__VCL_TMP_Storage__.Max.IsAssigned() ) Max = other.__VCL_TMP_Storage__.Max.Get();
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						// Other has a live handle or reports storage: its getters supply current
						// values and these setters route them into this instance's store or
						// handle.
						Autoscale = other.Autoscale;
						Min = other.Min;
						Max = other.Max;
					}
			}
		}

		public LevelAxis():
			base()
		{
			// The parameterless form always starts with a store, so every property set before a
			// handle exists is parked.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Whether a store exists here depends only on the container; see _VCL_InitMembers.
		/// </summary>
		public LevelAxis( Vcl.IVclContainer container ):
			base( container )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelAxis( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelAxis( Vcl.IVclContainer container, string property_name, LevelAxis other ):
			base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other ); 
		}
		public LevelAxis( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelAxis( Vcl.IVclContainer container, System.IntPtr handle, LevelAxis other ):
			base( container, handle, other )
		{ 
			_VCL_InitMembers( container, other ); 
		}
		/// <summary>
		/// No container, so no store is created up front; a setter creates one only if the handle
		/// is zero.
		/// </summary>
		public LevelAxis( System.IntPtr handle ):
			base( handle )	{ _VCL_InitMembers( null, null ); }
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr Handle = Get_Own_Handle();
			// The null check makes a repeated call do nothing once the dispatch has been cleared,
			// disposed and dropped.
			if( __m_VCL_OnCustomLabel.Dispatch != null ) { __m_VCL_OnCustomLabel.Dispatch.ClearReff( Handle ); __m_VCL_OnCustomLabel.Dispatch.Dispose(); __m_VCL_OnCustomLabel.Dispatch = null; }
		}

		~LevelAxis()
		{
			// Passes false, so the dispatch objects are left alone when cleanup comes from the
			// finalizer.
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Delegates are released only on explicit disposal; the base cleanup runs in both
			// cases.
			if ( disposing ) VCL_Int_ReleaseDelegates();
			base.__INT_Disposed(disposing);
		}

	}
}
