/*
 * Holds the generator settings of a filter: frame rate, pump priority, clock source, image size
 * and an external clock pin. The three scalar settings live either in the native object reached
 * through the handle or in a temporary storage object. Getters read assigned stored values first,
 * then the native object, then a default. Setters write to storage whenever it exists or no handle
 * is present, and to the native object otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage
 * move values between the two sides when the handle changes. Every constructor calls
 * _VCL_InitMembers to create the clock pin and image size children, which __INT_Disposed releases.
 */
namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Optional generator settings for the generator filters combined components." )]
	public class Generator : Vcl.VclProperty
	{
		/// <summary>
		/// Pending values for the scalar settings. Each member records whether it was assigned, so
		/// unassigned settings fall through to the native value or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float> FrameRate;
			public Vcl.VclTmpStorage<uint> PumpPriority;
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.ClockSource> ClockSource;
		};

		/// <summary>
		/// Created and registered with OpenWire in _VCL_InitMembers, and unregistered and disposed
		/// in __INT_Disposed.
		/// </summary>
		OpenWire.Proxy.MultiSinkPin __m_VCL_ClockPin = null;
		/// <summary>
		/// When null, the scalar settings go straight to the native object; when set, they are kept
		/// here instead.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description( "The external clock pin for the filter when used as generator." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.MultiSinkPin ClockPin
		{
			get
			{
				return __m_VCL_ClockPin;
			}

			set
			{
				// A new pin copied from value is created and registered before the previous pin is
				// disposed; unlike ImageSize, the argument is not disposed here.
				var OldValue = ClockPin;
				__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
				((OpenWire.DisposableBase)OldValue).Dispose();
			}
		}

		FilterOutputSize __m_VCL_ImageSize = null;
		[System.ComponentModel.Description( "The desired size of the generated image." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true )]
		public virtual FilterOutputSize ImageSize
		{
			get
			{
				return( __m_VCL_ImageSize );
			}

			set
			{
				// The old child is detached and disposed, a copy of value is attached as
				// "ImageSize", and the caller's object is then disposed.
				System.IDisposable OldValue = __m_VCL_ImageSize;
				Remove_VCL_Child( __m_VCL_ImageSize );
				__m_VCL_ImageSize  = new Ixvotix.VideoLab.FilterOutputSize( this, "ImageSize", value );
				DisposeElement( ref OldValue );
				value.Dispose();
			}
		}
		
		[System.ComponentModel.DefaultValue( 30 )]
		[System.ComponentModel.Description( "Desired frame rate." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual float FrameRate
		{
			get
			{
				return __VCL_Getter_FrameRate( 30.0f );
			}

			set
			{
				// Storage is created on demand only when there is no native handle.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// While storage exists, the value stays there even if a handle is present. For
				// example, setting 25 before a handle exists stores 25, and the getter returns 25
				// until VCL_PopulateFromStorage pushes it to the native side.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FrameRate.Set( value );
					return;
				}

				LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_SetProperty_o_FrameRate( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_FrameRate( float _default_value_ )
		{
			// The lookup order is an assigned stored value, then the native property, then the
			// caller's default (30 from the FrameRate getter).
			if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FrameRate.IsAssigned())
				return __VCL_TMP_Storage__.FrameRate.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_GetProperty_o_FrameRate( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.DefaultValue( 0 )]
		[System.ComponentModel.Description( "Specifies the priority of the component as a pump." )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual uint PumpPriority
		{
			get
			{
				return __VCL_Getter_PumpPriority( 0 );
			}

			set
			{
				// Same routing as FrameRate: stored while storage exists or no handle is present,
				// and native otherwise.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.PumpPriority.Set( value );
					return;
				}

				LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_SetProperty_o_PumpPriority( Get_Own_Handle(), value );
			}
		}

		protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
		{
			// Falls back to 0 when nothing is stored and no handle exists.
			if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PumpPriority.IsAssigned())
				return __VCL_TMP_Storage__.PumpPriority.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_GetProperty_o_PumpPriority( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.Category( "Behavior" )]
		[System.ComponentModel.DefaultValue( Ixvotix.BasicLab.ClockSource.Internal )]
    	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Specifies the clock source - internal or external." )]
		public virtual Ixvotix.BasicLab.ClockSource ClockSource
		{
			get
			{
				return __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource.Internal );
			}

			set
			{
				// Same routing as FrameRate and PumpPriority.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ClockSource.Set( value );
					return;
				}

				LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ClockSource( Get_Own_Handle(), value );
			}
		}

		protected Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource _default_value_ )
		{
			// With no stored value and no handle, the getter returns Internal, which matches the
			// DefaultValue attribute.
			if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ClockSource.IsAssigned())
				return __VCL_TMP_Storage__.ClockSource.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ClockSource( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DefaultValue( null )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}

			set
			{
				// The value is passed to __VCL_SetBinaryDataProperty instead of a base setter; the
				// getter is the inherited one.
				__VCL_SetBinaryDataProperty( value );
			}
		}

#region "Enums"

		public override int[] GetEnumsData()
		{
			// Builds this class's enum entries in front of the base entries. For example, a base
			// result of [2, 5] gives [ClockSource, 2, 5], and a null base result gives a
			// one-element array.
			var OldValue = base.GetEnumsData();

			var Count = 1;
			if( OldValue != null )
				Count += OldValue.Length;

			var Result = new int[Count];
			bool Valid = true;
			// Index 0 is this class's ClockSource; base values are shifted by one.
			Result[ 0 ] = ( int )ClockSource;
			if( ClockSource != Ixvotix.BasicLab.ClockSource.Internal )
				Valid = false;

			if( OldValue == null )
			{
				// null is returned only when the base has no entries and ClockSource is still
				// Internal, meaning there is nothing to persist.
				if( Valid )
					return null;
			}
			else
			{
				for( int i = 0; i < OldValue.Length; ++ i )
					Result[ i + 1 ] = OldValue[ i ];
			}

			return Result;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// SetEnumsData is the inverse of GetEnumsData: it consumes one slot at start_index and
			// hands the rest to the base. An exhausted array stops here without calling the base.
			if( start_index >= enums.Length )
				return;

			ClockSource = ( Ixvotix.BasicLab.ClockSource )enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
#endregion "Enums"	

#region Methods
		public void Pump()
		{
			// Calls the native Pump on this object's handle.
			LocalImports.Generator.VLCommonFilter_o_TVLGenerator_o_Method_o_Pump( Get_Own_Handle() );
		}

#endregion Methods

#region Messages
		public override void _VCL_RegisterPins()
		{
			// The clock pin is registered before the base pins; unregistering below uses the same
			// order.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
			base._VCL_UnRegisterPins();
		}
#endregion

#region VCL
		public override bool Get_Has_Storage()
		{
			// True exactly while pending values are being held instead of written to the native
			// object.
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Only creates storage when none exists, so pending values that are already held are
			// kept.
			if( __VCL_TMP_Storage__ == null )
			{
				var Storage = new __T_VCL_TMP_STORAGE__();
				// The snapshot is taken before the new storage is assigned, so the getters still
				// read the native values. Without a handle, the storage starts empty.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.FrameRate.Set( FrameRate );
					Storage.PumpPriority.Set( PumpPriority );
					Storage.ClockSource.Set( ClockSource );
				}

				__VCL_TMP_Storage__ = Storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Values are pushed only when a handle now exists and there is something pending.
			if( (Get_Own_Handle() != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
			{
				var Storage = __VCL_TMP_Storage__;
				// Storage is cleared before the setters run; otherwise each setter would see
				// storage and write the value back into it instead of to the native object.
				__VCL_TMP_Storage__ = null;
				if( Storage.FrameRate.IsAssigned() )
					FrameRate = Storage.FrameRate.Get();

				if( Storage.PumpPriority.IsAssigned() )
					PumpPriority = Storage.PumpPriority.Get();

				if( Storage.ClockSource.IsAssigned() )
					ClockSource = Storage.ClockSource.Get();
			}

			base.VCL_PopulateFromStorage();
		}

        public override void VCL_DestroyIntStorage()
        {
            // Pending values are dropped without being pushed, and then the image size child's
            // storage is destroyed too.
            __VCL_TMP_Storage__ = null;

			__m_VCL_ImageSize.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
#endregion VCL

#region Construction/Destruction
		private void _VCL_InitMembers( Vcl.IVclContainer container, Generator other )
		{
			// A generator inside a container that holds storage also starts in storage mode, so
			// its values wait for the same population step.
			if( (container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other != null )
			{
				// With a source object, the pin and image size are created as copies of the
				// source's children.
				__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin", other.ClockPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
  			   __m_VCL_ImageSize = new Ixvotix.VideoLab.FilterOutputSize( this, "ImageSize", other.ImageSize );

				// Only the settings the source actually assigned are copied; the rest keep their
				// fallback.
				if( other.__VCL_TMP_Storage__ != null )
				{
				
				// Copy from the object
					if( other.__VCL_TMP_Storage__.FrameRate.IsAssigned() )
						FrameRate = other.__VCL_TMP_Storage__.FrameRate.Get();

					if( other.__VCL_TMP_Storage__.PumpPriority.IsAssigned() )
						PumpPriority = other.__VCL_TMP_Storage__.PumpPriority.Get();

					if( other.__VCL_TMP_Storage__.ClockSource.IsAssigned() )
						ClockSource = other.__VCL_TMP_Storage__.ClockSource.Get();

				}
				else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					// Otherwise the values are read through the source's getters, which reach its
					// native object when it has a handle. Each setter then routes by this object's
					// own mode.
					FrameRate = other.FrameRate;
					PumpPriority = other.PumpPriority;
					ClockSource = other.ClockSource;
				}
			}
			
			else
			{
				// Without a source, a default pin and image size are created.
				__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
  			   __m_VCL_ImageSize = new Ixvotix.VideoLab.FilterOutputSize( this, "ImageSize" );
			}
		}

		public Generator() : base()
		{
			// A standalone generator always starts with storage, so its settings are held until
			// VCL_PopulateFromStorage finds a handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public Generator( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public Generator( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public Generator( Vcl.IVclContainer container, string property_name, Generator other ): base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Generator( Vcl.IVclContainer container, System.IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public Generator( Vcl.IVclContainer container, System.IntPtr handle, Generator other ): base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Generator( System.IntPtr handle ): base( handle )
		{
			// This constructor passes no container, so storage is not created here. The setters
			// create it lazily only while the handle is zero.
			_VCL_InitMembers( null, null );
		}

		~Generator()
        {
            // The finalizer path calls Dispose(false).
            Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is removed from OpenWire before it is disposed, then the image size is
			// disposed, and the base runs last.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockPin );
			DisposeElement( ref __m_VCL_ClockPin );
			DisposeElement( ref __m_VCL_ImageSize );

			base.__INT_Disposed( disposing );
		}


#endregion

#region Static Constructor
		static Generator()
		{
			// Maps the native class name to this .NET type name.
			Vcl.TGlobalMap.RegisterVclName( "TVLGenerator", "Ixvotix.VideoLab.Generator" );
		}

// This function forces the static constructor to be initialized, even if no actual instances have been created
		public static void ____ForceInit____()
		{
		}
#endregion
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native entry points keyed by the instance handle; ClockSource is marshalled directly as its
	/// enum type.
	/// </summary>
	class Generator
    {
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ClockPin")]
		public static extern System.IntPtr VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ClockPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ClockPin")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ClockPin( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ImageSize")]
		public static extern System.IntPtr VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ImageSize( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ImageSize")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ImageSize( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_GetProperty_o_FrameRate")]
		public static extern float VLCommonFilter_o_TVLGenerator_o_GetProperty_o_FrameRate( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_SetProperty_o_FrameRate")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_SetProperty_o_FrameRate( System.IntPtr _Instance, float _Value );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_GetProperty_o_PumpPriority")]
		public static extern uint VLCommonFilter_o_TVLGenerator_o_GetProperty_o_PumpPriority( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_SetProperty_o_PumpPriority")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_SetProperty_o_PumpPriority( System.IntPtr _Instance, uint _Value );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ClockSource")]
		public static extern Ixvotix.BasicLab.ClockSource VLCommonFilter_o_TVLGenerator_o_GetProperty_o_ClockSource( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ClockSource")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_SetProperty_o_ClockSource( System.IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLGenerator_o_Method_o_Pump")]
		public static extern void VLCommonFilter_o_TVLGenerator_o_Method_o_Pump( System.IntPtr _Instance );

    }
}
