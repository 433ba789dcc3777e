/*
 * Holds an optional number for display, a double Value and an Enabled flag that turns it on or
 * off, through a native object when one is attached and through a private holder otherwise.
 * Getters try an assigned holder slot, then the native object, then the defaults 0 and false.
 * Setters write to the holder whenever it exists and call native code only when there is a handle
 * and no holder. VCL_PopulateStorage snapshots native values into a new holder, and
 * VCL_PopulateFromStorage writes held values back once a handle is present. DisplayValueRange uses
 * two of these as its High and Low ends.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel.Design;

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Display optional value settings class.")]
	public class DisplayOptionalValue : VclProperty
	{
		/// <summary>
		/// True exactly when the setters would store values instead of calling native code.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// An existing holder is left untouched; current values are read only when a holder is
		/// being created and a handle is present.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_if_temp_ = new DisplayOptionalValue.__T_VCL_TMP_STORAGE__();
			
				// Value and Enabled are read before the holder is published to the field, so the
				// getters reach the native object; without a handle the new holder has no slot
				// assigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					_local_var_if_temp_.Value.Set( Value );
					_local_var_if_temp_.Enabled.Set( Enabled );
				}
				__VCL_TMP_Storage__ = _local_var_if_temp_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing of its own unless there is both a handle and a holder.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ _local_var_storage_temp_ = __VCL_TMP_Storage__;
				// Must be null before the assignments below, or the setters would put the values
				// back into the holder rather than into the native object.
				__VCL_TMP_Storage__= null;

				// Unassigned slots are skipped; for example, a holder in which only Enabled was
				// set leaves the native Value as it is.
				if( _local_var_storage_temp_.Value.IsAssigned() )
					Value = _local_var_storage_temp_.Value.Get();
				
				if( _local_var_storage_temp_.Enabled.IsAssigned() )
					Enabled = _local_var_storage_temp_.Enabled.Get();
			}
			base.VCL_PopulateFromStorage( );
		}

		/// <summary>
		/// One slot per property; a slot is read only when its IsAssigned reports true.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Value = new VclTmpStorage<double>();
			public VclTmpStorage<bool> Enabled = new VclTmpStorage<bool>();
		}
		
		/// <summary>
		/// Null means values go straight to and from the native handle; non-null means they go
		/// through this holder.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DisplayOptionalValue()
		{
			// Maps the name TSLDisplayOptionalValue to this type's full name the first time the
			// type is used.
			TGlobalMap.RegisterVclName( "TSLDisplayOptionalValue", "Ixvotix.PlotLab.DisplayOptionalValue" );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, so the
		/// registration happens.
		/// </summary>
		public static void ____ForceInit____() {}

		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true ),
		 Description( "Specifies the value." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public double Value
		{
			get { return( __VCL_Getter_Value( 0 ) ); }
			set
			{
				// A value set with no handle and no holder creates a holder, so it is kept until a
				// native object exists.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new DisplayOptionalValue.__T_VCL_TMP_STORAGE__();

				// Any existing holder takes the value, even when a handle is present.
				if( __VCL_TMP_Storage__ != null )
				{
                	__VCL_TMP_Storage__.Value.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.DisplayOptionalValue.SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Checks an assigned holder slot, then the native object if there is a handle, then the
		/// default; Value passes 0.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DisplayOptionalValue.SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true ),
		 Description( "Enables/Disables the optional value." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public bool Enabled
		{
			// Defaults to false, so a new object with nothing assigned and no handle reads as
			// disabled.
			get { return( __VCL_Getter_Enabled( false ) ); }
			set
			{
				// Same hold-or-forward rule as the Value setter above.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new DisplayOptionalValue.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
                	__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.DisplayOptionalValue.SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DisplayOptionalValue.SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Enabled( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Dropping the holder discards any values not yet written to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// A container with a holder gives this object one too. When copying, assigned slots of the
		/// other object's holder are copied; without a holder there, its values are read through
		/// its getters when it reports storage or has a handle. All assignments follow the setter
		/// rules.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, DisplayOptionalValue other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new DisplayOptionalValue.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();
				
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					Value = other.Value;
					Enabled = other.Enabled;
				}
			}
		}

		public DisplayOptionalValue() : base()
		{
			// The parameterless form always has a holder, so its values stay managed until
			// VCL_PopulateFromStorage runs with a handle.
			__VCL_TMP_Storage__ = new DisplayOptionalValue.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DisplayOptionalValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayOptionalValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayOptionalValue( IVclContainer container, string property_name, DisplayOptionalValue other ) : base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other );
		}

		public DisplayOptionalValue( IVclContainer container, IntPtr handle) : base(container, handle)
		{
			// Unless the container has a holder, the setters of this instance write straight to
			// the native handle.
			_VCL_InitMembers( container, null );
		}

		public DisplayOptionalValue( IVclContainer container, IntPtr handle, DisplayOptionalValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayOptionalValue( IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}
