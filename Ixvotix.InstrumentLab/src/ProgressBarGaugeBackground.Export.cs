/*
 * Implements Color and BlockColor for the gauge background with the same buffer-or-native scheme
 * as the gauge's Kind. Setters buffer values while no handle exists or while a buffer is present.
 * Getters prefer an assigned buffered value, then the native object, then Transparent.
 * VCL_PopulateStorage snapshots both colors when a handle exists, and VCL_PopulateFromStorage
 * drops the buffer and replays the assigned colors onto the handle. Colors reach native code as a
 * packed ARGB uint.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGaugeBackground : Ixvotix.BasicLab.BasicControlProperty
	{

		public override bool Get_Has_Storage()
		{
			return this.__VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var AStorage = new __T_VCL_TMP_STORAGE__();
				// Colors are snapshotted only when a handle is live. Without one the new buffer
				// starts empty, so the getters fall back to Transparent.
				if ( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					AStorage.Color.Set( Color );
					AStorage.BlockColor.Set( BlockColor );
				}
				__VCL_TMP_Storage__ = AStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
		
			System.IntPtr AHandle = this.Get_Own_Handle();
			if( AHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var AStorage = __VCL_TMP_Storage__;
					// The buffer is cleared before the colors are replayed, so the Color and
					// BlockColor setters take their native path.
					__VCL_TMP_Storage__ = null;
					if( AStorage.Color.IsAssigned() )
						Color = AStorage.Color.Get();
					if( AStorage.BlockColor.IsAssigned() )
						BlockColor = AStorage.BlockColor.Get();
				}
			}
			
			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Transparent" )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Specifies the color of the background." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		virtual public System.Drawing.Color Color
		{
			get
			{
				return __VCL_Getter_Color( System.Drawing.Color.Transparent );
			}
			set
			{
				// Without a handle, the setter creates a buffer on demand, and whenever a buffer
				// exists the color is stored there and the native call is skipped.
				if( Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}
				
				// Packs the color as ARGB with alpha in the top byte: A=255, R=16, G=32, B=48
				// gives 0xFF102030.
				LocalImports.ProgressBarGaugeBackground.ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_Color( Get_Own_Handle(), (uint)(value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 ) ) );
			}
		}
		
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if (this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.Color.IsAssigned())
				return __VCL_TMP_Storage__.Color.Get();
				
			System.IntPtr AHandle = this.Get_Own_Handle();
			// The native color comes back as a packed uint and is turned into a Color by
			// GetFromAlphaColorVCL.
			if( AHandle != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.ProgressBarGaugeBackground.ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_Color( Get_Own_Handle() ) );
			return _default_value_;	
		}
			
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Transparent" )]
		[System.ComponentModel.Description( "Specifies the background color of the blocks." )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		virtual public System.Drawing.Color BlockColor
		{
			get
			{
				// Reads as Transparent when there is neither a buffered value nor a handle,
				// matching the DefaultValue attribute.
				return __VCL_Getter_BlockColor( System.Drawing.Color.Transparent );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BlockColor.Set( value );
					return;
				}
				
				// Uses the same ARGB packing as Color.
				LocalImports.ProgressBarGaugeBackground.ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_BlockColor( Get_Own_Handle(), (uint)(value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 ) ) );
			}
		}
		
		protected System.Drawing.Color __VCL_Getter_BlockColor( System.Drawing.Color _default_value_ )
		{
			// An assigned buffered BlockColor wins over the native value, even while a handle
			// exists, until VCL_PopulateFromStorage drops the buffer.
			if (this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.BlockColor.IsAssigned())
				return __VCL_TMP_Storage__.BlockColor.Get();
				
			System.IntPtr AHandle = this.Get_Own_Handle();
			if( AHandle != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.ProgressBarGaugeBackground.ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_BlockColor( Get_Own_Handle() ) );
			return _default_value_;	
		}
			

	}
}
