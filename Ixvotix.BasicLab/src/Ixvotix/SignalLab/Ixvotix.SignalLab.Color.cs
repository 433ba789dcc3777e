/*
 * Exposes one colour entry of the native display component as a designer-editable object with two
 * properties, Discrete and Range. Each property reads and writes through P/Invoke calls when a
 * native instance exists, and through a private buffer when it does not. VCL_PopulateStorage
 * copies live values into that buffer, and VCL_PopulateFromStorage sends buffered values back once
 * a handle is present. The copying constructors take either buffered or live values from another
 * item. Getters always look at the buffer before the native object, so the buffer must be cleared
 * before writes are meant to reach native code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Color collection item.")]
	public class ColorItem : GPColorItem
	{
		/// <summary>
		/// Buffer of pending values. While it is non-null, every property read and write uses it
		/// instead of the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Runs before the type is first used and maps the native class name to this .NET type name
		/// in the global map.
		/// </summary>
		static ColorItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULColorItem", "Ixvotix.SignalLab.ColorItem" );
		}
		/// <summary>
		/// The body is empty. Calling it is enough to make the static constructor above run, and
		/// with it the name registration.
		/// </summary>
		public new static void ____ForceInit____() 
		{
		}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Copies current values into a new buffer, unless one already exists, and then lets the
		/// base act. The getters still reach native code here because the field is null until the
		/// end. Assigning the buffer before the reads would make them read the empty buffer. With
		/// no handle, the new buffer starts with nothing assigned.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.Discrete.Set( this.Discrete );
					storage.Range.Set( this.Range );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Sends buffered values to the native object only when both a handle and a buffer exist.
		/// Otherwise only the base runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storaged = __VCL_TMP_Storage__;
				// The field is cleared before the setters run, so they take the native branch
				// instead of writing back into the buffer. Only values that were set are sent, so
				// unset properties keep the native object's own values.
				__VCL_TMP_Storage__ = null;
				if( storaged.Discrete.IsAssigned() )
					this.Discrete = storaged.Discrete.Get();
				if( storaged.Range.IsAssigned() )
					this.Range = storaged.Range.Get();
			}
			base.VCL_PopulateFromStorage();

		}
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		[Description("Specifies if the color is discrete.")]
		public virtual bool Discrete
		{
			get
			{
				return __VCL_Getter_Discrete( false );
			}

			set
			{
				// Writing with no native object and no buffer creates the buffer, so the value is
				// kept rather than lost. Once a buffer exists it takes precedence, even when a
				// handle is present.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Discrete.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_SetProperty_o_Discrete(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Returns the buffer's value first, then the native value, then the given default. For
		/// example, with neither buffer nor handle, Discrete returns false.
		/// </summary>
		protected bool __VCL_Getter_Discrete( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Discrete.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_GetProperty_o_Discrete(Get_Own_Handle());
			return _default_value_;
		}
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(1.0)]
		[Description("Specifies the range for the color.")]
		public virtual float Range
		{
			get
			{
				return __VCL_Getter_Range( 1.0f );
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Range.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_SetProperty_o_Range(Get_Own_Handle(), value);
			}
		}
		protected float __VCL_Getter_Range( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Range.IsAssigned() )
				return __VCL_TMP_Storage__.Range.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_GetProperty_o_Range(Get_Own_Handle());
			return _default_value_;
		}
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// If the container has a buffer, this item gets one too, so the values copied below are
		/// held rather than sent to native code. A buffered source copies only its assigned values.
		/// Otherwise the live values are read through the getters.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ColorItem other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other == null )
				return;
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Discrete.IsAssigned() )
					this.Discrete = other.__VCL_TMP_Storage__.Discrete.Get();
				if( other.__VCL_TMP_Storage__.Range.IsAssigned() )
					this.Range = other.__VCL_TMP_Storage__.Range.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				this.Discrete = other.Discrete;
				this.Range = other.Range;
			}
		}
		/// <summary>
		/// Parameterless construction always starts with a buffer. Values set now are kept until
		/// VCL_PopulateFromStorage runs with a handle.
		/// </summary>
		public ColorItem()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public ColorItem( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public ColorItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public ColorItem( Vcl.IVclContainer container, string property_name, ColorItem other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public ColorItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public ColorItem( Vcl.IVclContainer container, IntPtr handle, ColorItem other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		/// <summary>
		/// Wrapping an existing handle creates no buffer, so property access goes straight to the
		/// native calls.
		/// </summary>
		public ColorItem( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Discrete;
			public VclTmpStorage<float> Range;
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that take the native instance handle as their first argument. By
	/// default, bool is marshalled as a four-byte Win32 BOOL.
	/// </summary>
	internal class ColorItem
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern bool ULBasicControl_o_TULColorItem_o_GetProperty_o_Discrete( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULColorItem_o_SetProperty_o_Discrete( IntPtr _Instance, bool _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern float ULBasicControl_o_TULColorItem_o_GetProperty_o_Range( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULColorItem_o_SetProperty_o_Range( IntPtr _Instance, float _Value);
	}
}
