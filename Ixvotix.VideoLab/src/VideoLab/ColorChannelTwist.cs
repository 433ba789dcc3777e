/*
 * Wraps a native per-channel color twist object that holds four floats: Red, Green, Blue and
 * Offset. These can be read and written whether or not a native instance exists yet. When there is
 * no native handle, or a temporary buffer object is present, values go into that buffer; otherwise
 * the accessors call the native getters and setters in LocalImports. VCL_PopulateStorage snapshots
 * live native values into a new buffer, and VCL_PopulateFromStorage later pushes the assigned
 * slots back through the setters and drops the buffer. The constructors attach it to a container
 * and can copy another instance's values.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Twist information for single image channels ( R, G or B ) settings class." )]
	public class ColorChannelTwist : VclProperty /* VCL: TVLColorChannelTwist */
	{
		/// <summary>
		/// Runs once before the type is first used and registers the native class name against this
		/// managed type name in TGlobalMap.
		/// </summary>
		static ColorChannelTwist()
		{
			TGlobalMap.RegisterVclName("TVLColorChannelTwist", "Ixvotix.VideoLab.ColorChannelTwist");
		}

		/// <summary>
		/// Has no body, but any call to it makes the runtime run the static constructor first, so
		/// the name registration is in place; new hides the base class member of the same name.
		/// </summary>
		new public static void ____ForceInit____() {}

		/// <summary>
		/// Buffer for the four property values while no native instance receives them. Each slot
		/// reports through IsAssigned whether it was set, so an unset slot falls back to the native
		/// value or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> Red;
			public VclTmpStorage<float> Green;
			public VclTmpStorage<float> Blue;
			public VclTmpStorage<float> Offset;

		}

		/// <summary>
		/// Non-null means buffered mode: getters prefer assigned slots here, and setters write here
		/// instead of calling native code.
		/// </summary>
		private ColorChannelTwist.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Reports true exactly while the buffer field is set.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null;}

		/// <summary>
		/// Switches into buffered mode. If no buffer exists yet, a new one is created, and it is
		/// filled from the current property values when a native handle is present, so the native
		/// state is kept. Without a handle the buffer starts empty. An existing buffer is left
		/// untouched, and the base class is called with InvalidateHandle in every case.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				ColorChannelTwist.__T_VCL_TMP_STORAGE__ storage = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
				if(  Get_Own_Handle() != IntPtr.Zero ) {
					storage.Red.Set( this.Red );
					storage.Green.Set( this.Green );
					storage.Blue.Set( this.Blue );
					storage.Offset.Set( this.Offset );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Leaves buffered mode once a native handle exists: takes the buffer, pushes only the
		/// slots that were assigned, and discards it. With no handle or no buffer nothing is
		/// applied and any buffer stays. For example, after only Red = 1.5f on a handle-less
		/// instance, only Red is sent to the native object; Green, Blue and Offset keep their
		/// native values.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance	= Get_Own_Handle();
			if( instance != IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
				ColorChannelTwist.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// The field is cleared before the assignments below, so each setter sees a handle
				// and no buffer and forwards the value to the native object instead of writing it
				// back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( storage.Red.IsAssigned() )
					this.Red = storage.Red.Get();
				if( storage.Green.IsAssigned() )
					this.Green = storage.Green.Get();
				if( storage.Blue.IsAssigned() )
					this.Blue = storage.Blue.Get();
				if( storage.Offset.IsAssigned() )
					this.Offset = storage.Offset.Get();
			}
			base.VCL_PopulateFromStorage();
		}


		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Specifies the Red component of the Twist." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual float Red /* VCL: TVLFloat */
		{
			// With no assigned buffer slot and no handle, this returns the 0 default passed here;
			// a fresh parameterless instance reports Red as 0 until it is set.
			get { return __VCL_Getter_Red( 0 ); }
			set
			{
				// With no native instance, a buffer is created on demand so the value is not lost.
				// Once a buffer exists, every write goes there, even if a handle has appeared
				// since, until VCL_PopulateFromStorage or VCL_DestroyIntStorage removes it.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) {
					__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Red.Set( value );
					return ;
				}
				// Reached only with a handle and no buffer, so the value goes straight to the
				// native object.
				Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Red( Get_Own_Handle(), value );

			}
		}
        /// <summary>
        /// <para>Specifies the Red component of the Twist.</para>
        /// </summary>
		protected float __VCL_Getter_Red( float _default_value_ ) /* VCL: TVLFloat */
		{
			// The order is: assigned buffer slot, then the native object, then the caller's
			// default. An unassigned slot in an existing buffer still falls through to the native
			// value.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Red.IsAssigned() )
				return __VCL_TMP_Storage__.Red.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Red( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Specifies the Green component of the Twist." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual float Green /* VCL: TVLFloat */
		{
			get { return __VCL_Getter_Green( 0 ); }
			set
			{
				// Same routing as Red: the buffer when present or when there is no handle, the
				// native object otherwise.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) {
					__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Green.Set( value );
					return ;
				}
				Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Green( Get_Own_Handle(), value );

			}
		}
        /// <summary>
        /// <para>Specifies the Green component of the Twist.</para>
        /// </summary>
		protected float __VCL_Getter_Green( float _default_value_ ) /* VCL: TVLFloat */
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Green.IsAssigned() )
				return __VCL_TMP_Storage__.Green.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Green( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Specifies the Blue component of the Twist." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual float Blue /* VCL: TVLFloat */
		{
			get { return __VCL_Getter_Blue( 0 ); }
			set
			{
				// Same routing as Red, applied to the Blue slot and the Blue native setter.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) {
					__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Blue.Set( value );
					return ;
				}
				Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Blue( Get_Own_Handle(), value );

			}
		}
        /// <summary>
        /// <para>Specifies the Blue component of the Twist.</para>
        /// </summary>
		protected float __VCL_Getter_Blue( float _default_value_ ) /* VCL: TVLFloat */
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Blue.IsAssigned() )
				return __VCL_TMP_Storage__.Blue.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Blue( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Specifies the Offset of the Twist." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual float Offset /* VCL: TVLFloat */
		{
			get { return __VCL_Getter_Offset( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) {
					__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) {
					__VCL_TMP_Storage__.Offset.Set( value );
					return ;
				}
				Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Offset( Get_Own_Handle(), value );

			}
		}
        /// <summary>
        /// <para>Specifies the Offset of the Twist.</para>
        /// </summary>
		protected float __VCL_Getter_Offset( float _default_value_ ) /* VCL: TVLFloat */
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Offset.IsAssigned() )
				return __VCL_TMP_Storage__.Offset.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.ColorChannelTwist.VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Offset( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Drops buffered values without applying them; a later read falls back to the native
		/// object or to 0.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		#region Ixvotix.VideoLib.Initialzation
		/// <summary>
		/// Shared body of all constructors, run after the base constructor. A container that is
		/// itself in buffered mode puts this child into buffered mode too. Values from other are
		/// copied through this object's setters, so they land in its buffer or its native instance
		/// by the usual routing.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ColorChannelTwist other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// If other is buffering, only its assigned slots are copied, and the unassigned
				// ones keep this object's own values.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Red.IsAssigned() )
						Red	= other.__VCL_TMP_Storage__.Red.Get();
					if( other.__VCL_TMP_Storage__.Green.IsAssigned() )
						Green	= other.__VCL_TMP_Storage__.Green.Get();
					if( other.__VCL_TMP_Storage__.Blue.IsAssigned() )
						Blue	= other.__VCL_TMP_Storage__.Blue.Get();
					if( other.__VCL_TMP_Storage__.Offset.IsAssigned() )
						Offset	= other.__VCL_TMP_Storage__.Offset.Get();
				}
				else
				if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{
					Red	= other.Red;
					Green	= other.Green;
					Blue	= other.Blue;
					Offset	= other.Offset;
				}
			}
		}
		#endregion Ixvotix.VideoLib.Initialzation

		public ColorChannelTwist() : base()
		{
			// Starts buffered before any handle exists, so values set early are kept and can later
			// be applied by VCL_PopulateFromStorage.
			__VCL_TMP_Storage__ = new ColorChannelTwist.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ColorChannelTwist( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorChannelTwist( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorChannelTwist( Vcl.IVclContainer container, String property_name, ColorChannelTwist other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ColorChannelTwist( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorChannelTwist( Vcl.IVclContainer container, IntPtr handle, ColorChannelTwist other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Passes no container and no source, so this constructor creates no buffer and copies no
		/// values.
		/// </summary>
		public ColorChannelTwist( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}
