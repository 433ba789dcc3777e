/*
 * Wraps a native toolbar button image property that holds four pictures, one each for the enabled,
 * disabled, highlighted and clicked states. Each picture is kept in a managed field, and its
 * getter returns that field. Setters also forward the picture to the native object whenever a
 * native handle exists. The storage object carries no data; its presence is only what
 * Get_Has_Storage reports. Once a handle exists, VCL_PopulateFromStorage pushes all four pictures
 * across and then discards the storage.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;

using Ixvotix.PlotLab.LocalImports;

namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Toolbar button image properties class.")]
    public class DisplayToolBarButtonImage : Vcl.VclProperty
    {


        /// <summary>
        /// Empty marker type: the pictures live in their own fields, so an instance only signals
        /// that the object is in storage mode.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
		}
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		
        
        /// <summary>
        /// Registers, in the global map, the pairing between the native class name and this .NET
        /// type name the first time the type is used.
        /// </summary>
        static DisplayToolBarButtonImage()
        {
			Vcl.TGlobalMap.RegisterVclName( "TSLDisplayToolBarButtonImage", "Ixvotix.PlotLab.DisplayToolBarButtonImage" );
        }

		/// <summary>
		/// Calling this empty static method is enough to make the runtime run the static
		/// constructor, and so the name registration.
		/// </summary>
		public static new void ____ForceInit____() { }


		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

		/// <summary>
		/// Only creates the empty marker, because no values need capturing when the pictures are
		/// already held in managed fields; InvalidateHandle is just passed on to the base class.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_NewStorage__ = new __T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = __VCL_NewStorage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}



		/// <summary>
		/// Without a native handle nothing is sent and the marker is kept, so a later call can
		/// still push the pictures. With a handle, all four are assigned, null ones included, and
		/// the marker is dropped so Get_Has_Storage then reports false.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
			{
				Vcl.Imports.VCL_AssignPictureProperty( handle, "Enabled", __m_VCL_Enabled );
				Vcl.Imports.VCL_AssignPictureProperty( handle, "Disabled", __m_VCL_Disabled );
				Vcl.Imports.VCL_AssignPictureProperty( handle, "Highlighted", __m_VCL_Highlighted );
				Vcl.Imports.VCL_AssignPictureProperty( handle, "Clicked", __m_VCL_Clicked );

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__ = null;
				}
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Backing field that the Enabled getter always returns; the getter never reads back from
		/// the native object.
		/// </summary>
		System.Drawing.Image __m_VCL_Enabled;
		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Specifies the Enabled state button image.")]
		public virtual System.Drawing.Image Enabled
		{
			get
			{
				return __m_VCL_Enabled;
			}
			// The field is updated first; the native copy only changes when a handle exists,
			// otherwise VCL_PopulateFromStorage sends it later.
			set
			{
				__m_VCL_Enabled = value;

				if( Get_Own_Handle() != IntPtr.Zero ) Vcl.Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Enabled", value );
			}
		}

		System.Drawing.Image __m_VCL_Disabled;

		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the Disabled state button image.")]
		public virtual System.Drawing.Image Disabled
		{
			get
			{
				return __m_VCL_Disabled;
			}
			set
			{
				__m_VCL_Disabled = value;

				if( Get_Own_Handle() != IntPtr.Zero ) Vcl.Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Disabled", value );
			}
		}

		System.Drawing.Image __m_VCL_Highlighted;

		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Specifies the Highlighted state button image.")]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Image Highlighted
		{
			get
			{
				return __m_VCL_Highlighted;
			}
			set
			{
				__m_VCL_Highlighted = value;

				if( Get_Own_Handle() != IntPtr.Zero ) Vcl.Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Highlighted", value );
			}
		}

		System.Drawing.Image __m_VCL_Clicked;

		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Specifies the Clicked state button image.")]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Image Clicked
		{
			get
			{
				return __m_VCL_Clicked;
			}
			set
			{
				__m_VCL_Clicked = value;

				if( Get_Own_Handle() != IntPtr.Zero ) Vcl.Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Clicked", value );
			}
		}

		/// <summary>
		/// Drops the marker without sending the pictures anywhere; the managed fields keep their
		/// values.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// A container in storage mode puts this object in storage mode too. Pictures from other
		/// are copied through the setters when it has storage or a native handle, so they also
		/// reach this object's native side if a handle exists; an other with neither contributes
		/// nothing.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayToolBarButtonImage other )
		{

			if( ( container != null ) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					Enabled = other.Enabled;
					Disabled = other.Disabled;
					Highlighted = other.Highlighted;
					Clicked = other.Clicked;
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Enabled = other.Enabled;
					Disabled = other.Disabled;
					Highlighted = other.Highlighted;
					Clicked = other.Clicked;
				}
			}
		}

        /// <summary>
        /// Starts in storage mode because no native object exists yet.
        /// </summary>
        public DisplayToolBarButtonImage()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

		public DisplayToolBarButtonImage( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayToolBarButtonImage( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayToolBarButtonImage( Vcl.IVclContainer container, string property_name, DisplayToolBarButtonImage other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayToolBarButtonImage( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayToolBarButtonImage( Vcl.IVclContainer container, IntPtr handle, DisplayToolBarButtonImage other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayToolBarButtonImage( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
    }
}
