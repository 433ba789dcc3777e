/*
 * Control base that adds a Color property, which lives in private temporary storage until a native
 * handle exists and in the native object afterwards. Storage wins while it exists.
 * VCL_PopulateStorage copies the native color into storage, and VCL_PopulateFromStorage writes it
 * back and clears storage once a handle is present. BackColor is hidden and marked obsolete with a
 * compile error, so callers must use Color instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Description ( "Base class for LabPacks controls with color." )]
	[ToolboxItem( false )]
	public class BasicColorControl : BasicControl
	{
		/// <summary>
		/// The Color slot records whether it was assigned, so an unassigned color is skipped when
		/// storage is written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ {
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
		/// <summary>
		/// Non-null means Color is held locally; null means reads and writes go through the native
		/// handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static BasicColorControl(){
			Vcl.TGlobalMap.RegisterVclName("TULBasicColorControl", "Ixvotix.SignalLab.BasicColorControl");
			
		}
		public static void ____ForceInit____() {}
		/// <summary>
		/// The Obsolete error flag turns any use of BackColor from code into a compile error.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Obsolete("This property is not supported", true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Color BackColor {
			get{ return base.BackColor; }
			set{ base.BackColor = value; }
		}

		protected override int GetIntColorType() { return 2; }

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Storage is created only when none exists, so a second call keeps the local value; Color
		/// is copied in only if a handle exists to read from.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null ) {
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero) {
					tmp.Color.Set(Color);
				}
				__VCL_TMP_Storage__ = tmp;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		/// <summary>
		/// Storage is detached before the assignment, so the Color setter sees null storage and
		/// writes to the native object; with no handle, storage is kept.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr tvi = Get_Own_Handle();
			if( tvi != IntPtr.Zero) {
				if( __VCL_TMP_Storage__ != null ) {
					__T_VCL_TMP_STORAGE__ otmp = this.__VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( otmp.Color.IsAssigned() ) Color = otmp.Color.Get();
				}
			}
	
			base.VCL_PopulateFromStorage();
		}

		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design",  typeof(System.Drawing.Design.UITypeEditor) )]
		[DefaultValue(typeof(Color), "Black")]
		[System.ComponentModel.Browsable(true)]
		[Description ( "Specifies the desired background color of the control." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color Color {
			get{ return __VCL_Getter_Color( System.Drawing.Color.Black ); }
			set
			{
				// Without a handle, storage is created on demand; with a handle and no storage,
				// the value goes straight to the native object.
				if( Get_Own_Handle() == IntPtr.Zero )
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Packs the color as A<<24 | R<<16 | G<<8 | B; for example A=255, R=0x12, G=0x34,
				// B=0x56 gives 0xFF123456.
				if (__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Color.Set(value); else LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color(Get_Own_Handle(), (uint)value.B + ((uint)value.G << 8) + ((uint)value.R << 16) + ((uint)value.A << 24));
			}
		}
		/// <summary>
		/// Resolves storage first, then the native object, then the given default, which the Color
		/// getter passes as Black.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.Color.Get(); else if(Get_Own_Handle() != IntPtr.Zero) return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color( Get_Own_Handle() ) );
			return _default_value_;
		}

		[System.ComponentModel.Browsable(true)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design",  typeof(System.Drawing.Design.UITypeEditor) )]
		[Description ( "Specifies if the control is visible." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public override bool Visible {
			get{ return __VCL_Getter_Visible( true ); }
			set{ base.Visible = value; }
		}

		/// <summary>
		/// Drops local storage without applying it, so a color not yet written to the native object
		/// is lost.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// Only the parameterless constructor passes true for from_default to the base; the others
		/// pass false.
		/// </summary>
		public BasicColorControl() : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent)null, true) {
			_VCL_InitializeDefaults( false, false );
		}
		public BasicColorControl( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false) {
			// The root constructor raises m_InUpdate for the duration of _VCL_InitializeDefaults
			// and passes whether root was given.
			m_InUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InUpdate--;
		}
		public BasicColorControl( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false) {
			m_InUpdate++;
			_VCL_InitializeDefaults( (container != null), false );
			m_InUpdate--;
		}
		public BasicColorControl( bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent)null, false) {
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public BasicColorControl( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false) {
			// This overload uses m_InLayerUpdate instead and passes root != null as the first
			// argument.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InLayerUpdate--;
		}
		protected BasicColorControl(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
	}
}
