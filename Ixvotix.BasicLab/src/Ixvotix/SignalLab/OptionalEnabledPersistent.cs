/*
 * Provides the same Enabled property as its base but with a default of true. The overridden getter
 * passes true as the fallback used when there is neither storage nor a handle. The setter hands
 * the value to the base setter, which either buffers it or forwards it through the base's native
 * entry point. The constructors only forward to the matching base constructors, so storage setup
 * and copying from another instance happen there.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Base class for optional properties." )]
	public class OptionalEnabledPersistent : OptionalDisabledPersistent
	{
		public new static void ____ForceInit____()
		{
		}

		static OptionalEnabledPersistent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalEnabledPersistent", "Ixvotix.SignalLab.OptionalEnabledPersistent" );
		}

		[Browsable( true ), DefaultValue( true /*default_value=true*/ ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public override bool Enabled
		{
			// Example: with no storage and a zero handle this returns true, where the base getter
			// would return false. Buffered or native values still take precedence.
			get
			{
				return __VCL_Getter_Enabled( true );
			}

			set
			{
				// The base setter decides between storage and the native setter, so this override
				// only changes the default that is read.
				base.Enabled = value;
			}
		}

		/// <summary>
		/// The implicit base constructor creates storage, so this instance starts buffering.
		/// </summary>
		public OptionalEnabledPersistent()
		{
		}

		public OptionalEnabledPersistent( Vcl.IVclContainer container ) : base( container )
		{
		}

		public OptionalEnabledPersistent( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public OptionalEnabledPersistent( Vcl.IVclContainer container, string property_name, OptionalEnabledPersistent other ) : base( container, property_name, other )
		{
		}

		public OptionalEnabledPersistent( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public OptionalEnabledPersistent( Vcl.IVclContainer container, IntPtr handle, OptionalEnabledPersistent other ) : base( container, handle, other )
		{
		}

		public OptionalEnabledPersistent( IntPtr handle ) : base( handle )
		{
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Get and set entry points declared under this type's native name for the Enabled flag.
	/// </summary>
	internal class OptionalEnabledPersistent
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalEnabledPersistent_o_GetProperty_o_Enabled", SetLastError = true )]
		public static extern bool LPComponent_o_TLPOptionalEnabledPersistent_o_GetProperty_o_Enabled( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalEnabledPersistent_o_SetProperty_o_Enabled", SetLastError = true )]
		public static extern void LPComponent_o_TLPOptionalEnabledPersistent_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
	}
}
