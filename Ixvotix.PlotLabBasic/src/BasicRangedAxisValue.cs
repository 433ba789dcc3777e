/*
 * Extends the axis value with a native-backed DataValue and a managed Range child, using the same
 * hold-or-forward pattern as its base class but with a holder of its own. The two holders are
 * separate private fields, so this class's Get_Has_Storage, VCL_PopulateStorage and
 * VCL_PopulateFromStorage handle DataValue and then call the base versions, which handle AutoScale
 * and Value. Range is a DisplayValueRange owned by this object: it is created during construction,
 * replaced by copying on assignment, and cleared and disposed together with this object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel.Design;

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Basic axis value settings.")]
	public class BasicRangedAxisValue : BasicAxisValue
	{
		/// <summary>
		/// Looks only at the DataValue holder; the base holder for AutoScale and Value can exist or
		/// be absent independently of this answer.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_if_temp_ = new BasicRangedAxisValue.__T_VCL_TMP_STORAGE__();
			
				// DataValue is read before the new holder is published to the field, so it comes
				// from native code, as in the base class.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					_local_var_if_temp_.DataValue.Set( DataValue );
				}
				__VCL_TMP_Storage__ = _local_var_if_temp_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_storage_temp_ = __VCL_TMP_Storage__;
				// Cleared first so the DataValue setter reaches native code instead of the holder;
				// the base call that follows applies AutoScale and Value the same way.
				__VCL_TMP_Storage__= null;

				if( _local_var_storage_temp_.DataValue.IsAssigned() )
					DataValue = _local_var_storage_temp_.DataValue.Get();
			}
			base.VCL_PopulateFromStorage( );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> DataValue = new VclTmpStorage<double>();
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Set by both branches of _VCL_InitMembers, so it is non-null once construction finishes.
		/// </summary>
		private DisplayValueRange __m_VCL_Range;
		
		static BasicRangedAxisValue()
		{
			TGlobalMap.RegisterVclName( "TSLBasicRangedAxisValue", "Ixvotix.PlotLab.BasicRangedAxisValue" );
		}

		public static void ____ForceInit____() {}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true ),
		 Description( "Specifies the range of the value." )]
		virtual public DisplayValueRange Range
		{
			get { return( __m_VCL_Range ); }
			// Replaces the child by copying: the old child is detached, a new one is built from
			// the assigned object with this object as its container, then the old child and the
			// assigned object are disposed. The caller must not use the assigned object
			// afterwards, and it must not be null, since Dispose is called on it.
			set
			{
				IDisposable varOldDispose = __m_VCL_Range;
				Remove_VCL_Child( __m_VCL_Range );
				// The new child exists before the old one is disposed, so the field never refers
				// to a disposed child.
				__m_VCL_Range = new DisplayValueRange( this, "Range", value );
				VclProperty.DisposeElement( ref varOldDispose );
				value.Dispose();
			}
		}

		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true ),
		 Description( "User defined axis data value if AutoScale is False." )]
		virtual public double DataValue
		{
			// Reads 0 when neither the holder nor a native object supplies a value.
			get { return( __VCL_Getter_DataValue( 0 ) ); }
			set
			{
				// Same rule as the base setters: create a holder when there is no handle, store in
				// any holder, and call native code only with a handle and no holder.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new BasicRangedAxisValue.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
                	__VCL_TMP_Storage__.DataValue.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.BasicRangedAxisValue.SLDataDisplay_o_TSLBasicRangedAxisValue_o_SetProperty_o_DataValue( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_DataValue( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.DataValue.IsAssigned() )
					return __VCL_TMP_Storage__.DataValue.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.BasicRangedAxisValue.SLDataDisplay_o_TSLBasicRangedAxisValue_o_GetProperty_o_DataValue( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Clears the DataValue holder, cascades into Range, then lets the base class clear the
		/// AutoScale and Value holder.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Range.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after the base class's own initialisation. Range is copied from the other object's
		/// Range when one is given and is created fresh otherwise. DataValue is copied only from an
		/// assigned slot, or read through the getter when the other object reports storage or has a
		/// handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, BasicRangedAxisValue other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new BasicRangedAxisValue.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_Range = new DisplayValueRange( this, "Range", other.Range);

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.DataValue.IsAssigned() )
						DataValue = other.__VCL_TMP_Storage__.DataValue.Get();
				}
				
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					DataValue = other.DataValue;
				}
			}
			
			else
				__m_VCL_Range = new DisplayValueRange( this, "Range" );
		}

		public BasicRangedAxisValue() : base()
		{
			// The base constructor has already given AutoScale and Value a holder; this gives
			// DataValue its own.
			__VCL_TMP_Storage__ = new BasicRangedAxisValue.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicRangedAxisValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicRangedAxisValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicRangedAxisValue( IVclContainer container, string property_name, BasicRangedAxisValue other ) : base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other );
		}

		public BasicRangedAxisValue( IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public BasicRangedAxisValue( IVclContainer container, IntPtr handle, BasicRangedAxisValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicRangedAxisValue( IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		~BasicRangedAxisValue()
		{
			// The finalizer only calls Dispose(false); releasing Range happens in __INT_Disposed.
			Dispose(false);
		}
		protected override void __INT_Disposed(bool disposing)
		{
			// Range is disposed before the base class runs its own disposal.
			VclProperty.DisposeElement( ref __m_VCL_Range );
			base.__INT_Disposed( disposing );
		}
	}
}
