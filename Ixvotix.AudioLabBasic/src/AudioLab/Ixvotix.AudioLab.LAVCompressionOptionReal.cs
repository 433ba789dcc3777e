/*
 * Holds one double-valued compression option, either in a native object reached through a handle
 * or, while no handle exists, in a managed storage object. Reads of Value try an assigned stored
 * value first, then the native getter, then 0. VCL_PopulateStorage moves the value into new
 * storage, reading it from the native object when a handle exists. VCL_PopulateFromStorage pushes
 * a stored value back once a handle exists and drops the storage. The constructors decide whether
 * to start with storage and can copy the value from another option.
 */
namespace Ixvotix.AudioLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Real compression option.")]
    public class LAVCompressionOptionReal : LAVTypedCompressionOption
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static LAVCompressionOptionReal()
		{
			// Maps the native class name to this managed type; C# runs this once, before the type
			// is first used.
			Vcl.TGlobalMap.RegisterVclName( "TMLLAVCompressionOptionReal", "Ixvotix.AudioLab.LAVCompressionOptionReal" );
		}

		/// <summary>
		/// The body is empty; calling it only makes the static constructor, and so the name
		/// registration, run.
		/// </summary>
		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage() { return !( __VCL_TMP_Storage__ == null ); }

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Storage that already exists is kept as is, so a cached value is never overwritten by
			// the native one.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ localStorage = new __T_VCL_TMP_STORAGE__();

				// With no handle there is no native value to read, so the storage starts
				// unassigned and reads fall back to 0.
				if( Get_Own_Handle() != (nint) 0 )
	
                {
                    localStorage.Value.Set( this.Value );
                }

				 __VCL_TMP_Storage__ = localStorage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
		     nint instance = Get_Own_Handle();
		     if( ( instance != (nint) 0 ) && ( __VCL_TMP_Storage__ != null ))
			 {
			     __T_VCL_TMP_STORAGE__ localStorage = __VCL_TMP_Storage__;
				 // The field is cleared before the assignment so the Value setter skips the cache
				 // and writes through to the native object; with the field still set, the value
				 // would only go back into storage.
				 __VCL_TMP_Storage__ = null;

			    if( localStorage.Value.IsAssigned() )
		            this.Value = localStorage.Value.Get();

			 }

			base.VCL_PopulateFromStorage();
		}

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Description( "Specifies the value of the option." )]
        public virtual double Value
		{
			get	{ return __VCL_Getter_Value( 0 ); }
			set
			{
				// Storage is created here only when there is neither a handle nor storage, and
				// once storage exists it takes the write even if a handle is present. Example: a
				// parameterless option gets Value = 0.5, which is stored; after a handle is
				// attached and VCL_PopulateFromStorage runs, the native setter receives 0.5.
				if(( this.Get_Own_Handle() == (nint) 0 ) && ( __VCL_TMP_Storage__ == null ))
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					 { __VCL_TMP_Storage__.Value.Set( value );	return; }

				 LocalImports.LAVCompressionOptionReal.MLLAVSupport_o_TMLLAVCompressionOptionReal_o_SetProperty_o_Value( this.Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Value( double _default_value_ )
		{
			// An unassigned storage does not hide the native value: with a handle present, the
			// native getter still supplies it.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
				return __VCL_TMP_Storage__.Value.Get();
			if( this.Get_Own_Handle() != (nint) 0 )
				return LocalImports.LAVCompressionOptionReal.MLLAVSupport_o_TMLLAVCompressionOptionReal_o_GetProperty_o_Value( this.Get_Own_Handle() );
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Any cached value is dropped without being written to the native object.
			__VCL_TMP_Storage__=null;
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, LAVCompressionOptionReal other )
		{
			// When the container is itself caching, this option caches too, so values set before a
			// handle exists are kept.
			if( ( ( object ) container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( ( ( object ) other != null ) )
			{
			
				// Only an assigned cached value is copied; an unassigned one leaves this option at
				// its default.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					    Value = other.__VCL_TMP_Storage__.Value.Get();
				
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != (nint) 0 ))
				    Value = other.Value;
			}
		}
		/// <summary>
		/// This form has no handle, so it starts with storage and every value set stays managed
		/// until VCL_PopulateFromStorage.
		/// </summary>
		public LAVCompressionOptionReal() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();	_VCL_InitMembers( null,	null ); }
		public LAVCompressionOptionReal(Vcl.IVclContainer container) : base(container)		{ _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionReal(Vcl.IVclContainer container, string property_name) : base(container, property_name) { _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionReal(Vcl.IVclContainer container, string property_name, LAVCompressionOptionReal other) : base(container, property_name, other) { _VCL_InitMembers( container, other ); 	}
		public LAVCompressionOptionReal(Vcl.IVclContainer container, nint handle) : base(container, handle) { _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionReal(Vcl.IVclContainer container, nint handle, LAVCompressionOptionReal other) : base(container, handle, other) { _VCL_InitMembers( container, other ); 	}
		public LAVCompressionOptionReal(nint handle) : base(handle) { _VCL_InitMembers( null, null ); 	}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> Value;
		}

	}
}
