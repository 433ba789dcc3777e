/*
 * Wraps a native element size made of a numeric Value and a Proportional flag that chooses between
 * a proportional and an absolute size. Reads and writes go through P/Invoke when a native instance
 * exists, and through a private buffer otherwise. VCL_PopulateStorage copies live values into the
 * buffer, and VCL_PopulateFromStorage sends them back once a handle exists. Other classes use this
 * type as a named child, such as the Width, Height or Size of a parent, built through the
 * container constructors.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Control element size properties class.")]
	public class ElementSize : BasicControlProperty
	{
		/// <summary>
		/// Pending values. While it is non-null, reads and writes use it instead of the native
		/// object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static ElementSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULElementSize", "Ixvotix.SignalLab.ElementSize" );
		}
		public new static void ____ForceInit____() 
		{
		}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Builds a new buffer from the live values and then calls the base. The getters reach
		/// native code because the field is assigned only after the reads; assigning it earlier
		/// would make them read the empty buffer.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.Value.Set( this.Value );
					storage.Proportional.Set( this.Proportional );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Takes the buffer and clears the field first, so the setters below go to native
				// code instead of back into the buffer.
				__T_VCL_TMP_STORAGE__ storaged = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				// Only assigned values are sent, so a property that was never set keeps its native
				// value.
				if( storaged.Value.IsAssigned() )
					this.Value = storaged.Value.Get();
				if( storaged.Proportional.IsAssigned() )
					this.Proportional = storaged.Proportional.Get();
			}
			base.VCL_PopulateFromStorage();

		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the value to be used to calculate the size.")]
		public virtual float Value
		{
			get
			{
				return __VCL_Getter_Value( 0.0f );
			}

			set
			{
				// With no handle and no buffer, a buffer is created to keep the value. Once a
				// buffer exists, it takes the write even if a handle is present.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Value(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Checks the buffer, then the native object, then the default. For example, with neither,
		/// Value returns 0 and Proportional returns true.
		/// </summary>
		protected float __VCL_Getter_Value( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Value.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Value(Get_Own_Handle());
			return _default_value_;
		}
		/// <summary>
		/// The designer treats true as the unchanged state of this property. Value has no
		/// DefaultValue attribute, so the designer always serializes it.
		/// </summary>
		[Description("Specifies the if the size is Proportional or absolute.")]
		[Browsable(true)]
		[DefaultValue(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool Proportional
		{
			get
			{
				return __VCL_Getter_Proportional( true );
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Proportional.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional(Get_Own_Handle(), value);
			}
		}
		protected bool __VCL_Getter_Proportional( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Proportional.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional(Get_Own_Handle());
			return _default_value_;
		}
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// A container with a buffer gives this child a buffer too, so the copied values are held
		/// until the native object exists. A buffered source copies only the values it had
		/// assigned. Otherwise the values are read through the source's getters.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ElementSize other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other == null )
				return;
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					this.Value = other.__VCL_TMP_Storage__.Value.Get();
				if( other.__VCL_TMP_Storage__.Proportional.IsAssigned() )
					this.Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				this.Value = other.Value;
				this.Proportional = other.Proportional;
			}
		}
		/// <summary>
		/// Always starts with a buffer, so a size made standalone and later passed to a parent
		/// setter has its values kept.
		/// </summary>
		public ElementSize()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public ElementSize( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public ElementSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public ElementSize( Vcl.IVclContainer container, string property_name, ElementSize other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public ElementSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public ElementSize( Vcl.IVclContainer container, IntPtr handle, ElementSize other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		/// <summary>
		/// Wraps an existing native size with no buffer, so reads and writes go directly to native
		/// code.
		/// </summary>
		public ElementSize( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// One slot per property. Each slot records whether a value was set, which lets unset
		/// values be skipped when buffered data is copied.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> Value;
			public VclTmpStorage<bool> Proportional;
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points for the two size properties. The first argument is the native instance
	/// handle.
	/// </summary>
	internal class ElementSize
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern float ULBasicControl_o_TULElementSize_o_GetProperty_o_Value( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULElementSize_o_SetProperty_o_Value( IntPtr _Instance, float _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern bool ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional( IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional( IntPtr _Instance, bool _Value);
	}
}
