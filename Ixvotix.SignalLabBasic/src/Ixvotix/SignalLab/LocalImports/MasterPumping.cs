/*
 * Wraps a native TLPMasterPumping object's Enabled and Priority as a VclProperty, calling the
 * P/Invoke entry points declared first. Each value lives either in a private buffer or in the
 * native object. The buffer is used while there is no native handle or while the owner is in
 * storage mode; once the buffer is null, values go to the native object. VCL_PopulateStorage
 * copies native values into a new buffer, VCL_PopulateFromStorage writes assigned buffered values
 * back through the handle and drops the buffer, and VCL_DestroyIntStorge drops it without writing.
 * Constructors run _VCL_InitMembers after the base constructor to start buffering when the
 * container buffers and to copy values from another instance.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class MasterPumping
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPMasterPumping_o_GetProperty_o_Enabled( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPMasterPumping_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Int32 LPComponent_o_TLPMasterPumping_o_GetProperty_o_Priority( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPMasterPumping_o_SetProperty_o_Priority( IntPtr _Instance, Int32 _Value );

}
}

namespace Ixvotix.SignalLab
{
 /* TLPMasterPumping */ 

[Description("Specifies the master pumping settings.")]
[ToolboxItem(false)]
	public  class MasterPumping : VclProperty
	{
		/// <summary>
		/// When non-null, reads and writes go to this buffer; when null, they go to the native
		/// object through Get_Own_Handle().
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
	static MasterPumping()
	{
		TGlobalMap.RegisterVclName( "TLPMasterPumping", "Ixvotix.SignalLab.MasterPumping");
	}

public	static void ____ForceInit____()
	{
	}

			
		/// <summary>
		/// One slot per property; only slots marked assigned are written back or copied, so
		/// untouched properties keep the native object's value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
		public VclTmpStorage<bool> Enabled = new VclTmpStorage<bool>();
		public VclTmpStorage<int> Priority = new VclTmpStorage<int>();
		};
		

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is left as it is, so values set earlier are not overwritten by a
			// fresh native snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
				
				// The getters still read from the native object here, because the new buffer sits
				// in a local until the end; assigning the field first would make them read the
				// empty buffer instead.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					ts.Enabled.Set( Enabled );
					ts.Priority.Set( Priority );
				}
				
				__VCL_TMP_Storage__ = ts;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			// Without a handle nothing is written and the buffer is kept, so buffered values
			// survive until a handle exists.
			IntPtr HL = Get_Own_Handle();
			if( HL != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ ts = __VCL_TMP_Storage__;
					// Cleared before the assignments so the setters below take the native path
					// rather than writing into the buffer again.
					__VCL_TMP_Storage__ = null;
					if( ts.Enabled.IsAssigned() )
						Enabled = ts.Enabled.Get();
					if( ts.Priority.IsAssigned() )
						Priority = ts.Priority.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Enables or disables the master pumping.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		[Browsable(true)]
		public virtual bool Enabled 
		{
			get { return __VCL_Getter_Enabled( false ); }
			set
			{
				// With no handle the value has nowhere else to go, so a buffer is created to keep
				// it.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.Enabled.Set( value );
			}
		}
		
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			// A buffer takes priority over the handle, and the caller's default is returned only
			// when neither exists, which is how subclasses report their own defaults.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();
			else
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Enabled( Get_Own_Handle() );
			else
				return _default_value_;
		}
		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the masterpumping priority.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		[Browsable(true)]
		public virtual int Priority 
		{
			get { return __VCL_Getter_Priority( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Priority( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.Priority.Set( value );
			}
		}
		
		protected int __VCL_Getter_Priority( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Priority.Get();
			else
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Priority( Get_Own_Handle() );
			else
				return _default_value_;
		}

		/// <summary>
		/// Drops the buffer without writing it back, so any buffered values not yet written are
		/// lost.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( IVclContainer container, MasterPumping other )
		{
			// Starts buffering when the container is buffering, so values set during construction
			// stay in the buffer.
			if( container != null )
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			// Copies from other only when it holds a buffer or a live handle: from a buffer, just
			// the assigned slots; otherwise through its getters, which read native values. The
			// assignments then follow this instance's own buffer-or-native routing.
			if( other != null )
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					if( other.__VCL_TMP_Storage__.Priority.IsAssigned() )
						Priority = other.__VCL_TMP_Storage__.Priority.Get();
				}
				else
				{
						Enabled = other.Enabled;
						Priority = other.Priority;
				}
				}
		}
		
		public MasterPumping()
		{
			// With no handle, a buffer is created up front; calling _VCL_InitMembers with two
			// nulls then changes nothing.
			__VCL_TMP_Storage__= new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public MasterPumping( IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public MasterPumping( IVclContainer container, String property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public MasterPumping( IVclContainer container, String property_name, MasterPumping other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public MasterPumping( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public MasterPumping( IVclContainer container, IntPtr handle, MasterPumping other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public MasterPumping( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	};

}
