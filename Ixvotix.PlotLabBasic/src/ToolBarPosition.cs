/*
 * Wraps the native toolbar position object, extending the coordinate offset wrapper with a host
 * view setting and its own defaults: RightTop mode, offsets of 3 and the Display host view. Before
 * a native object exists, HostView is held in a temporary storage object; reads prefer that stored
 * value, then the native object, then the default. VCL_PopulateStorage snapshots HostView from a
 * live native object into storage, and VCL_PopulateFromStorage detaches the storage and writes the
 * value back once a handle exists. The mode and host view are also packed into an integer array by
 * GetEnumsData and read back by SetEnumsData.
 */
using System;
using System.Windows.Forms;
using Ixvotix.BasicLab;
using CoordinateMode = Ixvotix.SignalLab.CoordinateMode;
using Ixvotix.PlotLab.LocalImports;

namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("ToolBar position position property class.")]
    public class ToolBarPosition : Ixvotix.SignalLab.CoordinateOffset
    {


        class __T_VCL_TMP_STORAGE__
        {
            /// <summary>
            /// Holds HostView only once it has been assigned; IsAssigned separates a stored value
            /// from no value.
            /// </summary>
            public Vcl.VclTmpStorage<ToolBarHostView> HostView;
        }
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		
        

        static ToolBarPosition()
        {
			Vcl.TGlobalMap.RegisterVclName( "TSLToolBarPosition", "Ixvotix.PlotLab.ToolBarPosition" );
        }

		public static new void ____ForceInit____() { }


		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_NewStorage__ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Storage is still null at this point, so the HostView getter reads the live
					// native value.
					__VCL_NewStorage__.HostView.Set( HostView );
				}

				__VCL_TMP_Storage__ = __VCL_NewStorage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}



		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Storage is detached before assigning, so the HostView setter sends the value to
				// the native object instead of storing it again.
				__T_VCL_TMP_STORAGE__ __VCL_Storage__ = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( __VCL_Storage__.HostView.IsAssigned() ) HostView = __VCL_Storage__.HostView.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.DefaultValue( CoordinateMode.RightTop )]
		[System.ComponentModel.Browsable( true )]
		public override CoordinateMode CoordinateMode
		{
			get
			{
				// RightTop is the default handed to the base getter helper.
				return __VCL_Getter_CoordinateMode( CoordinateMode.RightTop );
			}

			set
			{
            	base.CoordinateMode = value;
			}
		}

		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( 3 )]
		[System.ComponentModel.Browsable( true )]
		public override int CX
		{
			get
			{
				return __VCL_Getter_CX( 3 );
			}

			set
			{
            	base.CX = value;
			}
		}

		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( 3 )]
		[System.ComponentModel.Browsable( true )]
		public override int CY
		{
			get
			{
				return __VCL_Getter_CY( 3 );
			}

			set
			{
            	base.CY = value;
			}
		}



		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.DefaultValue( ToolBarHostView.Display )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the view hosting the toolbar.")]
		public virtual ToolBarHostView HostView
		{
			get
			{
				return __VCL_Getter_HostView( ToolBarHostView.Display );
			}

			set
			{
				// Without a native object, storage is created on demand. Whenever storage exists
				// the value stays there, even if a handle is present, until
				// VCL_PopulateFromStorage sends it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.HostView.Set( value );
					return;
				}

				LocalImports.ToolBarPosition.SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_HostView( Get_Own_Handle(), value );
			}
		}

		protected ToolBarHostView __VCL_Getter_HostView( ToolBarHostView _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.HostView.IsAssigned() ) return __VCL_TMP_Storage__.HostView.Get();
			if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.ToolBarPosition.SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_HostView( Get_Own_Handle() );

			return _default_value_;
		}


		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Lays out mode, host view, then the base values; for example a base result of {5, 7}
		/// gives a four-element array with 5 and 7 at indices 2 and 3. Null is returned only when
		/// the base returns null and both values are default, meaning mode RightTop and HostView
		/// equal to 0.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] _Data = base.GetEnumsData();

			int Count = 2;
			if( _Data != null )
				Count += _Data.Length;

			int[] data = new int[ Count ];

			bool IsDefault = true;
			data[ 0 ] = (int)CoordinateMode;
			if( CoordinateMode != CoordinateMode.RightTop ) IsDefault = false;

			data[ 1 ] = (int)HostView;
			if( HostView != 0 ) IsDefault = false;

			if( _Data == null )
			{
				if( IsDefault )
					return null;
			}
			else
				for( int i = 0; i < _Data.Length; i++ )
					data[ i + 2 ] = _Data[ i ];

			return data;
		}

		/// <summary>
		/// Reads in the order GetEnumsData writes. A short array stops early: length 1 with start 0
		/// sets only the mode and never reaches the base class. A null array throws on the Length
		/// check.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length ) return;
			CoordinateMode = (CoordinateMode)enums[ start_index ];

			if( start_index + 1 >= enums.Length ) return;
			HostView = (ToolBarHostView)enums[ start_index + 1 ];

			base.SetEnumsData( enums, start_index + 2 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Discards any pending HostView without sending it to a native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// From another instance in storage mode, only its assigned HostView is copied. Otherwise,
		/// if it reports storage or has a native object, all four values are read through its
		/// getters and written through this object's setters, which route them to storage or to the
		/// native object.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ToolBarPosition other )
		{
			if( ( container != null ) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.HostView.IsAssigned() ) HostView = other.__VCL_TMP_Storage__.HostView.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					CoordinateMode = other.CoordinateMode;
					CX = other.CX;
					CY = other.CY;
					HostView = other.HostView;
				}
			}
		}
		
        public ToolBarPosition()
        {
            // Starting in storage mode lets HostView be set before any native object exists.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

		public ToolBarPosition( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ToolBarPosition( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ToolBarPosition( Vcl.IVclContainer container, string property_name, ToolBarPosition other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ToolBarPosition( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ToolBarPosition( Vcl.IVclContainer container, IntPtr handle, ToolBarPosition other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ToolBarPosition( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

    }
}
