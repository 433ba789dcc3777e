/*
 * Exposes a native chamfer range setting, made of a count and a minimum and maximum, as three
 * properties. ChamferAngles and ChamferScales derive from it and change only the default Count.
 * Each value lives either in the native object reached through Get_Own_Handle or in a temporary
 * storage object. While storage exists, every accessor uses it; the native calls happen only when
 * storage is null. VCL_PopulateStorage snapshots the native values into storage.
 * VCL_PopulateFromStorage writes assigned values back once a handle exists, then drops the
 * storage. Constructors chain to VclProperty, then call _VCL_InitMembers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	internal class ChamferRanges
	{
		/// <summary>
		/// Native getters and setters for Count, Min and Max, each keyed by the native instance
		/// handle.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Int32 VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Count(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Count(System.IntPtr _Instance, System.Int32 _Value);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Single VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Min(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Min(System.IntPtr _Instance, System.Single _Value);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Single VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Max(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Max(System.IntPtr _Instance, System.Single _Value);
	}
}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description("Ranges settings property.")]
	public class ChamferRanges : VclProperty
	{
		/// <summary>
		/// Holds Count, Min and Max while they are kept off the native object; each entry has its
		/// own IsAssigned flag, so entries are copied independently.
		/// </summary>
		class  __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Int32> Count;
			public VclTmpStorage<System.Single> Min;
			public VclTmpStorage<System.Single> Max;
		}
		/// <summary>
		/// Null routes all three accessors to the native handle; non-null keeps them in storage
		/// even when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = default( __T_VCL_TMP_STORAGE__ );
		static ChamferRanges()
		{
			// Registers the native name TVLChamferRanges for this .NET type.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferRanges", "Ixvotix.VisionLab.ChamferRanges" );
		}

		/// <summary>
		/// Calling this empty method makes sure the static constructor, and so the registration,
		/// has run.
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
			// Storage that already exists is kept, so a later call does not overwrite values
			// written into it since.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				System.IntPtr local_handle = Get_Own_Handle();
				if( local_handle != IntPtr.Zero )
				{
					// Count, Min and Max are read while the field is still null, so the getters
					// reach the native object; Count is virtual, so a subclass getter is used
					// here.
					tmpStorage.Count.Set( Count );
					tmpStorage.Min.Set( Min );
					tmpStorage.Max.Set( Max );
				}
				// The snapshot becomes visible only after all three reads.
				__VCL_TMP_Storage__ = tmpStorage;
			}
			// The base class snapshots its own state after this class.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr local_handle = Get_Own_Handle();
			if( ( local_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
				// The field is cleared before the writes, so the setters below go to the native
				// object and not back into storage.
				__VCL_TMP_Storage__ = null;
				// Each entry is written on its own; for example, if only Max was set while
				// unbound, only Max reaches the native object, and Count and Min keep their native
				// values.
				if( tmpStorage.Count.IsAssigned() ) Count = tmpStorage.Count.Get();
				if( tmpStorage.Min.IsAssigned() ) Min = tmpStorage.Min.Get();
				if( tmpStorage.Max.IsAssigned() ) Max = tmpStorage.Max.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Virtual, with a protected getter helper, so subclasses can report a different default;
		/// here the default is 0.
		/// </summary>
		[DefaultValue(0)]
		[Description("Specifies the count of ranges.")]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual int Count
		{
			get { return __VCL_Getter_Count( 0 ); }
			set
			{
				System.IntPtr local_handle = Get_Own_Handle();
				// With no handle and no storage, storage is created so the value is kept until a
				// handle exists.
				if( ( local_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null  ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The native setter runs only when storage is null, which after the line above
				// means the handle is nonzero.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Count.Set( value );
				else
				LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Count( local_handle, value );
			}
		}

		/// <summary>
		/// Lookup order is storage, then the native object, then the given default; ChamferAngles
		/// passes 4, ChamferScales 5, and this class 0.
		/// </summary>
		protected int __VCL_Getter_Count( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Count.Get();
			System.IntPtr local_handle = Get_Own_Handle();
			if( local_handle != IntPtr.Zero )
				return LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Count( local_handle );
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the minimal value of the range.")]
		[Browsable(true)]
		public virtual float Min
		{
			// Falls back to 0.0 when there is neither storage nor a handle.
			get { return __VCL_Getter_Min(0.0F); }
			set
			{
				System.IntPtr local_handle = Get_Own_Handle();
				// Same routing as Count: storage if present or if there is no handle, otherwise
				// the native setter.
				if( ( local_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null  ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Min.Set( value );
				else
				LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Min( local_handle, value );
			}
		}

		/// <summary>
		/// Storage first, then the native Min, then the caller's default.
		/// </summary>
		protected float __VCL_Getter_Min( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Min.Get();
			System.IntPtr local_handle = Get_Own_Handle();
			if( local_handle != IntPtr.Zero )
				return LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Min( local_handle );
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the maximal value of the range.")]
		[Browsable(true)]
		public virtual float Max
		{
			// Falls back to 0.0 when there is neither storage nor a handle.
			get { return __VCL_Getter_Max(0.0F); }
			set
			{
				System.IntPtr local_handle = Get_Own_Handle();
				// Same routing as Count and Min: storage if present or if there is no handle,
				// otherwise the native setter.
				if( ( local_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null  ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Max.Set( value );
				else
				LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_SetProperty_o_Max( local_handle, value );
			}
		}

		/// <summary>
		/// Storage first, then the native Max, then the caller's default.
		/// </summary>
		protected float __VCL_Getter_Max( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Max.Get();
			System.IntPtr local_handle = Get_Own_Handle();
			if( local_handle != IntPtr.Zero )
				return LocalImports.ChamferRanges.VLChamferMatchingContour_o_TVLChamferRanges_o_GetProperty_o_Max( local_handle );
			return _default_value_;
		}

		/// <summary>
		/// Discards all stored entries without writing them to the native object, then clears the
		/// base class storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs after the base constructor. A container that holds storage makes this object start
		/// with storage. From other, only the assigned stored entries are copied. If other has no
		/// storage but reports storage or has a handle, all three current values are read through
		/// its getters. Each assignment goes through this object's setters, so the copy lands in
		/// storage or on the native handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, ChamferRanges other )
		{
			if( container != null )
				if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
				if( other.__VCL_TMP_Storage__.Count.IsAssigned() ) Count = other.__VCL_TMP_Storage__.Count.Get();
				if( other.__VCL_TMP_Storage__.Min.IsAssigned() ) Min = other.__VCL_TMP_Storage__.Min.Get();
				if( other.__VCL_TMP_Storage__.Max.IsAssigned() ) Max = other.__VCL_TMP_Storage__.Max.Get();
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				// Values are copied in the order Count, Min, Max, each through its own setter,
				// with no check between them here.
				Count = other.Count;
				Min = other.Min;
				Max = other.Max;
				}
			}
		}

		public ChamferRanges()
		{
		// Storage starts out present, so values set before binding are kept; the call below with
		// nulls changes nothing.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers( null, null );
		}

		public ChamferRanges( Vcl.IVclContainer container ) :
			base( container )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferRanges( Vcl.IVclContainer container, String property_name ) :
			base( container, property_name )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferRanges( Vcl.IVclContainer container, String property_name, ChamferRanges other ) :
			base( container, property_name, other )
		{
				_VCL_InitMembers( container, other );
		}

		public ChamferRanges( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferRanges( Vcl.IVclContainer container, System.IntPtr handle, ChamferRanges other ) :
			base( container, handle, other )
		{
				_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is created, so while Get_Own_Handle returns nonzero all three properties read
		/// and write the native object directly.
		/// </summary>
		public ChamferRanges( System.IntPtr handle ) :
			base( handle )
		{
				_VCL_InitMembers( null, null );
		}
	}
}
