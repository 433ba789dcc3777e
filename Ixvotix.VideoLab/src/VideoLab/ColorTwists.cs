/*
 * Groups the red, green and blue channel twists of a color twist as child properties of one
 * VclProperty. Each child is a ColorChannelTwist built with this object as its container and with
 * its property name. A child is either fresh or copied from the matching child of another
 * ColorTwists. Replacing a channel copies the new value into a fresh child and disposes both the
 * old child and the passed object. Storage cleanup and disposal are passed down to all three
 * children before the base class handles its own.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Twist information for each of the channels ( R, G, B ) settings class." )]
	public class ColorTwists : VclProperty /* VCL: TVLColorTwists */
	{
		static ColorTwists()
		{
			TGlobalMap.RegisterVclName("TVLColorTwists", "Ixvotix.VideoLab.ColorTwists");
		}

		new public static void ____ForceInit____() {}

		/// <summary>
		/// Set in every constructor through _VCL_InitMembers, as are the Green and Blue fields.
		/// </summary>
		private ColorChannelTwist __m_VCL_RedTwist;

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Twist information for the Red channel." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ColorChannelTwist RedTwist
		{
			get { return __m_VCL_RedTwist; }
			set
			{
				IDisposable oldRedTwist	= __m_VCL_RedTwist;
				Remove_VCL_Child( __m_VCL_RedTwist );
				// Copies value into a new child named "RedTwist" owned by this object, then
				// disposes the old child and the value itself, so callers must not reuse the
				// object they assigned. The Green and Blue setters follow the same steps.
				__m_VCL_RedTwist = new ColorChannelTwist( this, "RedTwist", value );
				VclProperty.DisposeElement(ref oldRedTwist);
				value.Dispose();
			}

		}


		private ColorChannelTwist __m_VCL_GreenTwist;

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Twist information for the Green channel." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ColorChannelTwist GreenTwist
		{
			get { return __m_VCL_GreenTwist; }
			set
			{
				IDisposable oldGreenTwist	= __m_VCL_GreenTwist;
				Remove_VCL_Child( __m_VCL_GreenTwist );
				__m_VCL_GreenTwist = new ColorChannelTwist( this, "GreenTwist", value );
				VclProperty.DisposeElement(ref oldGreenTwist);
				value.Dispose();
			}

		}


		private ColorChannelTwist __m_VCL_BlueTwist;

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Twist information for the Blue channel." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ColorChannelTwist BlueTwist
		{
			get { return __m_VCL_BlueTwist; }
			set
			{
				IDisposable oldBlueTwist	= __m_VCL_BlueTwist;
				Remove_VCL_Child( __m_VCL_BlueTwist );
				__m_VCL_BlueTwist = new ColorChannelTwist( this, "BlueTwist", value );
				VclProperty.DisposeElement(ref oldBlueTwist);
				value.Dispose();
			}

		}


		/// <summary>
		/// Drops each channel's buffered values, then this object's own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_RedTwist.VCL_DestroyIntStorage();
			__m_VCL_GreenTwist.VCL_DestroyIntStorage();
			__m_VCL_BlueTwist.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#region Ixvotix.VideoLib.Initialzation
		/// <summary>
		/// container is not used directly. Each child receives this object as its container, so
		/// whether a child starts buffered depends on this object's Get_Has_Storage after the base
		/// constructor has run.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ColorTwists other )
		{
			if( other != null )
			{
				// Each child copies its source channel: only the assigned buffer slots if that
				// channel is buffering, otherwise all four live values.
				__m_VCL_RedTwist	= new ColorChannelTwist( this, "RedTwist", other.RedTwist );
				__m_VCL_GreenTwist	= new ColorChannelTwist( this, "GreenTwist", other.GreenTwist );
				__m_VCL_BlueTwist	= new ColorChannelTwist( this, "BlueTwist", other.BlueTwist );
			}
			else
			{
				// Fresh children with no source values.
				__m_VCL_RedTwist	= new ColorChannelTwist( this, "RedTwist" );
				__m_VCL_GreenTwist	= new ColorChannelTwist( this, "GreenTwist" );
				__m_VCL_BlueTwist	= new ColorChannelTwist( this, "BlueTwist" );
			}
		}
		#endregion Ixvotix.VideoLib.Initialzation

		public ColorTwists() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public ColorTwists( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorTwists( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorTwists( Vcl.IVclContainer container, String property_name, ColorTwists other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ColorTwists( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorTwists( Vcl.IVclContainer container, IntPtr handle, ColorTwists other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ColorTwists( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Runs Dispose(false) when the object is collected without being disposed.
		/// </summary>
		~ColorTwists()
		{
			Dispose( false );
		}

		/// <summary>
		/// The three children are disposed before the base disposal runs.
		/// </summary>
		override protected void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<ColorChannelTwist>(ref __m_VCL_RedTwist);
			VclProperty.DisposeElement<ColorChannelTwist>(ref __m_VCL_GreenTwist);
			VclProperty.DisposeElement<ColorChannelTwist>(ref __m_VCL_BlueTwist);

			base.__INT_Disposed( disposing );
		}
	}
}
