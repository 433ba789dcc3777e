/*
 * Wraps a native control-background object and exposes its Color. While the object has no handle,
 * or while temporary storage exists, Color writes go into a private storage object instead of the
 * native setter. VCL_PopulateFromStorage later replays an assigned value once a handle exists and
 * drops the storage. Reads check storage first, then the native getter, then fall back to black,
 * converting through GetVCLColor and GetFromColorVCL at the native boundary.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing;

namespace Ixvotix.SignalLab
{
	[Description ( "Control background properties class." )]
	[ToolboxItem( false )]
	public class ControlBackground : VclProperty
	{
		static ControlBackground(){
			// Pairs the native class name with this managed type name in the global map, once per
			// AppDomain before first use.
			Vcl.TGlobalMap.RegisterVclName("TULControlBackground", "Ixvotix.SignalLab.ControlBackground");
			
		}
		/// <summary>
		/// Empty on purpose: calling it forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____() {}
		private class __T_VCL_TMP_STORAGE__ {
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
		/// <summary>
		/// While non-null, Color reads and writes use this object even when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null ) {
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				// Color is captured only when a handle exists, so a later restore re-applies the
				// live native value; without one it stays unassigned and the restore skips it.
				if(Get_Own_Handle() != IntPtr.Zero) {
					tmp.Color.Set(Color);
				}
				__VCL_TMP_Storage__ = tmp;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr tvi = Get_Own_Handle();
			if( tvi != IntPtr.Zero) {
				if( __VCL_TMP_Storage__ != null ) {
					__T_VCL_TMP_STORAGE__ otmp = this.__VCL_TMP_Storage__;
					// Cleared before Color is assigned, so the setter sends the value to the
					// native object instead of saving it back into storage.
					__VCL_TMP_Storage__ = null;
					if( otmp.Color.IsAssigned() ) Color = otmp.Color.Get();
				}
			}
	
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue(typeof(Color), "Black")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design",  typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[Description ( "Specifies the color of the background." )]
		public virtual System.Drawing.Color Color {
			get{ return __VCL_Getter_Color( System.Drawing.Color.FromArgb(0, 0, 0) ); }
			set
			{
				// A write with no handle always creates storage, so the value survives until
				// VCL_PopulateFromStorage.
				if( Get_Own_Handle() == IntPtr.Zero )
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if (__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Color.Set(value); else LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value));
			}
		}
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.Color.Get(); else if(Get_Own_Handle() != IntPtr.Zero) return Vcl.Imports.GetFromColorVCL( LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color( Get_Own_Handle() ) );
			return _default_value_;
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		private void _VCL_InitMembers(Vcl.IVclContainer container, ControlBackground other)
		{
			// A container that is buffering makes this object buffer too. From other, a buffered
			// Color is copied only if it was assigned; otherwise other's Color is read when other
			// reports storage or has a handle.
			if( container != null ) if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(other != null) { 
				if(other.__VCL_TMP_Storage__ != null) {
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() ) Color = other.__VCL_TMP_Storage__.Color.Get();
				} else {
					if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero) Color = other.Color;
				}
			};
		}
		/// <summary>
		/// Starts with storage, so Color writes are buffered until a handle exists and
		/// VCL_PopulateFromStorage runs.
		/// </summary>
		public ControlBackground()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public ControlBackground( Vcl.IVclContainer container ) : base( container ){
			_VCL_InitMembers( container, null );
		}
		public ControlBackground( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){
			_VCL_InitMembers( container, null );
		}
		public ControlBackground( Vcl.IVclContainer container, string property_name, ControlBackground other ) : base( container, property_name, other ){
			_VCL_InitMembers( container, other );
		}
		public ControlBackground( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ){
			_VCL_InitMembers( container, null );
		}
		public ControlBackground( Vcl.IVclContainer container, IntPtr handle, ControlBackground other ) : base( container, handle, other ){
			_VCL_InitMembers( container, other );
		}
		public ControlBackground( IntPtr handle ) : base( handle ){
			_VCL_InitMembers( null, null );
		}
	}
}
