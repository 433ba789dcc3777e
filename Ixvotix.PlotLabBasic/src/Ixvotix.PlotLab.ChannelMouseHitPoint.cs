using System;

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		static class ChannelMouseHitPoint
		{
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern System.IntPtr SLDataDisplay_o_TSLChannelMouseHitPoint_o_GetProperty_o_PointLabel( System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern void SLDataDisplay_o_TSLChannelMouseHitPoint_o_SetProperty_o_PointLabel( System.IntPtr _Instance, System.IntPtr _Value );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern bool SLDataDisplay_o_TSLChannelMouseHitPoint_o_GetProperty_o_UseChannelColor( System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern void SLDataDisplay_o_TSLChannelMouseHitPoint_o_SetProperty_o_UseChannelColor( System.IntPtr _Instance, System.Boolean _Value );
		}
	}
	/// <summary>
	/// Mouse Hit Point label settings.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Mouse Hit Point label settings class." )]
	public class ChannelMouseHitPoint : Ixvotix.PlotLab.DisplayOptionalHighlighting
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		#if _VCL_USE_INTERNAL_STORAGE
		static ChannelMouseHitPoint()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLChannelMouseHitPoint", "Ixvotix.PlotLab.ChannelMouseHitPoint" );
		}
		public static new void ____ForceInit____()
		{
		}
		#endif
		
		#if ! _VCL_NO_WINDOW_FEATURES
		public override Boolean Get_Has_Storage()
		{
		  return __VCL_TMP_Storage__ != null;
		}
		#endif
		
		#if ! _VCL_NO_WINDOW_FEATURES
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Boolean> UseChannelColor;
		}
		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
		    if( __VCL_TMP_Storage__ == null )
		    {
		      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		      System.IntPtr OwnHandle = Get_Own_Handle();
		      if( OwnHandle != System.IntPtr.Zero )
		      {
		        __VCL_TMP_Storage__.UseChannelColor.Set( UseChannelColor );
		      }
		    }
		    base.VCL_PopulateStorage( InvalidateHandle );
		}
		#endif
		
		#if ! _VCL_NO_WINDOW_FEATURES
		public override void VCL_PopulateFromStorage()
		{
		  System.IntPtr OwnHandle = Get_Own_Handle();
		  if( ( OwnHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		  {
		    // Assign the temporary storage and than clear it
		    __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
		    __VCL_TMP_Storage__ = null;
		
		    if( TempStorage.UseChannelColor.IsAssigned() )
		      UseChannelColor = TempStorage.UseChannelColor.Get();
		  }
		
		  base.VCL_PopulateFromStorage();
		}
		#endif
		
		/// <summary>
		/// Specifies the settings for the MouseHitPoint label.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the settings for the MouseHitPoint label.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.OptionalLabel PointLabel
		{
			get
			{
			return __m_VCL_PointLabel;
			}
			set
			{
			  	System.IDisposable Old__m_VCL_PointLabel = __m_VCL_PointLabel;
			  	Remove_VCL_Child( __m_VCL_PointLabel );
			  	__m_VCL_PointLabel = new Ixvotix.BasicLab.OptionalLabel( this, "PointLabel", value );
			  	Vcl.VclProperty.DisposeElement<System.IDisposable>( ref Old__m_VCL_PointLabel );
			  
			#if _VCL_USE_INTERNAL_STORAGE
			    ((Vcl.VclProperty)value).Dispose();
			#endif
			}
		}
		private Ixvotix.BasicLab.OptionalLabel __m_VCL_PointLabel;
		
		/// <summary>
		/// Specifies whether the channel color is used to draw the MouseHitPoint label.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies what color will be used to draw the MouseHitPoint label.")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual bool UseChannelColor
		{
			get
			{
			  return __VCL_Getter_UseChannelColor( true );
			}
			set
			{
			  #if _VCL_USE_INTERNAL_STORAGE
			    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			  
			    if( __VCL_TMP_Storage__ != null )
			    {
			      __VCL_TMP_Storage__.UseChannelColor.Set( value );
			      return;
			    }
			  #endif
			
			  Ixvotix.PlotLab.LocalImports.ChannelMouseHitPoint.SLDataDisplay_o_TSLChannelMouseHitPoint_o_SetProperty_o_UseChannelColor( Get_Own_Handle(), value ); 
			}
		}
		
		protected bool __VCL_Getter_UseChannelColor( bool _default_value_ )
		{
			#if _VCL_USE_INTERNAL_STORAGE
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.UseChannelColor.IsAssigned() ) )
			  return __VCL_TMP_Storage__.UseChannelColor.Get();
			#endif
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
			  return Ixvotix.PlotLab.LocalImports.ChannelMouseHitPoint.SLDataDisplay_o_TSLChannelMouseHitPoint_o_GetProperty_o_UseChannelColor( Get_Own_Handle() );
			
			return _default_value_;
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_PointLabel.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, ChannelMouseHitPoint other )
		{
		  if( container != null && container.Get_Has_Storage() )
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		  if( other != null )
		  {
		    __m_VCL_PointLabel = new Ixvotix.BasicLab.OptionalLabel( this, "PointLabel", other.PointLabel );
		    if( other.__VCL_TMP_Storage__ != null )
		    {
		      if( other.__VCL_TMP_Storage__.UseChannelColor.IsAssigned() ) UseChannelColor = other.__VCL_TMP_Storage__.UseChannelColor.Get();
		    }
		    else
		    {
		      if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) UseChannelColor = other.UseChannelColor;
		    }
		  }
		  else
		  {
		    __m_VCL_PointLabel = new Ixvotix.BasicLab.OptionalLabel( this, "PointLabel" );
		  }
		}
		
		public ChannelMouseHitPoint() : base()
		{
		  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  _VCL_InitMembers( null, null );
		}
		public ChannelMouseHitPoint( Vcl.IVclContainer container ) : base( container )
		{
		  _VCL_InitMembers( container, null );
		}
		public ChannelMouseHitPoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		  _VCL_InitMembers( container, null );
		}
		public ChannelMouseHitPoint( Vcl.IVclContainer container, string property_name, ChannelMouseHitPoint other ) : base( container, property_name, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public ChannelMouseHitPoint( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		  _VCL_InitMembers( container, null );
		}
		public ChannelMouseHitPoint( Vcl.IVclContainer container, System.IntPtr handle, ChannelMouseHitPoint other ) : base( container, handle, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public ChannelMouseHitPoint( System.IntPtr handle ) : base( handle )
		{
		  _VCL_InitMembers( null, null );
		}
		~ChannelMouseHitPoint()
		{
		  Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
		  Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.OptionalLabel>( ref __m_VCL_PointLabel );
			  
		  base.__INT_Disposed( disposing );
		}
	}
}
