/*
 * Wraps the native orientation weight of chamfer matching as one float Weight, held either in the
 * native object behind Get_Own_Handle or in temporary storage. While storage exists, the accessors
 * use it and skip the native calls. VCL_PopulateStorage copies the native weight into new storage,
 * and VCL_PopulateFromStorage writes a stored weight back and discards the storage, but only once
 * a handle exists. Constructors chain to OptionalEnabledPersistent and then call _VCL_InitMembers
 * to choose storage and copy another instance's weight.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	internal class ChamferOrientation
	{
		/// <summary>
		/// Native getter and setter for Weight, each keyed by the native instance handle.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Single VLChamferMatchingContour_o_TVLChamferOrientation_o_GetProperty_o_Weight(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferOrientation_o_SetProperty_o_Weight(System.IntPtr _Instance, System.Single _Value);
	}
}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description("Orientation weight settings.")]
	public class ChamferOrientation : OptionalEnabledPersistent
	{
		/// <summary>
		/// Local holder for Weight; IsAssigned guards every copy out of it.
		/// </summary>
		class  __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Single> Weight;
		}
		/// <summary>
		/// Null routes accessors to the native handle; non-null keeps them in storage whether or
		/// not a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = default( __T_VCL_TMP_STORAGE__ );
		static ChamferOrientation()
		{
			// Registers the native name TVLChamferOrientation for this .NET type.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferOrientation", "Ixvotix.VisionLab.ChamferOrientation" );
		}

		/// <summary>
		/// Calling this empty method runs the static constructor, and so the registration, if it
		/// has not run yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage wins, so values written into it since the first call survive a
			// second call.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				System.IntPtr local_handle = Get_Own_Handle();
				if( local_handle != IntPtr.Zero )
				{
					// Weight is read while the field is still null, so the getter reaches the
					// native object and not the empty storage.
					tmpStorage.Weight.Set( Weight );
				}
				__VCL_TMP_Storage__ = tmpStorage;
			}
			// The base class populates its own state after this class has.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr local_handle = Get_Own_Handle();
			if( ( local_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
				// Clearing the field first makes the Weight setter below write to the native
				// object instead of back into storage.
				__VCL_TMP_Storage__ = null;
				// An unassigned stored weight leaves the native weight unchanged.
				if( tmpStorage.Weight.IsAssigned() ) Weight = tmpStorage.Weight.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the weight of the orientation during the matching.")]
		public virtual float Weight
		{
			get { return __VCL_Getter_Weight(0.0F); }
			set
			{
				System.IntPtr local_handle = Get_Own_Handle();
				// With no handle and no storage, storage is created so the write is kept; for
				// example, setting Weight to 0.5 on an unbound object keeps 0.5 in storage.
				if( ( local_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null  ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The native setter is reached only when storage is null, which after the line
				// above implies a nonzero handle.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Weight.Set( value );
				else
				LocalImports.ChamferOrientation.VLChamferMatchingContour_o_TVLChamferOrientation_o_SetProperty_o_Weight( local_handle, value );
			}
		}

		/// <summary>
		/// Checks storage first, then the native object, and falls back to the caller's default,
		/// which the Weight getter gives as 0.0.
		/// </summary>
		protected float __VCL_Getter_Weight( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Weight.Get();
			System.IntPtr local_handle = Get_Own_Handle();
			if( local_handle != IntPtr.Zero )
				return LocalImports.ChamferOrientation.VLChamferMatchingContour_o_TVLChamferOrientation_o_GetProperty_o_Weight( local_handle );
			return _default_value_;
		}

		/// <summary>
		/// Discards a stored weight without writing it to the native object, then clears the base
		/// class storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs after the base constructor. A container that holds storage gives this object
		/// storage too. From other, an assigned stored weight is copied; otherwise, if other
		/// reports storage or has a handle, its current weight is read through the getter. The
		/// Weight setter then sends the copy to storage or to the native handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, ChamferOrientation other )
		{
			if( container != null )
				if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
				if( other.__VCL_TMP_Storage__.Weight.IsAssigned() ) Weight = other.__VCL_TMP_Storage__.Weight.Get();
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				Weight = other.Weight;
				}
			}
		}

		public ChamferOrientation()
		{
		// Storage starts out present, so a weight set before any native object exists is kept; the
		// call below with nulls then changes nothing.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers( null, null );
		}

		public ChamferOrientation( Vcl.IVclContainer container ) :
			base( container )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferOrientation( Vcl.IVclContainer container, String property_name ) :
			base( container, property_name )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferOrientation( Vcl.IVclContainer container, String property_name, ChamferOrientation other ) :
			base( container, property_name, other )
		{
				_VCL_InitMembers( container, other );
		}

		public ChamferOrientation( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferOrientation( Vcl.IVclContainer container, System.IntPtr handle, ChamferOrientation other ) :
			base( container, handle, other )
		{
				_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is made, so while Get_Own_Handle returns nonzero the accessors call the
		/// native object directly.
		/// </summary>
		public ChamferOrientation( System.IntPtr handle ) :
			base( handle )
		{
				_VCL_InitMembers( null, null );
		}
	}
}
