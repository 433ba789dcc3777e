/*
 * Wraps a native TTLSynchronize component as a .NET component whose own members are one input pin
 * and one output pin. Construction opens the native instance through _VCL_InitializeDefaults,
 * which then builds and registers new SinkPin and SourcePin proxies. The register and unregister
 * overrides handle these two pins before passing on to the base, and __INT_Disposed releases them
 * before the base cleanup. The LocalImports class declares the native getters and setters for both
 * pins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Ixvotix.TimingLab;
namespace Ixvotix.TimingLab
{
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.TimingLabBasic.Synchronize.bmp")]
	[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" )]
	[ToolboxItem(true)]
	[Description("Synchronizes data with a clock event.")]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	public class Synchronize : BasicClockedFilter
	{
		/// <summary>
		/// Runs once before the type is first used and maps the native class name to this .NET type
		/// name in the global map.
		/// </summary>
		static Synchronize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TTLSynchronize", "Ixvotix.TimingLab.Synchronize" );
		}
		/// <summary>
		/// Has no body; calling it makes C# run the explicit static constructor, because that runs
		/// before the first access to any static member.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		//
		// VCL NET Wrapper Class - Ixvotix.TimingLab.Synchronize
		//

		OpenWire.Proxy.SinkPin		__m_VCL_InputPin;
		/// <summary>
		/// The Input Pin of the component.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("OpenWire")]
		[Description("The Input Pin of the component.")]
		public virtual OpenWire.Proxy.SinkPin  InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			// Keeps the old proxy until the new one wrapping value is built and registered, and
			// only then disposes the old one.
			set
			{
				OpenWire.Proxy.SinkPin Value = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				Vcl.VclProperty.DisposeElement( ref Value );
			}
		}

		OpenWire.Proxy.SourcePin		__m_VCL_OutputPin;
		/// <summary>
		/// The Output Pin of the component.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("OpenWire")]
		[Description("The Output Pin of the component.")]
		public virtual OpenWire.Proxy.SourcePin  OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// Uses the same order as the input pin setter: the new proxy is registered first and
			// the old one is disposed last.
			set
			{
				OpenWire.Proxy.SourcePin Value = OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement( ref Value );
			}
		}
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Reinitializes defaults only when m_InUpdate is 0. Unless the call comes from AddRange,
		/// it then discards the internal storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}

		public Synchronize():
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Raising m_InUpdate to 1 makes the last OpenVcl flag (m_FromDesignMode || 1 == 0) false
		/// unless m_FromDesignMode is set. The parameterless constructor sees 0, so it passes true.
		/// </summary>
		public Synchronize( System.ComponentModel.IComponent root ):
			base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public Synchronize( System.ComponentModel.IContainer container ):
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public Synchronize( bool FormInitSection ):
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Only m_InLayerUpdate is raised here, so the OpenVcl flag follows the current m_InUpdate.
		/// The form-init flag passed on is root != null.
		/// </summary>
		public Synchronize( System.ComponentModel.IComponent root, bool FormInitSection ):
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		protected Synchronize( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
			base( container, root, from_default )
		{
		}

		#region VCL Internals
		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.TimingLabBasic.Package.Get_Package();
		}

		/// <summary>
		/// Loads the package before any native call, opens the native instance unless Opened is
		/// true, and then calls the base with Opened true. Only after that are any existing pin
		/// proxies disposed and replaced by new registered ones.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TTLSynchronize", FormInitSection, m_FromDesignMode || ( (m_InUpdate) == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(  this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(  this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

		}

		~Synchronize()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes both pins through OpenWire, then releases their proxy fields, before the base
		/// tears down the rest.
		/// </summary>
		override protected void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
namespace Ixvotix.TimingLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points in the native package that read and write the two pin properties on an
	/// instance handle. SetLastError lets callers read the native error through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	class Synchronize
	{
		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLSynchronize_o_TTLSynchronize_o_GetProperty_o_InputPin", SetLastError=true )]
		public static extern System.IntPtr TLSynchronize_o_TTLSynchronize_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLSynchronize_o_TTLSynchronize_o_SetProperty_o_InputPin", SetLastError=true )]
		public static extern void TLSynchronize_o_TTLSynchronize_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLSynchronize_o_TTLSynchronize_o_GetProperty_o_OutputPin", SetLastError=true )]
		public static extern System.IntPtr TLSynchronize_o_TTLSynchronize_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLSynchronize_o_TTLSynchronize_o_SetProperty_o_OutputPin", SetLastError=true )]
		public static extern void TLSynchronize_o_TTLSynchronize_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
	}
}
