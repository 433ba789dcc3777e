/*
 * Exposes a native sink component's LiveSource flag as a managed property, and registers native
 * class names for the sink and for a broadcast-settings property wrapper. While no native handle
 * exists, writes to LiveSource are kept in a private storage object and reads come from it. Once a
 * handle exists, reads and writes go through the two imported entry points. VCL_PopulateStorage
 * takes a snapshot of the value before the handle is recreated, and VCL_PopulateFromStorage
 * replays it afterwards, so those two must be called in that order around the recreation.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

// The base of the Windows Media logging and broadcasting components, and the local broadcast
// settings of the broadcasters; written from their callers.
namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description( "Abstract base class for Windows Media Format sink components." )]
	public class WMFBaseSink : WMFBaseComponent
	{
		static WMFBaseSink()
		{
			TGlobalMap.RegisterVclName( "TMLWMFBaseSink", "Ixvotix.AudioLab.WMFBaseSink" );
		}
		public static new void ____ForceInit____()
		{
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> LiveSource;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var LStorage = new __T_VCL_TMP_STORAGE__();
				// The value is read before the new storage is assigned to the field, so the getter
				// still reaches the native value instead of the empty slot.
				if( Get_Own_Handle() != IntPtr.Zero )
					LStorage.LiveSource.Set( LiveSource );
				__VCL_TMP_Storage__ = LStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				var LStorage = __VCL_TMP_Storage__;
				// Storage is cleared first so the setter below writes to the native object instead
				// of storing the value again.
				__VCL_TMP_Storage__ = null;
				if( LStorage.LiveSource.IsAssigned() )
					LiveSource = LStorage.LiveSource.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		[DefaultValue( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description( "Specifies if the source is live." )]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		public virtual bool LiveSource
		{
			get { return __VCL_Getter_LiveSource( false ); }
			set
			{
				// Once storage exists, every write goes into it even if a handle has since
				// appeared. The value reaches native code only after the restore clears storage.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LiveSource.Set( value );
					return;
				}
				LocalImports.WMFBaseSink.MLWMFBaseComponent_o_TMLWMFBaseSink_o_SetProperty_o_LiveSource( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_LiveSource( bool _default_value_ )
		{
			// Reads an assigned stored value first, then the native value, then the default. With
			// no handle and nothing stored, LiveSource reads false.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.LiveSource.IsAssigned() )
				return __VCL_TMP_Storage__.LiveSource.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.WMFBaseSink.MLWMFBaseComponent_o_TMLWMFBaseSink_o_GetProperty_o_LiveSource( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Does no initialisation of its own and passes from_default straight to the base.
		/// </summary>
		protected WMFBaseSink( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}
	}

	[ToolboxItem(false)]
	[Description("ASF local TCP/IP port broadcast settings.")]
	public class ASFLocalBroadcast : VclProperty
	{
		static ASFLocalBroadcast() { TGlobalMap.RegisterVclName("TMLASFLocalBroadcast", "Ixvotix.AudioLab.ASFLocalBroadcast"); }
		public static new void ____ForceInit____() { }
		public ASFLocalBroadcast(IVclContainer container, string property_name) : base(container, property_name) { }
		public ASFLocalBroadcast(IVclContainer container, string property_name, ASFLocalBroadcast other) : base(container, property_name, other) { }
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	class WMFBaseSink
	{
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static bool MLWMFBaseComponent_o_TMLWMFBaseSink_o_GetProperty_o_LiveSource( IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLWMFBaseSink_o_SetProperty_o_LiveSource( IntPtr _Instance, bool _Value );
	}
}
