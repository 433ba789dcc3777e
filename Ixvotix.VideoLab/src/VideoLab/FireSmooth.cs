/*
 * FireSmooth exposes one setting, a fixed mask size, on a native object that it reaches through a
 * handle. Without a handle, values go into a temporary storage object. VCL_PopulateStorage copies
 * the native value into that storage, and VCL_PopulateFromStorage pushes stored values back once a
 * handle exists, then discards the storage. Reads try storage first, then the native getter, then
 * the 3x3 default. GetEnumsData and SetEnumsData carry the mask size as the first integer, ahead
 * of the base class's values.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Fire smoothing properties class.")]
	public class FireSmooth : Vcl.EnabledPersistent
	{
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Keeps property values while there is no native handle; each slot records whether a value
		/// was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<FixedMaskSize> MaskSize;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


		static FireSmooth()
		{
			// Registers the native class name against this managed type name in the global map.
			Vcl.TGlobalMap.RegisterVclName( "TVLFireSmooth", "Ixvotix.VideoLab.FireSmooth" );
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage is built only once, so values already pending in it are not overwritten with
			// the native value.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				IntPtr own_handle = Get_Own_Handle();
				// With no handle the new storage stays empty, and reads fall through to the
				// default.
				if( own_handle != IntPtr.Zero )
				{
					TempStorage.MaskSize.Set( MaskSize );
				}
				__VCL_TMP_Storage__ = TempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( ( own_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Storage is cleared before assigning, so the MaskSize setter sees a handle and no
				// storage and writes to the native object instead of back into storage.
				__VCL_TMP_Storage__ = null;

				if( TempStorage.MaskSize.IsAssigned() )
				    MaskSize = TempStorage.MaskSize.Get();

			}
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the fire smoothing mask size."), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor)),
		DefaultValue( FixedMaskSize.fms3x3 ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( true )]
		public virtual FixedMaskSize MaskSize
		{
			get { return __VCL_Getter_MaskSize( FixedMaskSize.fms3x3 ); }
			set
			{
				IntPtr own_handle = Get_Own_Handle();
				// Storage is created on demand only without a handle; existing storage takes the
				// write even when a handle exists.
				if( ( own_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MaskSize.Set( value );
					return;
				}
				LocalImports.FireSmooth.VLFire_o_TVLFireSmooth_o_SetProperty_o_MaskSize( own_handle, value );
			}
		}

		protected FixedMaskSize __VCL_Getter_MaskSize( FixedMaskSize _default_value_ )
		{
			// Lookup order is assigned stored value, then the native object, then the caller's
			// default.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MaskSize.IsAssigned() )
				return __VCL_TMP_Storage__.MaskSize.Get();

			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
			{
				return LocalImports.FireSmooth.VLFire_o_TVLFireSmooth_o_GetProperty_o_MaskSize( own_handle );
			}
			else
			{
				return _default_value_;
			}
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue( (string)null )]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { base.__VCL_SetBinaryDataProperty( value ); }
		}

		public override int[] GetEnumsData()
		{
			// Example: if the base returns [4, 7], the result is [MaskSize, 4, 7].
			int[] Items = base.GetEnumsData();
			int Index = 1;
			if( Items != null )
				Index += Items.Length;

			int[] Enums = new int[ Index ];

			bool IsDefault = true;

			Enums[ 0 ] = (int)MaskSize;
			if( MaskSize != FixedMaskSize.fms3x3 )
				IsDefault = false;


			if( Items != null )
				for( int i = 0; i < Items.Length; ++ i )
					Enums[ i + 1 ] = Items[ i ];

			// Null is returned only when the base has nothing and the mask is still 3x3, so
			// nothing needs persisting.
			if( ( Items == null ) && IsDefault )
				return null;

			return Enums;
		}

		public override void SetEnumsData( int[] enums, int start_index)
		{
			// An index past the end skips this level and the base class alike.
			if( start_index >= enums.Length )
				return;

			// Consumes one slot in the same order GetEnumsData writes it, then hands the next
			// index to the base.
			MaskSize = (FixedMaskSize)enums[ start_index ];


			base.SetEnumsData( enums, start_index + 1 );
		}


		void _VCL_InitMembers( Vcl.IVclContainer container, FireSmooth other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// Copies only an assigned stored value; otherwise reads through other's getter if
				// it reports storage or has a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.MaskSize.IsAssigned() )
					{
						MaskSize = other.__VCL_TMP_Storage__.MaskSize.Get();
					}
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						MaskSize = other.MaskSize;
					}
				}
			    
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// Pending stored values are dropped without being sent to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public FireSmooth()
		{
			// A parameterless instance starts with storage so values set before any handle exists
			// are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public FireSmooth( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public FireSmooth( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public FireSmooth( Vcl.IVclContainer container, string property_name, FireSmooth other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public FireSmooth( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public FireSmooth( Vcl.IVclContainer container, IntPtr handle, FireSmooth other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public FireSmooth( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Declares the native get and set entry points for the mask size, each taking the instance
    /// handle.
    /// </summary>
    class FireSmooth
    {
        [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
        public static extern FixedMaskSize VLFire_o_TVLFireSmooth_o_GetProperty_o_MaskSize(IntPtr _Instance);
        [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
        public static extern void VLFire_o_TVLFireSmooth_o_SetProperty_o_MaskSize(IntPtr _Instance, FixedMaskSize _Value);
    }
}
