using System;

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		static class DisplayCursorPosition
		{
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern double SLDataDisplay_o_TSLDisplayCursorPosition_o_GetProperty_o_X( System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern void SLDataDisplay_o_TSLDisplayCursorPosition_o_SetProperty_o_X( System.IntPtr _Instance, double _Value );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern double SLDataDisplay_o_TSLDisplayCursorPosition_o_GetProperty_o_Y( System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
			public static extern void SLDataDisplay_o_TSLDisplayCursorPosition_o_SetProperty_o_Y( System.IntPtr _Instance, double _Value );
		}
	}
	/// <summary>
	/// Cursor X and Y position settings
	/// </summary>
	[System.ComponentModel.Description( "Cursor X and Y position settings class." )]
	[System.ComponentModel.ToolboxItem(false)]
	public class DisplayCursorPosition : Vcl.VclProperty
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		#if _VCL_USE_INTERNAL_STORAGE
		static DisplayCursorPosition()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDisplayCursorPosition", "Ixvotix.PlotLab.DisplayCursorPosition" );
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
			public Vcl.VclTmpStorage<double> X;
			public Vcl.VclTmpStorage<double> Y;
		}
		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
		    if( __VCL_TMP_Storage__ == null )
		    {
		      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		      System.IntPtr OwnHandle = Get_Own_Handle();
		      if( OwnHandle != System.IntPtr.Zero )
		      {
		        __VCL_TMP_Storage__.X.Set( X );
		        __VCL_TMP_Storage__.Y.Set( Y );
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
		
		    if( TempStorage.X.IsAssigned() )
		      X = TempStorage.X.Get();
		    if( TempStorage.Y.IsAssigned() )
		      Y = TempStorage.Y.Get();
		  }
		
		  base.VCL_PopulateFromStorage();
		}
		#endif
		
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "The X (Horizontal) cursor position." )]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual double X
		{
			get
			{
			  return __VCL_Getter_X( 0 );
			}
			set
			{
			  #if _VCL_USE_INTERNAL_STORAGE
			    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			    if( __VCL_TMP_Storage__ != null )
			    {
			      __VCL_TMP_Storage__.X.Set( value );
			      return;
			    }
			  #endif
			
			  Ixvotix.PlotLab.LocalImports.DisplayCursorPosition.SLDataDisplay_o_TSLDisplayCursorPosition_o_SetProperty_o_X( Get_Own_Handle(), value ); 
			}
		}
		
		protected double __VCL_Getter_X( double _default_value_ )
		{
			#if _VCL_USE_INTERNAL_STORAGE
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.X.IsAssigned() ) )
			  return __VCL_TMP_Storage__.X.Get();
			#endif
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
			  return Ixvotix.PlotLab.LocalImports.DisplayCursorPosition.SLDataDisplay_o_TSLDisplayCursorPosition_o_GetProperty_o_X( Get_Own_Handle() );
			
			return _default_value_;
		}
		
		/// <summary>
		/// The Vertical position of the cursor
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "The Y (Vertical) cursor position." )]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual double Y
		{
			get
			{
			  return __VCL_Getter_Y( 0 );
			}
			set
			{
			  #if _VCL_USE_INTERNAL_STORAGE
			    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			    if( __VCL_TMP_Storage__ != null )
			    {
			      __VCL_TMP_Storage__.Y.Set( value );
			      return;
			    }
			  #endif
			
			  Ixvotix.PlotLab.LocalImports.DisplayCursorPosition.SLDataDisplay_o_TSLDisplayCursorPosition_o_SetProperty_o_Y( Get_Own_Handle(), value ); 
			}
		}
		
		protected double __VCL_Getter_Y( double _default_value_ )
		{
			#if _VCL_USE_INTERNAL_STORAGE
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Y.IsAssigned() ) )
			  return __VCL_TMP_Storage__.Y.Get();
			#endif
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
			  return Ixvotix.PlotLab.LocalImports.DisplayCursorPosition.SLDataDisplay_o_TSLDisplayCursorPosition_o_GetProperty_o_Y( Get_Own_Handle() );
			
			return _default_value_;
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCursorPosition other )
		{
		  if( container != null && container.Get_Has_Storage() )
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		  if( other != null )
		  {
		    if( other.__VCL_TMP_Storage__ != null )
		    {
		      if( other.__VCL_TMP_Storage__.X.IsAssigned() ) X = other.__VCL_TMP_Storage__.X.Get();
		      if( other.__VCL_TMP_Storage__.Y.IsAssigned() ) Y = other.__VCL_TMP_Storage__.Y.Get();
		    }
		    else
		    {
		      if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
		      {
		        X = other.X;
		        Y = other.Y;
		      }
		    }
		  }
		}
		
		public DisplayCursorPosition() : base()
		{
		  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  _VCL_InitMembers( null, null );
		}
		public DisplayCursorPosition( Vcl.IVclContainer container ) : base( container )
		{
		  _VCL_InitMembers( container, null );
		}
		public DisplayCursorPosition( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		  _VCL_InitMembers( container, null );
		}
		public DisplayCursorPosition( Vcl.IVclContainer container, string property_name, DisplayCursorPosition other ) : base( container, property_name, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public DisplayCursorPosition( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		  _VCL_InitMembers( container, null );
		}
		public DisplayCursorPosition( Vcl.IVclContainer container, System.IntPtr handle, DisplayCursorPosition other ) : base( container, handle, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public DisplayCursorPosition( System.IntPtr handle ) : base( handle )
		{
		  _VCL_InitMembers( null, null );
		}
	}
}
