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
	/// Holds a control's background colour as a property object that either forwards to the native
	/// background object or buffers the value until a native handle exists. The Color setter stores
	/// the value in the buffer when there is no handle or a buffer already exists; otherwise it
	/// converts the colour and calls the native setter. The getter reads the buffer first, then the
	/// native value, then black. VCL_PopulateStorage snapshots the live colour, and
	/// VCL_PopulateFromStorage replays it once a handle is available, so they bracket a handle
	/// change in that order.
	/// </summary>
	internal class ControlBackground
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color", SetLastError = true)]
		public static extern int        ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color         (IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void       ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color         (IntPtr _Instance, int _Value);

	}

}

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Control background properties class.")]
	public class ControlBackground : VclProperty
	{	
		/// <summary>
		/// Per-instance buffer for values set while no native handle is usable. A null reference
		/// means values go straight to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Color> Color;

		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static ControlBackground()
		{
			// Maps the native class name to this .NET type once per type, before the type is first
			// used.
			TGlobalMap.RegisterVclName("TULControlBackground", "Ixvotix.SignalLab.ControlBackground");
		}


		public new static void ____ForceInit____()
		{

		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is no live colour to copy. The buffer then starts with
				// Color unassigned, and the replay skips it.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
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
				// The buffer is detached before the replay. If it stayed set, the Color setter
				// would write the value back into the buffer instead of to the native object.
				__VCL_TMP_Storage__ = null;
				if( TempStorage.Color.IsAssigned() )
					this.Color = TempStorage.Color.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		
		// FormatVarRef
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the color of the background.")]
		[DefaultValue(typeof(Color), "Black")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		public virtual Color Color
		{
			get	{ return __VCL_Getter_Color( Color.FromArgb( 0, 0, 0 ) ); }
			set	
			{
				// Example: with no handle and no buffer, setting Red creates the buffer and stores
				// Red in it. After a handle exists and the buffer has been replayed and cleared,
				// the same assignment goes to the native setter.
				if( (Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
				}

				else
					Ixvotix.SignalLab.LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value)); }
		}
		// FormatVarRef END

		protected Color  __VCL_Getter_Color(Color _default_value_)
		{
			// The buffer is consulted whenever it exists, even if Color was never set in it, so
			// the native value is not read while buffering.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL( Ixvotix.SignalLab.LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color(Get_Own_Handle() ) );

			return _default_value_;
		}


		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorge();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, ControlBackground other )
		{
			// A buffering container makes this object buffer as well, so its values are held until
			// replay just as the container's are.
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				// When the source is buffering, only the values it actually assigned are copied.
				// Otherwise its Color getter supplies the value.
				if( other.__VCL_TMP_Storage__ != null )
				{
					// FormatVarRef
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
					{
						this.Color = other.__VCL_TMP_Storage__.Color.Get();
					}
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						// FormatVarRef
						this.Color = other.Color;
					}
			}

		}

		public ControlBackground()
		{
			// With no container or handle, buffering starts at once, so assignments made before a
			// handle exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// FormatInitialization
			this._VCL_InitMembers( null, null );

		}

		public ControlBackground( IVclContainer container )
			: base( container )
		{

			// FormatInitialization
			this._VCL_InitMembers( container, null );

		}

		public ControlBackground( IVclContainer container, string property_name )
			: base( container, property_name )
		{

			// FormatInitialization
			this._VCL_InitMembers( container, null );

		}

		public ControlBackground( IVclContainer container, string property_name, ControlBackground other )
			: base( container, property_name, other )
		{

			// FormatInitialization
			this._VCL_InitMembers( container, other );

		}

		public ControlBackground( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{

			// FormatInitialization
			this._VCL_InitMembers( container, null );

		}

		public ControlBackground( IVclContainer container, IntPtr handle, ControlBackground other )
			: base( container, handle, other )
		{

			// FormatInitialization
			this._VCL_InitMembers( container, other );

		}

		public ControlBackground( IntPtr handle )
			: base( handle )
		{

			// FormatInitialization
			this._VCL_InitMembers( null, null );

		}

	}

}
