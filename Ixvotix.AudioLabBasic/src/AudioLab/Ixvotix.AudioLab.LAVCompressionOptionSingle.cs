/*
 * Holds one single-precision (float) compression option, either in a native object reached by
 * handle or, without a handle, in a managed storage object. The Value getter prefers an assigned
 * stored value, then the native getter, then 0. VCL_PopulateStorage caches the value, copying it
 * from the native object when a handle exists. VCL_PopulateFromStorage writes the cached value to
 * the native object once a handle exists and then drops the cache. The constructors choose whether
 * to start with storage and can copy from another option of the same type.
 */
namespace Ixvotix.AudioLab
{
    [System.ComponentModel.Description("Single(Float) compression option.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class LAVCompressionOptionSingle : LAVTypedCompressionOption
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static LAVCompressionOptionSingle()
		{
			// Registers the native class name for this type once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TMLLAVCompressionOptionSingle", "Ixvotix.AudioLab.LAVCompressionOptionSingle" );
		}

		/// <summary>
		/// Calling this empty method only makes the static constructor, and so the registration,
		/// run.
		/// </summary>
		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage() { return !( __VCL_TMP_Storage__ == null ); }

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// An existing cache is left untouched, so a value set earlier is not replaced by the
			// native one.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ localStorage = new __T_VCL_TMP_STORAGE__();

				// Without a handle the new cache stays unassigned and the getter returns 0 from
				// it.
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
				 // Clearing the field first makes the setter below reach the native object;
				 // otherwise the value would be written back into the cache being discarded.
				 __VCL_TMP_Storage__ = null;

			    if( localStorage.Value.IsAssigned() )
		            this.Value = localStorage.Value.Get();

			 }

			base.VCL_PopulateFromStorage();
		}

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Description( "Specifies the value of the option." )]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        public virtual float Value
		{
			get	{ return __VCL_Getter_Value( 0 ); }
			set
			{
				// With no handle and no cache, a cache is made so the write is not lost; an
				// existing cache takes the write even when a handle exists. Example: Value = 1.5f
				// on a handle-less option is stored and read back as 1.5f, and it reaches the
				// native object only through VCL_PopulateFromStorage.
				if(( this.Get_Own_Handle() == (nint) 0 ) && ( __VCL_TMP_Storage__ == null ))
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					 { __VCL_TMP_Storage__.Value.Set( value );	return; }

				 LocalImports.LAVCompressionOptionSingle.MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_SetProperty_o_Value( this.Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Value( float _default_value_ )
		{
			// A cache with no assigned value falls through to the native object when there is a
			// handle, and to the given default when there is none.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
				return __VCL_TMP_Storage__.Value.Get();
			if( this.Get_Own_Handle() != (nint) 0 )
				return LocalImports.LAVCompressionOptionSingle.MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_GetProperty_o_Value( this.Get_Own_Handle() );
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// The cached value is discarded and never sent to the native object.
			__VCL_TMP_Storage__=null;
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, LAVCompressionOptionSingle other )
		{
			// A caching container makes this option start with its own cache.
			if( ( ( object ) container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( ( ( object ) other != null ) )
			{
			
				// An unassigned cache in the source leaves this option at its default rather than
				// copying 0.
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
		/// Without a handle, values set on this instance live only in the cache until
		/// VCL_PopulateFromStorage.
		/// </summary>
		public LAVCompressionOptionSingle() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();	_VCL_InitMembers( null,	null ); }
		public LAVCompressionOptionSingle(Vcl.IVclContainer container) : base(container)		{ _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionSingle(Vcl.IVclContainer container, string property_name) : base(container, property_name) { _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionSingle(Vcl.IVclContainer container, string property_name, LAVCompressionOptionSingle other) : base(container, property_name, other) { _VCL_InitMembers( container, other ); 	}
		public LAVCompressionOptionSingle(Vcl.IVclContainer container, nint handle) : base(container, handle) { _VCL_InitMembers( container, null ); 	}
		public LAVCompressionOptionSingle(Vcl.IVclContainer container, nint handle, LAVCompressionOptionSingle other) : base(container, handle, other) { _VCL_InitMembers( container, other ); 	}
		public LAVCompressionOptionSingle(nint handle) : base(handle) { _VCL_InitMembers( null, null ); 	}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float> Value;
		}

	}
}
