/*
 * Adds InterpolationType and BackgroundColor to the partial CommonROISizeFilter class. Each
 * property is read through a helper that returns, in order: a pending stored value, then the
 * native value when a handle exists, and otherwise the default it was given. Setters keep the
 * value in the temporary store while a store exists or no handle is set. They write to the native
 * object only when a handle exists and no store does.
 */
namespace Ixvotix.VideoLab
{
public partial class CommonROISizeFilter
{
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(InterpolationType.Cubic)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Desired type of interpolation to be used.")]
	[System.ComponentModel.Browsable(true)]
	public virtual InterpolationType InterpolationType
	{
		get
		{
			// Cubic is returned only when nothing was stored and there is no native handle.
			return __VCL_Getter_InterpolationType(InterpolationType.Cubic);
		}

		set
		{
			// With no handle and no store, a store is created so the value is kept until it can be
			// applied.
			if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.InterpolationType.Set( value );
				// Returning here keeps a stored value from also being written to the native
				// object.
				return;
			}

			Ixvotix.VideoLab.LocalImports.CommonROISizeFilter.VLCommonFilter_o_TVLCommonROISizeFilter_o_SetProperty_o_InterpolationType( Get_Own_Handle(), value );
		}
	}

	protected InterpolationType __VCL_Getter_InterpolationType(InterpolationType _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null) && ( __VCL_TMP_Storage__.InterpolationType.IsAssigned() ) )
			return __VCL_TMP_Storage__.InterpolationType.Get();

		if(Get_Own_Handle() != System.IntPtr.Zero)
			return Ixvotix.VideoLab.LocalImports.CommonROISizeFilter.VLCommonFilter_o_TVLCommonROISizeFilter_o_GetProperty_o_InterpolationType( Get_Own_Handle() );

		return _default_value_;
	}
	[System.ComponentModel.Description("Specifies the background color for the resulting image.")]
	[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Black")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual System.Drawing.Color BackgroundColor
	{
		get
		{
			return __VCL_Getter_BackgroundColor(System.Drawing.Color.Black);
		}
		set
		{
			if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.BackgroundColor.Set( value );
				return;
			}

			// System.Drawing colours are converted to the native colour format on the way in;
			// stored values stay as System.Drawing colours.
			Ixvotix.VideoLab.LocalImports.CommonROISizeFilter.VLCommonFilter_o_TVLCommonROISizeFilter_o_SetProperty_o_BackgroundColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
		}
	}
	protected System.Drawing.Color __VCL_Getter_BackgroundColor(System.Drawing.Color _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null) && ( __VCL_TMP_Storage__.BackgroundColor.IsAssigned() ) )
			return __VCL_TMP_Storage__.BackgroundColor.Get();

		if(Get_Own_Handle() != System.IntPtr.Zero)
			return Vcl.Imports.GetFromColorVCL( Ixvotix.VideoLab.LocalImports.CommonROISizeFilter.VLCommonFilter_o_TVLCommonROISizeFilter_o_GetProperty_o_BackgroundColor( Get_Own_Handle() ) );

		return _default_value_;
	}
}
}
