/*
 * Wraps a native scope X axis object and reaches it through P/Invoke entry points that take the
 * object's handle. Four settings groups are held as owned child wrappers. The tick mode is a plain
 * value: it lives in a temporary storage object while no native handle exists, and is read from
 * and written to the native object otherwise. VCL_PopulateStorage copies the native value into
 * storage and VCL_PopulateFromStorage pushes it back once a handle exists, so the value carries
 * across handle changes. GetEnumsData and SetEnumsData flatten the enum settings of this class and
 * its bases into one int array, with this class's value first.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.PlotLab
{
namespace LocalImports
{
	/// <summary>
	/// Each entry point takes the native object handle as its first argument. In this file only the
	/// tick-mode pair and ScaleToSample are called.
	/// </summary>
	internal class BasicScopeXAxis
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_CursorSettings(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_CursorSettings(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_UnitScale(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_UnitScale(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_MaxSample(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_MaxSample(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_DataView(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_DataView(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern Ixvotix.PlotLab.DisplayAxisTicksMode SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_TicksMode(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_TicksMode(IntPtr _Instance, Ixvotix.PlotLab.DisplayAxisTicksMode _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern double SLScope_o_TSLBasicScopeXAxis_o_Method_o_ScaleToSample_o_Real(IntPtr _Instance, double AValue);
	}
}

	[ToolboxItem(false)]
	[Description("Scope X Axis abstract base class.")]
	public class BasicScopeXAxis :
		DisplayXAxis
	{
		/// <summary>
		/// Buffers the tick mode while values cannot go to the native object. When it is null,
		/// reads and writes go straight through the handle. Get_Has_Storage reports whether it
		/// exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicScopeXAxis()
		{
			// Maps the native class name to this managed type name in the global registry.
			Vcl.TGlobalMap.RegisterVclName("TSLBasicScopeXAxis","Ixvotix.PlotLab.BasicScopeXAxis");
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Owned child wrapper, created in _VCL_InitMembers and replaced only through the
		/// CursorSettings setter. Disposed in __INT_Disposed.
		/// </summary>
		DisplayAxisCursorSettings __m_VCAS_CursorSettings;
		/// <summary>
		/// _VCL_InitMembers creates storage only from a container that has storage, so storage is
		/// made here explicitly. Tick-mode writes on a parameterless instance are then buffered.
		/// </summary>
		public BasicScopeXAxis()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			_VCL_InitMembers(null, null);
		}

		public BasicScopeXAxis( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers(container, null);
		}
		
		public BasicScopeXAxis( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		public BasicScopeXAxis( Vcl.IVclContainer container, string property_name, BasicScopeXAxis other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public BasicScopeXAxis( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public BasicScopeXAxis( Vcl.IVclContainer container, IntPtr handle, BasicScopeXAxis other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public BasicScopeXAxis( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers(null, null);
		}

		/// <summary>
		/// Finalizer path of the standard dispose pattern; false marks a disposal that no caller
		/// requested.
		/// </summary>
		~BasicScopeXAxis()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the four owned child wrappers before the base class releases its own state.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCAS_CursorSettings );
			Vcl.VclProperty.DisposeElement( ref __m_VCAS_UnitScale );
			Vcl.VclProperty.DisposeElement( ref __m_VCAS_MaxSample );
			Vcl.VclProperty.DisposeElement( ref __m_VCAS_DataView );
			base.__INT_Disposed( disposing );
		}



		// VCL Methods
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ == null ? false : true; }
		/// <summary>
		/// Existing storage is kept untouched. Otherwise a fresh one gets the current native tick
		/// mode when a handle exists, or stays unassigned without one. The base class then saves
		/// its own values the same way.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.TicksMode.Set(TicksMode);
				}
				__VCL_TMP_Storage__ = LStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		/// <summary>
		/// Storage is detached before TicksMode is assigned, so the setter finds no storage and
		/// writes through to the native object instead of back into storage. Without both a handle
		/// and storage nothing is restored here, but the base still runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr LHandle = Get_Own_Handle();
			if (LHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( LStorage.TicksMode.IsAssigned() )
				{
					TicksMode = LStorage.TicksMode.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		#pragma warning disable 108
		[Description("Specifies the behavior of the cursors for the axis.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual DisplayAxisCursorSettings CursorSettings
		{
			get { return __m_VCAS_CursorSettings; }
			set
			{
				// The new wrapper copies from value and is attached under the property name. The
				// old wrapper is detached and disposed, and value itself is disposed too, so the
				// caller must not use the object it assigned.
				IDisposable LOldValue = __m_VCAS_CursorSettings;
				Remove_VCL_Child( __m_VCAS_CursorSettings );
				__m_VCAS_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings", value );
				Vcl.VclProperty.DisposeElement(ref LOldValue);
				value.Dispose();
			}
		}
		#pragma warning restore 108

		ScopeXAxisUnitScale __m_VCAS_UnitScale;
		#pragma warning disable 108
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the way the units scaling will be done - Hz, KHz, MHz etc.")]
		public virtual ScopeXAxisUnitScale UnitScale
		{
			get { return __m_VCAS_UnitScale; }
			set
			{
				// Same replace, copy and dispose sequence as CursorSettings; value is disposed
				// after copying.
				IDisposable LOldValue = __m_VCAS_UnitScale;
				Remove_VCL_Child( __m_VCAS_UnitScale );
				__m_VCAS_UnitScale = new ScopeXAxisUnitScale( this, "UnitScale", value );
				Vcl.VclProperty.DisposeElement(ref LOldValue);
				value.Dispose();
			}
		}
		#pragma warning restore 108

		ScopeMaxSample __m_VCAS_MaxSample;
		#pragma warning disable 108
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the way the Max sample of the axis will be calculated.")]
		public virtual ScopeMaxSample MaxSample
		{
			get { return __m_VCAS_MaxSample; }
			set
			{
				// Same replace, copy and dispose sequence; the assigned object is disposed once
				// its settings are copied.
				IDisposable LOldValue = __m_VCAS_MaxSample;
				Remove_VCL_Child( __m_VCAS_MaxSample );
				__m_VCAS_MaxSample = new ScopeMaxSample( this, "MaxSample", value );
				Vcl.VclProperty.DisposeElement(ref LOldValue);
				value.Dispose();
			}
		}
		#pragma warning restore 108

		DisplayGridDirectionalLinesSettings __m_VCAS_DataView;
		#pragma warning disable 108
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the way the axis lines will be drawn in the data view.")]
		public virtual DisplayGridDirectionalLinesSettings DataView
		{
			get { return __m_VCAS_DataView; }
			set
			{
				// Same replace, copy and dispose sequence; the assigned object is disposed once
				// its settings are copied.
				IDisposable LOldValue = __m_VCAS_DataView;
				Remove_VCL_Child( __m_VCAS_DataView );
				__m_VCAS_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView", value );
				Vcl.VclProperty.DisposeElement(ref LOldValue);
				value.Dispose();
			}
		}
		#pragma warning restore 108

		#pragma warning disable 108
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies how the values for the ticks will be calculated.")]
		[DefaultValue(DisplayAxisTicksMode.Auto)]
		public virtual DisplayAxisTicksMode TicksMode
		{
			// Auto, which matches the DefaultValue attribute, is returned only when nothing is
			// buffered and there is no handle.
			get { return __VCL_Getter_TicksMode( Ixvotix.PlotLab.DisplayAxisTicksMode.Auto ); }
			set
			{
				// Without a handle, storage is created on demand so the write is kept rather than
				// sent to a zero handle. While storage exists the value goes there even if a
				// handle is present, until VCL_PopulateFromStorage clears it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.BasicScopeXAxis.SLScope_o_TSLBasicScopeXAxis_o_SetProperty_o_TicksMode( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.TicksMode.Set( value );
			}
		}
		#pragma warning restore 108

		/// <summary>
		/// Precedence is an assigned buffered value, then the native value, then the caller's
		/// default. An unassigned slot in existing storage falls through to the native object.
		/// </summary>
		protected  DisplayAxisTicksMode __VCL_Getter_TicksMode( DisplayAxisTicksMode _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.TicksMode.IsAssigned() )
				return __VCL_TMP_Storage__.TicksMode.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.BasicScopeXAxis.SLScope_o_TSLBasicScopeXAxis_o_GetProperty_o_TicksMode( Get_Own_Handle() );
			return _default_value_;
		}

		#pragma warning disable 108
		/// <summary>
		/// Hidden from the property grid but still serialized. Writes go through
		/// __VCL_SetBinaryDataProperty instead of the base setter.
		/// </summary>
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData		{ get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }
		#pragma warning restore 108
		/// <summary>
		/// Puts this class's tick mode first, followed by the base's array. Example: tick mode 2
		/// with base [0, 1] gives [2, 0, 1]. With a null base, tick mode 0 returns null, meaning
		/// all defaults, while tick mode 3 gives [3].
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] LBaseData = base.GetEnumsData();
			int LThisData = 1;
			if( LBaseData != null )
				LThisData += LBaseData.Length;
			
			int[] LResult = new int[LThisData];
			bool LDefaultEnums = true;
			LResult[0] = (int)TicksMode;
			if( (int)TicksMode != 0 )
				LDefaultEnums = false;
			if( LBaseData == null )
			{
				if( LDefaultEnums )
					return null;
			}
			else
			{
				for( int n = 0; n < LBaseData.Length; ++n )
					LResult[n + 1] = LBaseData[n];
			}
			return LResult;
		}

		/// <summary>
		/// Takes one slot for the tick mode and hands the rest to the base, matching GetEnumsData's
		/// order. Example: [2, 0, 1] from index 0 sets tick mode 2, and the base starts at index 1.
		/// An index at or past the end leaves this class and its bases unchanged.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			TicksMode = (Ixvotix.PlotLab.DisplayAxisTicksMode)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Goes straight to the native object with the current handle; there is no storage
		/// fallback.
		/// </summary>
		public  double ScaleToSample( double AValue )
		{
			return LocalImports.BasicScopeXAxis.SLScope_o_TSLBasicScopeXAxis_o_Method_o_ScaleToSample_o_Real( Get_Own_Handle(), AValue );
		}

		/// <summary>
		/// Drops any buffered tick mode without writing it to the native object, then repeats this
		/// on each child wrapper and the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCAS_CursorSettings.VCL_DestroyIntStorage();
			__m_VCAS_UnitScale.VCL_DestroyIntStorage();
			__m_VCAS_MaxSample.VCL_DestroyIntStorage();
			__m_VCAS_DataView.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Storage is created only when the container has its own. With a copy source, each child
		/// wrapper copies the source's child. The tick mode comes from the source's assigned
		/// buffered value, or, when the source has no storage here but reports storage or holds a
		/// handle, from its live value. Without a source the children start from defaults and the
		/// tick mode stays unset.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, BasicScopeXAxis other )
		{
			if( (container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				__m_VCAS_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings", other.CursorSettings );
				__m_VCAS_UnitScale = new ScopeXAxisUnitScale( this, "UnitScale", other.UnitScale );
				__m_VCAS_MaxSample = new ScopeMaxSample( this, "MaxSample", other.MaxSample );
				__m_VCAS_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView", other.DataView );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.TicksMode.IsAssigned() )
					{
						// The assignment goes through the setter, so it is buffered or sent to the
						// native object depending on this instance's own storage and handle.
						TicksMode = other.__VCL_TMP_Storage__.TicksMode.Get();
						return;
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					TicksMode = other.TicksMode;
					return;
				}
			}
			else
			{
				__m_VCAS_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings" );
				__m_VCAS_UnitScale = new ScopeXAxisUnitScale( this, "UnitScale" );
				__m_VCAS_MaxSample = new ScopeMaxSample( this, "MaxSample" );
				__m_VCAS_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView" );
			}
		}


		/// <summary>
		/// Each slot tracks whether a value was set, so IsAssigned tells buffered values apart from
		/// untouched ones.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<DisplayAxisTicksMode>	TicksMode;

		};

	}
}
