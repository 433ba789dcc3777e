// This file is generated automatically

using Vcl;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Adds an alpha-aware background colour and a visibility property to the base control,
	/// together with the native exports they use. Color follows the same buffering scheme as the
	/// property objects: values set without a handle are stored, VCL_PopulateFromStorage replays
	/// them once a handle exists, and VCL_PopulateStorage captures the live value first. When
	/// written to the native side, the colour is packed as 32 bits with alpha in the top byte and
	/// blue in the bottom byte. The inherited BackColor is hidden and cannot be used from code, so
	/// callers go through Color.
	/// </summary>
	internal class BasicColorControl
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color", SetLastError = true)]
		public static extern UInt32   ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void     ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color( IntPtr _Instance, UInt32 _Value );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Visible", SetLastError = true)]
		public static extern bool     ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Visible( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Visible", SetLastError = true)]
		public static extern void     ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );

	}

}

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Overrides the buffering hooks of its base and calls each base implementation after its own,
	/// so each level handles only its own values.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Base class for LabPacks controls with color.")]
	public class BasicColorControl : BasicControl
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Color> Color;

		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicColorControl()
		{
			TGlobalMap.RegisterVclName("TULBasicColorControl", "Ixvotix.SignalLab.BasicColorControl");
		}


		public new static void ____ForceInit____()
		{

		}

		// FormatProperty
		[Obsolete("This property is not supported", true)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color  BackColor
		{
			// Marked Obsolete with the error flag set, so any code reference fails to compile. The
			// accessors only delegate to the base.
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}
		// FormatProperty END

		protected override int  GetIntColorType()
		{
			return 2;
		}

 /* Override Configuration Properties */
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Only a live handle has a colour to capture. Without one, the snapshot leaves
					// Color unassigned.
					TempStorage.Color.Set( this.Color );
				}

				__VCL_TMP_Storage__ = TempStorage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr AOwnHandle = Get_Own_Handle();
			if( ( AOwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Clearing the buffer before the setter runs is what sends the value to the native
				// object instead of back into storage.
				__VCL_TMP_Storage__ = null;
				if( TempStorage.Color.IsAssigned() )
					this.Color = TempStorage.Color.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		
		// FormatProperty
		[DefaultValue(typeof(Color), "Black")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the desired background color of the control.")]
		[Browsable(true)]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		public virtual Color  Color
		{
			// Black is the fallback only when there is neither a buffer nor a handle.
			get	{ return __VCL_Getter_Color( Color.Black ); }
			// Example: A=255, R=0x10, G=0x20, B=0x30 packs as 0x30 + (0x20<<8) + (0x10<<16) +
			// (0xFF<<24) = 0xFF102030. A colour with A=0 is sent with a zero top byte.
			set	
			{
				if( (Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
				}

				else
					Ixvotix.SignalLab.LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color(Get_Own_Handle(), value.B + ((UInt32)value.G << 8) + ((UInt32)value.R << 16) + ((UInt32)value.A << 24)); }
		}
		// FormatProperty END

		protected Color  __VCL_Getter_Color(Color _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get();

			// The native value is converted back through GetFromAlphaColorVCL rather than the
			// plain colour conversion used by ControlBackground, because the value written here
			// carries alpha.
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.SignalLab.LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color(Get_Own_Handle() ) );

			return _default_value_;
		}


		// FormatProperty
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies if the control is visible.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		public override bool  Visible
		{
			// Reads through __VCL_Getter_Visible with true as the fallback. Writes go to the base
			// property unchanged.
			get { return __VCL_Getter_Visible(true); }
			set { base.Visible = value; }
		}
		// FormatProperty END

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Only this constructor passes true as the last base argument. The others pass false and
		/// tell _VCL_InitializeDefaults whether a root or container was supplied.
		/// </summary>
		public BasicColorControl()
			: base( null, null, true )
		{

			_VCL_InitializeDefaults(false, false);
		}

		public BasicColorControl( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{

			// The counter is raised only while the defaults are applied, then returned to its
			// previous value.
			++m_InUpdate;
			_VCL_InitializeDefaults(!(root == null), false);
			--m_InUpdate;
		}

		public BasicColorControl( System.ComponentModel.IContainer container )
			: base( container, null, false )
		{

			++m_InUpdate;
			_VCL_InitializeDefaults(!(container == null), false);
			--m_InUpdate;
		}

		/// <summary>
		/// This constructor is called when form is to be initialized
		/// </summary>
		/// <param name="FormInitSection">Only to differentiate from the other constructors. Does nothing.</param>

		public BasicColorControl( bool FormInitSection )
			: base( null, null, false )
		{

			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public BasicColorControl( System.ComponentModel.IComponent root, bool FormInitSection )
			: base( null, root, false )
		{

			++m_InLayerUpdate;
			_VCL_InitializeDefaults(!(root == null), false);
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Passes all three values straight to the base and applies no defaults of its own.
		/// </summary>
		protected BasicColorControl( IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{

		}

	}

}
