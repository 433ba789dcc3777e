/*
 * Wraps a native track-target error settings object so its single Treshold value can be read and
 * written from .NET, whether or not a native instance exists yet. While there is no native handle,
 * the value is kept in a private temporary storage object. Once a handle exists and that storage
 * is cleared, reads and writes go through the P/Invoke entry points instead. VCL_PopulateStorage
 * and VCL_PopulateFromStorage move the value between the two places, and the constructors decide
 * which place a new instance starts in.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke bindings to the native getter and setter for Treshold; each takes the native
		/// instance handle as its first argument.
		/// </summary>
		internal class TrackTargetErrors
		{
			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern float VLTrackTargets_o_TVLTrackTargetErrors_o_GetProperty_o_Treshold(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetErrors_o_SetProperty_o_Treshold(IntPtr _Instance, float _Value);
		}
	}

	[System.ComponentModel.Description( "Specifies the error detection settings." )]
	[ToolboxItem( false )]
	public class TrackTargetErrors : Ixvotix.SignalLab.OptionalVisibilityProperty
	{
		/// <summary>
		/// Holds values set while storage mode is on; each field tracks whether it has been
		/// assigned, so only assigned values are pushed to the native object later.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float>		Treshold;
		}

		/// <summary>
		/// Non-null means storage mode: the Treshold accessors use this object instead of the
		/// native handle.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static TrackTargetErrors()
		{
			// Maps the native class name to this .NET type in the global registry;
			// ____ForceInit____ has an empty body, so calling it only makes the runtime run this
			// static constructor.
			Vcl.TGlobalMap.RegisterVclName( "TVLTrackTargetErrors", "Ixvotix.VisionLab.TrackTargetErrors" );
		} public static new void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is kept as is, so values set earlier are not overwritten by a
			// second call.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = new __T_VCL_TMP_STORAGE__();
				// With a native handle the current native value is captured; without one the new
				// storage stays unassigned.
				if( this.Get_Own_Handle() != (IntPtr)(0) )
				{
					tempStorage.Treshold.Set( Treshold );
				}
				__VCL_TMP_Storage__ = tempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var handle = this.Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				var tempStorage = __VCL_TMP_Storage__;
				// Storage is detached before assigning because the Treshold setter writes into
				// storage whenever it is non-null; clearing it first sends the value to the native
				// object.
				__VCL_TMP_Storage__ = null;
				if( tempStorage.Treshold.IsAssigned() ) Treshold = tempStorage.Treshold.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the level above which error will be indicated." )]
		[System.ComponentModel.Browsable(true)]
		public virtual float Treshold
		{
			get
			{
				return __VCL_Getter_Treshold( 0F );
			}
			set
			{
				// With neither a handle nor storage the value would have nowhere to go, so storage
				// is created on demand.
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Treshold.Set( value );
					return;
				}
				
				LocalImports.TrackTargetErrors.VLTrackTargets_o_TVLTrackTargetErrors_o_SetProperty_o_Treshold( this.Get_Own_Handle(), value );
			}
		}
		
		protected float __VCL_Getter_Treshold( float _default_value_ )
		{
			// Lookup order is storage, then native object, then the caller's default; with no
			// storage and no handle the public getter yields 0.
			if( __VCL_TMP_Storage__ != null )
			{
 				return __VCL_TMP_Storage__.Treshold.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.TrackTargetErrors.VLTrackTargets_o_TVLTrackTargetErrors_o_GetProperty_o_Treshold( this.Get_Own_Handle() );
			}
			return _default_value_;
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// Shared tail of the constructors: it adopts storage mode from the container and copies
		/// Treshold from other when one is given.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, TrackTargetErrors other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				// From a source in storage mode only a value it actually assigned is copied;
				// otherwise the value is read through its getter when it has storage or a native
				// handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Treshold.IsAssigned() ) Treshold = other.__VCL_TMP_Storage__.Treshold.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Treshold = other.Treshold;
				}
			}
		}
		
		public TrackTargetErrors()
			: base()
		{
			// The parameterless form starts in storage mode, so values set before any native
			// object exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public TrackTargetErrors( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public TrackTargetErrors( Vcl.IVclContainer container, String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetErrors( Vcl.IVclContainer container, String property_name, TrackTargetErrors other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetErrors( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetErrors( Vcl.IVclContainer container, IntPtr handle, TrackTargetErrors other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetErrors( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
