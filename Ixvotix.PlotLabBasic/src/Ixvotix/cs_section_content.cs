/*
 * Managed wrappers for a waterfall display's data view and Y axis, plus two value structs and a
 * mouse event argument class. Each wrapped property has two homes: a private temporary storage
 * object, and the native object reached through the LocalImports entry points. Getters prefer an
 * assigned stored value, then the native value, then a default. Setters write to storage whenever
 * it exists and go native otherwise. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage pushes them back and drops the storage.
 */
namespace Ixvotix
{
namespace PlotLab
{
    [System.ComponentModel.Description("Abstract basic class for the visual data view area of a Waterfall type displays.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicWaterfallDataView : DisplayView
	{
		/// <summary>
		/// While this is non-null, reads and writes go to it rather than to the native object, even
		/// if a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	    /// <summary>
	    /// Runs once before the type is first used, and maps the native class name to this managed
	    /// type in the global name map.
	    /// </summary>
	    static BasicWaterfallDataView()
	    {
		    Vcl.TGlobalMap.RegisterVclName( "TSLBasicWaterfallDataView", "Ixvotix.PlotLab.BasicWaterfallDataView" );
	    }

	    /// <summary>
	    /// Has no body, but calling it still triggers the static constructor above, so callers can
	    /// force the name registration early.
	    /// </summary>
	    public static void ____ForceInit____()
	    {
	    }


		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		
		/// <summary>
		/// Creates storage only if none exists, so an existing storage keeps its values. With a
		/// handle, the current native Interpolate is copied in first. Without one, the new storage
		/// stays unassigned and the getter falls back to its default.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != System.IntPtr.Zero )
				{					
					// This read happens while the field is still null, so the getter goes to the
					// native object rather than to the empty new storage.
					tmp.Interpolate.Set( Interpolate);
				}
				
				__VCL_TMP_Storage__ = tmp; 
			}

			base.VCL_PopulateStorage( InvalidateHandle );		
		}

		/// <summary>
		/// Pushes stored values onto the native object and discards the storage. Without a handle
		/// it does nothing here, and the storage stays in place for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr handle = Get_Own_Handle();

			if( handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
					// The field is cleared before the assignment below so that the setter takes
					// its native branch. If it were still set, the value would just be written
					// back into storage.
					__VCL_TMP_Storage__ = null;

					// Only assigned values are pushed, so a property that was never set while
					// stored keeps the native object's own value.
					if( tmp.Interpolate.IsAssigned() )
						Interpolate = tmp.Interpolate.Get();
				}
			} 
			
			base.VCL_PopulateFromStorage();
		}


		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true ) ]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("The pixels will be interpolated smoothing the transition from pixel to pixel.")]
		public virtual bool Interpolate
		{
			get
			{
				return __VCL_Getter_Interpolate( false  );
			}
			set
			{
				// With no handle there is nowhere native to write, so storage is created on
				// demand. Once storage exists it takes every write, even with a handle present,
				// until VCL_PopulateFromStorage clears it.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Interpolate.Set( value );

				else
					LocalImports.BasicWaterfallDataView.SLWaterfall_o_TSLBasicWaterfallDataView_o_SetProperty_o_Interpolate( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Looks in this order: an assigned stored value, then the native object, then the caller's
		/// default. Example: with no storage and a zero handle it returns _default_value_, which
		/// the Interpolate getter passes as false.
		/// </summary>
		protected bool __VCL_Getter_Interpolate( bool _default_value_ )
		{
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Interpolate.IsAssigned() )
				return __VCL_TMP_Storage__.Interpolate.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicWaterfallDataView.SLWaterfall_o_TSLBasicWaterfallDataView_o_GetProperty_o_Interpolate (Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Drops the stored values without pushing them to the native object, then lets the base
        /// class clear its own storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }


        /// <summary>
        /// Every constructor calls this. Storage is created here when the container also holds
        /// storage. When copying from other, other's storage wins, and only its assigned values are
        /// taken; otherwise other's getter is read if other has a handle or reports storage.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, BasicWaterfallDataView other )
        {
            if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new BasicWaterfallDataView.__T_VCL_TMP_STORAGE__();

            if( other != null )
            {
				if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Interpolate.IsAssigned() )
                        Interpolate = other.__VCL_TMP_Storage__.Interpolate.Get();
                }

                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Interpolate = other.Interpolate;
            }
        }

        /// <summary>
        /// Starts with storage, and _VCL_InitMembers with null arguments leaves it in place, so
        /// property writes are held locally until VCL_PopulateFromStorage runs with a handle.
        /// </summary>
        public BasicWaterfallDataView() { __VCL_TMP_Storage__ = new BasicWaterfallDataView.__T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null); }
        public BasicWaterfallDataView( Vcl.IVclContainer container ) : base ( container ) { _VCL_InitMembers( container, null); }
        public BasicWaterfallDataView( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) { _VCL_InitMembers( container, null); }
        public BasicWaterfallDataView( Vcl.IVclContainer container, string property_name, BasicWaterfallDataView other ) : base ( container, property_name, other) { _VCL_InitMembers( container, other); }
        public BasicWaterfallDataView( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) { _VCL_InitMembers( container, null); }
        public BasicWaterfallDataView( Vcl.IVclContainer container, System.IntPtr handle, BasicWaterfallDataView other ) : base ( container, handle, other ) { _VCL_InitMembers( container, other); }
        public BasicWaterfallDataView( System.IntPtr handle ) : base ( handle ) { _VCL_InitMembers( null, null); }
		/// <summary>
		/// VclTmpStorage tracks whether a value was set, which tells a stored false apart from no
		/// value at all.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{		
			public Vcl.VclTmpStorage<bool> Interpolate;
		}
	}
}
}

namespace Ixvotix
{
namespace PlotLab
{
[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Waterfall data view class." )]
	public class WaterfallDataView : BasicWaterfallDataView
	{
	    static WaterfallDataView()
	    {
		    Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallDataView", "Ixvotix.PlotLab.WaterfallDataView" );
	    }

	    public static void ____ForceInit____()
	    {
	    }

		/// <summary>
		/// Queries the native view at integer coordinates using this instance's own handle. Stored
		/// properties play no part, so the result comes only from the native object.
		/// </summary>
		public double GetValueAt( int X, int Y )
		{
			return LocalImports.WaterfallDataView.SLWaterfall_o_TSLWaterfallDataView_o_Method_o_GetValueAt_o_Integer_o_Integer( Get_Own_Handle(),X,Y );
		}

		/// <summary>
		/// The same lookup with real-valued coordinates, through a separate native entry point.
		/// </summary>
		public double GetValueAtScale( double X, double Y )
		{
			return LocalImports.WaterfallDataView.SLWaterfall_o_TSLWaterfallDataView_o_Method_o_GetValueAtScale_o_Real_o_Real( Get_Own_Handle(),X,Y );
		}

        /// <summary>
        /// Every constructor forwards to the base, whose _VCL_InitMembers handles storage and
        /// copying from other; this class adds no state.
        /// </summary>
        public WaterfallDataView() : base() {}
        public WaterfallDataView( Vcl.IVclContainer container ) : base ( container ) {}
        public WaterfallDataView( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
        public WaterfallDataView( Vcl.IVclContainer container, string property_name, WaterfallDataView other ) : base ( container, property_name, other) {}
        public WaterfallDataView( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) {}
        public WaterfallDataView( Vcl.IVclContainer container, System.IntPtr handle, WaterfallDataView other ) : base ( container, handle, other ) {}
        public WaterfallDataView( System.IntPtr handle ) : base ( handle ) {}
	}
}
}

namespace Ixvotix
{
namespace PlotLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Visual Y Waterfall axis." )]
	public class WaterfallYAxis : BasicDisplayYAxis
	{
		/// <summary>
		/// Uses the same storage scheme as BasicWaterfallDataView and holds only TicksMode.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	    static WaterfallYAxis()
	    {
		    Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallYAxis", "Ixvotix.PlotLab.WaterfallYAxis" );
	    }

	    public static void ____ForceInit____()
	    {
	    }


		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		
		/// <summary>
		/// Snapshots the native TicksMode into fresh storage while the handle still exists. The
		/// read happens before the field is set, so it goes native.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != System.IntPtr.Zero )
				{					
					tmp.TicksMode.Set( TicksMode);
				}
				
				__VCL_TMP_Storage__ = tmp; 
			}

			base.VCL_PopulateStorage( InvalidateHandle );		
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr handle = Get_Own_Handle();

			if( handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
					// Cleared first so that assigning TicksMode reaches the native object instead
					// of going back into storage.
					__VCL_TMP_Storage__ = null;

					if( tmp.TicksMode.IsAssigned() )
						TicksMode = tmp.TicksMode.Get();
				}
			} 
			
			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// Kept out of designer code serialization. Its value is also exposed as an integer through
		/// GetEnumsData and SetEnumsData.
		/// </summary>
		[System.ComponentModel.DefaultValue( Ixvotix.PlotLab.DisplayAxisTicksMode.Auto )]
		[System.ComponentModel.Description("Specifies how the values for the ticks will be calculated.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( true ) ]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual DisplayAxisTicksMode TicksMode
		{
			get
			{
				return __VCL_Getter_TicksMode( DisplayAxisTicksMode.Auto );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.TicksMode.Set( value );

				else
					LocalImports.WaterfallYAxis.SLWaterfall_o_TSLWaterfallYAxis_o_SetProperty_o_TicksMode( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Returns the stored value if it is assigned, then the native value, then the default; the
		/// property getter passes Auto as the default.
		/// </summary>
		protected  Ixvotix.PlotLab.DisplayAxisTicksMode __VCL_Getter_TicksMode( Ixvotix.PlotLab.DisplayAxisTicksMode _default_value_ )
		{
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.TicksMode.IsAssigned() )
				return __VCL_TMP_Storage__.TicksMode.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.WaterfallYAxis.SLWaterfall_o_TSLWaterfallYAxis_o_GetProperty_o_TicksMode (Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Hidden from the property grid but still serialized by the designer. Writes go through
		/// the base helper rather than base.InternalData's setter.
		/// </summary>
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get{ return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		/// <summary>
		/// Puts this level's enum values first and the base class's after them. Slot 0 holds
		/// TicksMode as an int, and the remaining slots copy the base array. Example: if the base
		/// returns [3, 1] and TicksMode casts to 2, the result is [2, 3, 1]. If the base returns
		/// null and TicksMode casts to 0, the result is null rather than a one-element array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] ret = base.GetEnumsData();

			int size = 1;
			
			if( ret != null )
				size += ret.Length;
				
			int[] res = new int[ size ];
			
			bool res_null = true;
			res[ 0 ] = (int)TicksMode;
			if( res[ 0 ] != 0 )
				res_null = false;
			
			if( ret == null )
			{
				if( res_null )
					return null;
			}
			
			else
				for( int i = 0; i < ret.Length; i ++ )
					res[ i + 1 ] = ret[ i ];

			return res;
		}

		/// <summary>
		/// Reads in the order GetEnumsData writes: enums[start_index] is this class's TicksMode,
		/// and the base continues at the next index. Example: [2, 3, 1] read from 0 sets TicksMode
		/// to 2 and hands index 1 to the base. An index at or past the end returns without touching
		/// TicksMode or the base.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{                    
			if( start_index >= enums.Length )
				return;
				
			TicksMode = (DisplayAxisTicksMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
	
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }


        /// <summary>
        /// Mirrors BasicWaterfallDataView._VCL_InitMembers for TicksMode. Storage follows the
        /// container. From other, its assigned stored value is copied, or failing that, its live
        /// getter value.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, WaterfallYAxis other )
        {
            if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new WaterfallYAxis.__T_VCL_TMP_STORAGE__();

            if( other != null )
            {
				if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.TicksMode.IsAssigned() )
                        TicksMode = other.__VCL_TMP_Storage__.TicksMode.Get();
                }

                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    TicksMode = other.TicksMode;
            }
        }

        /// <summary>
        /// Only the parameterless constructor starts with storage. The others get storage only from
        /// a container that has some, or lazily from the setter when there is no handle.
        /// </summary>
        public WaterfallYAxis() { __VCL_TMP_Storage__ = new WaterfallYAxis.__T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null); }
        public WaterfallYAxis( Vcl.IVclContainer container ) : base ( container ) { _VCL_InitMembers( container, null); }
        public WaterfallYAxis( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) { _VCL_InitMembers( container, null); }
        public WaterfallYAxis( Vcl.IVclContainer container, string property_name, WaterfallYAxis other ) : base ( container, property_name, other) { _VCL_InitMembers( container, other); }
        public WaterfallYAxis( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) { _VCL_InitMembers( container, null); }
        public WaterfallYAxis( Vcl.IVclContainer container, System.IntPtr handle, WaterfallYAxis other ) : base ( container, handle, other ) { _VCL_InitMembers( container, other); }
        public WaterfallYAxis( System.IntPtr handle ) : base ( handle ) { _VCL_InitMembers( null, null); }
		/// <summary>
		/// Records whether TicksMode was set, so an unset slot is told apart from one holding the
		/// enum's zero value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{		
			public Vcl.VclTmpStorage<DisplayAxisTicksMode> TicksMode;
		}
	}
}
}

namespace Ixvotix
{
namespace PlotLab
{
	/// <summary>
	/// A plain managed copy of one native ranges record: the current X and Y bounds, with the Old
	/// bounds alongside them.
	/// </summary>
	public struct RealRanges
	{
		public double XOldMin;
		public double YOldMin;
		public double XOldMax;
		public double YOldMax;
		public double XMin;
		public double YMin;
		public double XMax;
		public double YMax;

		/// <summary>
		/// Allocates an array of the proxy's count and fills each element with eight native field
		/// reads on that item's pointer. A count of zero returns an empty array, not null. The
		/// values are copies, so later changes to the native items are not reflected.
		/// </summary>
		public static RealRanges[] MakeArray( IArrayListProxy AListProxy )
		{
			uint count = AListProxy.GetCount();
			RealRanges[] Result = new RealRanges[ count ];

			for( uint i = 0; i < count; ++ i )
			{
				System.IntPtr item = AListProxy.GetItem( i );
								
				// Result[i] is filled field by field in place; elements of a struct array are
				// variables, so no copy-back is needed.
				Result[ i ].XOldMin = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XOldMin( item );
				Result[ i ].YOldMin = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YOldMin( item );
				Result[ i ].XOldMax = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XOldMax( item );
				Result[ i ].YOldMax = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YOldMax( item );
				Result[ i ].XMin = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XMin( item );
				Result[ i ].YMin = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YMin( item );
				Result[ i ].XMax = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XMax( item );
				Result[ i ].YMax = LocalImports.RealRanges.SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YMax( item );
			}

			return Result;
		}




	}
}
}

namespace Ixvotix
{
namespace PlotLab
{
	public struct RealPoint
	{
		public double X;
		public double Y;

		/// <summary>
		/// Same scheme as RealRanges.MakeArray, with two fields per item; an empty proxy gives an
		/// empty array.
		/// </summary>
		public static RealPoint[] MakeArray( IArrayListProxy AListProxy )
		{
			uint count = AListProxy.GetCount();
			RealPoint[] Result = new RealPoint[ count ];

			for( uint i = 0; i < count; ++ i )
			{
				System.IntPtr item = AListProxy.GetItem( i );
								
				Result[ i ].X = LocalImports.RealPoint.SLBasicDataDisplay_o_TSLRealPoint_o_GetField_o_X( item );
				Result[ i ].Y = LocalImports.RealPoint.SLBasicDataDisplay_o_TSLRealPoint_o_GetField_o_Y( item );
			}

			return Result;
		}




	}
}
}




namespace Ixvotix
{
namespace PlotLab
{
    /// <summary>
    /// Event data for a mouse action. Button, shift state and coordinates are fixed at
    /// construction, while Handled can be changed, which makes it the one value a handler can pass
    /// back to whoever raised the event.
    /// </summary>
    public class HandledMouseEventArgs : System.EventArgs
    {
        Vcl.MouseButton _m_AButton;
        Vcl.ShiftState _m_AShift;
        int _m_X;
        int _m_Y;
        bool _m_AHandled;

        public Vcl.MouseButton Button{ get { return _m_AButton; } }
        public Vcl.ShiftState Shift { get { return _m_AShift; } }
        public int X{ get { return _m_X; } }
        public int Y { get { return _m_Y; } }

        public bool Handled
        {
            get{ return _m_AHandled; }
            set { _m_AHandled = value; }
        }
        /// <summary>
        /// Handled's starting value comes from the caller, so an event can be raised already marked
        /// as handled.
        /// </summary>
        public HandledMouseEventArgs( Vcl.MouseButton _a_AButton, Vcl.ShiftState _a_AShift, int _a_X, int _a_Y, bool _a_AHandled )
        {
            _m_AButton = _a_AButton;
            _m_AShift = _a_AShift;
            _m_X = _a_X;
            _m_Y = _a_Y;
            _m_AHandled = _a_AHandled;
        }
    }
}
}
