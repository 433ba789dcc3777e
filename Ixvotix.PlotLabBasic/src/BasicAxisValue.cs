/*
 * Exposes an axis value setting, an AutoScale flag and a numeric Value, as a managed object that
 * forwards to a native object through the LocalImports calls, or keeps values in a private holder
 * when it has no native object. Every getter looks first in the holder, then at the native object,
 * then falls back to a fixed default. Every setter writes into the holder whenever one exists and
 * calls native code only otherwise. VCL_PopulateStorage copies native values into a new holder,
 * and VCL_PopulateFromStorage writes held values to the native object once a handle exists and
 * then drops the holder.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel.Design;

namespace Ixvotix.PlotLab
{
	[Description("Basic axis value settings.")]
	[ToolboxItem(false)]
	public class BasicAxisValue : VclProperty
	{
		/// <summary>
		/// Reports only whether this class's own holder exists; the native handle plays no part in
		/// the answer.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// An existing holder is kept as it is, so values already pending are never overwritten by
		/// a snapshot of the native object.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_if_temp_ = new BasicAxisValue.__T_VCL_TMP_STORAGE__();
			
				// Both getters are read while the field is still null, so they reach the native
				// object rather than an empty holder; without a handle the new holder starts with
				// no slot assigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					_local_var_if_temp_.AutoScale.Set( AutoScale );
					_local_var_if_temp_.Value.Set( Value );
				}
				__VCL_TMP_Storage__ = _local_var_if_temp_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing of its own unless there is both a handle and a holder; otherwise the holder
		/// stays in place.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_storage_temp_ = __VCL_TMP_Storage__;
				// The field must be null before the assignments below, because the setters store
				// into the holder whenever it exists; left in place, the values would go back into
				// the holder instead of reaching native code.
				__VCL_TMP_Storage__= null;

				// Unassigned slots are skipped, so a setting that was never touched keeps whatever
				// the native object already has.
				if( _local_var_storage_temp_.AutoScale.IsAssigned() )
					AutoScale = _local_var_storage_temp_.AutoScale.Get();
				
				if( _local_var_storage_temp_.Value.IsAssigned() )
					Value = _local_var_storage_temp_.Value.Get();
			}
			base.VCL_PopulateFromStorage( );
		}

		/// <summary>
		/// One slot per property; the getters and copy steps read a slot only when its IsAssigned
		/// reports true.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> AutoScale = new VclTmpStorage<bool>();
			public VclTmpStorage<double> Value = new VclTmpStorage<double>();
		}
		
		/// <summary>
		/// Null means reads and writes go straight to the native handle; non-null means they go
		/// through the holder.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicAxisValue()
		{
			// Maps the name TSLBasicAxisValue to this type's full name the first time the type is
			// used.
			TGlobalMap.RegisterVclName( "TSLBasicAxisValue", "Ixvotix.PlotLab.BasicAxisValue" );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, if it has
		/// not run yet, so the registration happens.
		/// </summary>
		public static void ____ForceInit____() {}

		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue( true )]
		[Browsable( true ),
		 Description( "Enables auto-scaling of the axis value." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public bool AutoScale
		{
			get { return( __VCL_Getter_AutoScale( true ) ); }
			set
			{
				// With neither a handle nor a holder a holder is created, so a value set before
				// any native object exists is kept instead of lost.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new BasicAxisValue.__T_VCL_TMP_STORAGE__();

				// Once a holder exists the value goes only there, even when a handle is also
				// present; native code is called only with a handle and no holder.
				if( __VCL_TMP_Storage__ != null )
				{
                	__VCL_TMP_Storage__.AutoScale.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.BasicAxisValue.SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_AutoScale( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Checks three places in order: an assigned holder slot, the native object if there is a
		/// handle, then the given default. AutoScale passes true, matching its DefaultValue
		/// attribute, so a fresh object with a holder, nothing assigned and no handle reads true.
		/// </summary>
		protected bool __VCL_Getter_AutoScale( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.AutoScale.IsAssigned() )
					return __VCL_TMP_Storage__.AutoScale.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.BasicAxisValue.SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_AutoScale( Get_Own_Handle() );

			return _default_value_;
		}

		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("User defined axis value if AutoScale is False.")]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public double Value
		{
			// Reads 0 when neither the holder nor a native object supplies a value.
			get { return( __VCL_Getter_Value( 0 ) ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new BasicAxisValue.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
                	__VCL_TMP_Storage__.Value.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.BasicAxisValue.SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.BasicAxisValue.SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Dropping the holder discards any values not yet written to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after the base constructor. A container that has a holder gives this object one
		/// too. When copying, assigned slots in the other object's holder are copied one by one; if
		/// that object has no holder, its values are read through its getters when it reports
		/// storage or has a handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, BasicAxisValue other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new BasicAxisValue.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.AutoScale.IsAssigned() )
						AutoScale = other.__VCL_TMP_Storage__.AutoScale.Get();
				
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					AutoScale = other.AutoScale;
					Value = other.Value;
				}
			}
		}

		public BasicAxisValue() : base()
		{
			// The parameterless form always has a holder, so values set on it stay managed until
			// VCL_PopulateFromStorage runs with a handle.
			__VCL_TMP_Storage__ = new BasicAxisValue.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicAxisValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicAxisValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicAxisValue( IVclContainer container, string property_name, BasicAxisValue other ) : base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other );
		}

		public BasicAxisValue( IVclContainer container, IntPtr handle) : base(container, handle)
		{
			// Unless the container has a holder, this object starts without one and its setters
			// write straight to the native handle.
			_VCL_InitMembers( container, null );
		}

		public BasicAxisValue( IVclContainer container, IntPtr handle, BasicAxisValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicAxisValue( IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}
