/*
 * Wraps a native TLPPointProperty's integer X and Y coordinates as a VclProperty. Each coordinate
 * is kept in a private buffer while there is no handle or the owner is buffering, and is read and
 * written through the P/Invoke entry points once the buffer is null. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move values between the buffer and the native object, and
 * VCL_DestroyIntStorge drops the buffer. Constructors use _VCL_InitMembers to follow the
 * container's buffering and to copy another point.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class PointProperty
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Int32 LPComponent_o_TLPPointProperty_o_GetProperty_o_X( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_X( IntPtr _Instance, Int32 _Value );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Int32 LPComponent_o_TLPPointProperty_o_GetProperty_o_Y( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_Y( IntPtr _Instance, Int32 _Value );

}
}

namespace Ixvotix.SignalLab
{
 /* TLPPointProperty */ 

[Description("Integer X,Y point property class.")]
[ToolboxItem(false)]
	public  class PointProperty : VclProperty
	{
		/// <summary>
		/// When null, X and Y go straight to the native object; when non-null, they are held here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
	static PointProperty()
	{
		TGlobalMap.RegisterVclName( "TLPPointProperty", "Ixvotix.SignalLab.PointProperty");
	}

public	static void ____ForceInit____()
	{
	}

			
		/// <summary>
		/// Each coordinate has its own assigned flag, so X and Y are written back and copied
		/// independently.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
		public VclTmpStorage<int> X = new VclTmpStorage<int>();
		public VclTmpStorage<int> Y = new VclTmpStorage<int>();
		};
		

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is kept, so coordinates set earlier survive.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
				
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// X and Y are read natively here, because the buffer field stays null until
					// the assignment below.
					ts.X.Set( X );
					ts.Y.Set( Y );
				}
				
				__VCL_TMP_Storage__ = ts;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HL = Get_Own_Handle();
			// Without a handle nothing is written back and the buffer stays in place.
			if( HL != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ ts = __VCL_TMP_Storage__;
					// Cleared before the assignments so the setters write through the handle.
					__VCL_TMP_Storage__ = null;
					// For example, after new PointProperty() and then X = 5, the buffer holds X
					// assigned as 5 and Y unassigned; once a handle exists, this writes X = 5
					// natively and leaves the native Y as it was.
					if( ts.X.IsAssigned() )
						X = ts.X.Get();
					if( ts.Y.IsAssigned() )
						Y = ts.Y.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Reads from the buffer if present, else from the native object, else 0.
		/// </summary>
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the X coordinate of the point.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		[Browsable(true)]
		public virtual int X 
		{
			get { return __VCL_Getter_X( 0 ); }
			set
			{
				// With no handle, a buffer is created so the coordinate is kept until one exists.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_X( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.X.Set( value );
			}
		}
		
		protected int __VCL_Getter_X( int _default_value_ )
		{
			// Buffer beats handle, and the default is used only when neither exists.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.X.Get();
			else
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_X( Get_Own_Handle() );
			else
				return _default_value_;
		}
		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the Y coordinate of the point.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		[Browsable(true)]
		public virtual int Y 
		{
			get { return __VCL_Getter_Y( 0 ); }
			set
			{
				// Same routing as X: buffer when there is no handle, native write when the buffer
				// is null.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_Y( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.Y.Set( value );
			}
		}
		
		protected int __VCL_Getter_Y( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Y.Get();
			else
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_Y( Get_Own_Handle() );
			else
				return _default_value_;
		}

		public override void VCL_DestroyIntStorge()
		{
			// Drops the buffer without writing it back, so pending coordinates are lost.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( IVclContainer container, PointProperty other )
		{
			// If the container is buffering, this point buffers too.
			if( container != null )
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			// For example, if other is buffered with only Y assigned as 7, this copies Y = 7 and
			// leaves X untouched; if other has a handle and no buffer, both coordinates are read
			// from its native object.
			if( other != null )
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.X.IsAssigned() )
						X = other.__VCL_TMP_Storage__.X.Get();
					if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
						Y = other.__VCL_TMP_Storage__.Y.Get();
				}
				else
				{
						X = other.X;
						Y = other.Y;
				}
				}
		}
		
		public PointProperty()
		{
			// No handle exists yet, so the point starts buffered; _VCL_InitMembers with nulls then
			// does nothing.
			__VCL_TMP_Storage__= new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public PointProperty( IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public PointProperty( IVclContainer container, String property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public PointProperty( IVclContainer container, String property_name, PointProperty other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public PointProperty( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public PointProperty( IVclContainer container, IntPtr handle, PointProperty other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public PointProperty( IntPtr handle ) : 
			base( handle )
		{
			// With no container and no other, _VCL_InitMembers creates no buffer here and copies
			// nothing.
			_VCL_InitMembers( null, null );
		}
	};

}
