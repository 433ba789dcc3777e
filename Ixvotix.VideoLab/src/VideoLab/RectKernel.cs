/*
 * Wraps a native rectangle kernel settings object as a property object with the kernel's Width and
 * Height, per-item float values addressed by X and Y, binary internal data and a native dialog.
 * Width and Height use the same buffering as the components: with no handle, or while
 * __VCL_TMP_Storage__ exists, values stay in storage until VCL_PopulateFromStorage pushes them to
 * the native object. Items and ShowDialog have no buffer and always call the native object through
 * the current handle. Every constructor ends in _VCL_InitMembers, which decides whether to start
 * buffered and copies sizes from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab {
	/// <summary>
	/// Configures the Rectangle Kernel filter.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Configures the Rectangle Kernel filter.")]
	public class RectKernel : VclProperty {
		
		/// <summary>
		/// Maps the native class name TVLRectKernel to this managed type once, before first use.
		/// </summary>
		static RectKernel()
		{
			TGlobalMap.RegisterVclName("TVLRectKernel", "Ixvotix.VideoLab.RectKernel");
		}

		public static new void ____ForceInit____() {}
		
        #region TMP_STORAGE



		/// <summary>
		/// Only Width and Height are buffered; kernel items are not held here.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ {
			
			public VclTmpStorage<UInt32> Width;

			public VclTmpStorage<UInt32> Height;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        #endregion
        #region VCL TMP_STORAGE

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Snapshots native Width and Height into new storage when a handle exists, as in the
		/// component wrappers.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != System.IntPtr.Zero ) {
						__VCL_TMP_Storage__.Width.Set( this.Width );

						__VCL_TMP_Storage__.Height.Set( this.Height );
				}
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if(handle != IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
				// Clearing the field first sends the Width and Height writes below to the native
				// setters instead of back into storage.
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null; // Writing properties will cause endless loops
					if( tmp.Width.IsAssigned())
						Width = tmp.Width.Get();

					if( tmp.Height.IsAssigned())
						Height = tmp.Height.Get();
			}
			base.VCL_PopulateFromStorage();
		}
        #endregion
        


		/// <summary>
		/// There is no DefaultValue attribute; with neither an assigned stored value nor a handle,
		/// the getter returns 0.
		/// </summary>
		[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the Width of the kernel.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual UInt32 Width
		{
			get { return __VCL_Getter_Width( 0 ); }
			set 
			{
				// Example: on a standalone kernel, which starts with storage, Width = 3 only
				// records 3; it reaches the native object after VCL_PopulateFromStorage.
				if( Get_Own_Handle() == System.IntPtr.Zero &&  __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Width.Set( value );
					;
					return;
				}
				LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Width(Get_Own_Handle(), value);
			}
		}
		
		/// <summary>
		/// Lookup order is assigned stored value, then native value, then the default.
		/// </summary>
		protected UInt32 __VCL_Getter_Width( UInt32 _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Width.IsAssigned() ) {
				return __VCL_TMP_Storage__.Width.Get();
			}
			if(Get_Own_Handle() != System.IntPtr.Zero ) {
				return LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Width(Get_Own_Handle());
			}
			return _default_value_;
		}
		/// <summary>
		/// Buffered exactly like Width, with 0 as the fallback.
		/// </summary>
		[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the Height of the kernel.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual UInt32 Height
		{
			get { return __VCL_Getter_Height( 0 ); }
			set 
			{
				if( Get_Own_Handle() == System.IntPtr.Zero &&  __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Height.Set( value );
					;
					return;
				}
				LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Height(Get_Own_Handle(), value);
			}
		}
		
		protected UInt32 __VCL_Getter_Height( UInt32 _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Height.IsAssigned() ) {
				return __VCL_TMP_Storage__.Height.Get();
			}
			if(Get_Own_Handle() != System.IntPtr.Zero ) {
				return LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Height(Get_Own_Handle());
			}
			return _default_value_;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description("Allows access to individual item from the kernel.")]
		public virtual float get_Items( UInt32 X, UInt32 Y )
		{
			return LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Items(Get_Own_Handle(), X, Y);
		}
		
		/// <summary>
		/// Unlike Width and Height, item writes bypass __VCL_TMP_Storage__ and so are not replayed
		/// by VCL_PopulateFromStorage.
		/// </summary>
		public void set_Items( UInt32 X, UInt32 Y, float value )
		{
		LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Items(Get_Own_Handle(), X, Y, value);
		}


		/// <summary>
		/// Reads come from the base; writes go through __VCL_SetBinaryDataProperty instead of the
		/// base setter.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(null)]
		public override VclBinaryData InternalData
 		{
 			get { return base.InternalData; }
 			set { __VCL_SetBinaryDataProperty( value ); }
 		}

		
		/// <summary>
		/// Returns the native dialog's result as is.
		/// </summary>
		public bool ShowDialog()
		{
			return LocalImports.RectKernel.VLRectKernelFilter_o_TVLRectKernel_o_Method_o_ShowDialog(Get_Own_Handle());
		}

		public override void VCL_DestroyIntStorage() {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// A container that currently has storage makes this instance buffer too. When copying from
		/// other, only its assigned stored values are copied; for example, other buffered with
		/// Width 5 and Height unassigned sets only Width. An unbuffered other with a handle has its
		/// live Width and Height read and copied; the setters then store or forward according to
		/// this instance's own state.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, RectKernel other )
		{
			if( container != null && container.Get_Has_Storage()) {
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null ) {
				if( other.__VCL_TMP_Storage__ != null ) {
					if( other.__VCL_TMP_Storage__.Width.IsAssigned())
						Width = other.__VCL_TMP_Storage__.Width.Get();

					if( other.__VCL_TMP_Storage__.Height.IsAssigned())
						Height = other.__VCL_TMP_Storage__.Height.Get();

				} else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) {
						Width = other.Width;
						Height = other.Height;
				}

			}
		}
	
		/// <summary>
		/// Storage is created before _VCL_InitMembers, so a standalone kernel starts buffered and
		/// reads 0 for Width and Height until they are assigned.
		/// </summary>
		public RectKernel()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public RectKernel( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public RectKernel( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Copies sizes from other after the base constructor has run with the same arguments.
		/// </summary>
		public RectKernel( IVclContainer container, string property_name, RectKernel other) :  base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public RectKernel( IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{
			_VCL_InitMembers( container, null );
		}
		
		public RectKernel( IVclContainer container, System.IntPtr handle, RectKernel other ) :  base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}
		
		/// <summary>
		/// With no container and no other, _VCL_InitMembers adds no storage here.
		/// </summary>
		public RectKernel( System.IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}
	}
}
