/*
 * Exposes a native capture-size object's mode as a .NET property. While there is no native handle,
 * values are held in a private storage object; once a handle exists, reads and writes become
 * native getter and setter calls. VCL_PopulateStorage copies the native value into storage,
 * VCL_PopulateFromStorage writes stored values back to the native object and drops the storage,
 * and VCL_DestroyIntStorage drops it without applying anything. GetEnumsData and SetEnumsData put
 * Mode in the first integer slot, ahead of the base class's values, and read it back in the same
 * order.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Capture size properties class.") ]
	public class CaptureOutputSize : Ixvotix.VideoLab.FilterOutputSize
	{
		/// <summary>
		/// Holds property values written while there is no native handle. Each VclTmpStorage slot
		/// records whether it was assigned, so an unset slot falls through to the native value or
		/// the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<CaptureSizeMode> Mode;
		}
		/// <summary>
		/// While this is null, reads and writes go to the native handle; while it is non-null, this
		/// buffer is used first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static CaptureOutputSize()
		{
			// Maps the native class name to this managed type when the type is first initialized.
			Vcl.TGlobalMap.RegisterVclName( "TVLCaptureOutputSize", "Ixvotix.VideoLab.CaptureOutputSize" );
		}

		/// <summary>
		/// The body is empty; calling it makes the runtime run the static constructor and register
		/// the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// Mode is copied only when a native handle exists. Otherwise the slot stays
				// unassigned, and later reads fall through to the default.
				var LData = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					LData.Mode.Set(this.Mode);
				}
				__VCL_TMP_Storage__ = LData;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				var LData = __VCL_TMP_Storage__;
				// Storage is cleared before the assignment so the Mode setter takes its native
				// branch instead of writing back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( LData.Mode.IsAssigned() )
					this.Mode = LData.Mode.Get();
			}
			base.VCL_PopulateFromStorage();
		}

        [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies the capture size mode.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(CaptureSizeMode.Screen)]
    	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.VideoLab.CaptureSizeMode Mode
		{
			get { return this.__VCL_Getter_Mode(Ixvotix.VideoLab.CaptureSizeMode.Screen); }
			set
			{
				// With no handle and no storage, a buffer is created so the value is not lost. For
				// example, setting Mode on an instance whose handle is zero stores the value until
				// VCL_PopulateFromStorage runs.
				if(( Get_Own_Handle() == IntPtr.Zero )&&( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Mode.Set(value);
				else
 				    Ixvotix.VideoLab.LocalImports.CaptureOutputSize.VLScreenCapture_o_TVLCaptureOutputSize_o_SetProperty_o_Mode(Get_Own_Handle(), value);
			}
		}

		protected Ixvotix.VideoLab.CaptureSizeMode __VCL_Getter_Mode( Ixvotix.VideoLab.CaptureSizeMode _default_value_ )
		{
			// Lookup order is an assigned buffered value, then the native value, then
			// _default_value_, which the Mode getter passes as Screen.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
				return __VCL_TMP_Storage__.Mode.Get();
			else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.CaptureOutputSize.VLScreenCapture_o_TVLCaptureOutputSize_o_GetProperty_o_Mode(Get_Own_Handle());
			else
				return _default_value_;
		}

    	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { base.__VCL_SetBinaryDataProperty( value ); }
		}

		public override int[] GetEnumsData()
		{
			var LData = base.GetEnumsData();
			var LCount = 1;
			if( LData != null ) 
				LCount += LData.Length;
			int[] Result = new int[LCount];
			bool AllDefaults = true;
			// A Mode that converts to 0 counts as default. With base data null and Mode 0 the
			// method returns null; with base null and a nonzero Mode it returns [Mode]; with base
			// [4,5] it returns [Mode,4,5].
			Result[0] = (int)Mode;
			if( Result[0] != 0 )
				AllDefaults = false;
			if( LData == null )
			{
				if(AllDefaults )
					return null;
			}
			else
				for( var i = 0; i < LData.Length; ++i )
					Result[ i + 1 ] = LData[ i ];
			return Result;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// If the index is past the end, Mode and the base values are left unchanged. Otherwise
			// one slot is consumed and the next index is passed to the base class, matching the
			// layout GetEnumsData produces.
			if( start_index >= enums.Length )
				return;
			this.Mode = (Ixvotix.VideoLab.CaptureSizeMode)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Buffered values are discarded rather than sent to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.VideoLab.CaptureOutputSize other )
		{
			// When the container is buffering, this object starts buffering too.
			if((container != null)&&(container.Get_Has_Storage()))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// From a buffering source, Mode is copied only if it was assigned. Otherwise it is
				// read through the source's getter, which may call into native code.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Mode.IsAssigned())
						this.Mode = other.__VCL_TMP_Storage__.Mode.Get();
				}
				else if(( other.Get_Has_Storage() )||( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					this.Mode = other.Mode;
				}
			}
		}

		public CaptureOutputSize() : base()
		{
			// No handle exists yet, so storage is created up front and every property write is
			// buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The container and handle constructors create storage only when the container reports
		/// storage. Otherwise writes go to the native handle, or a buffer is created on the first
		/// write if there is no handle.
		/// </summary>
		public CaptureOutputSize( Vcl.IVclContainer container ) : base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public CaptureOutputSize( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public CaptureOutputSize( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.CaptureOutputSize other ) : base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public CaptureOutputSize( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public CaptureOutputSize( Vcl.IVclContainer container, IntPtr handle, Ixvotix.VideoLab.CaptureOutputSize other ) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public CaptureOutputSize( IntPtr handle ) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}
