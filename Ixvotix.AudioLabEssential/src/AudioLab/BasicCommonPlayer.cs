/*
 * Holds a file name and an OpenWire output pin around a native player instance. While no native
 * handle exists, FileName writes go into a temporary storage object and reads come from it.
 * VCL_PopulateFromStorage replays that buffer into the native instance once a handle exists, and
 * VCL_PopulateStorage snapshots the live value into a new buffer. _VCL_InitializeDefaults loads
 * the package, optionally opens the native class, then recreates and registers the pin, which
 * __INT_Disposed later releases and disposes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Base of the file players (Wave, LAV): the output pin, the file name and start/stop. Written
	/// from its callers over the native entry points in LocalImports.BasicCommonPlayer.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Abstract base class for audio file players.")]
	public class BasicCommonPlayer : VclComponent
	{
		/// <summary>
		/// Runs once per type; ____ForceInit____ gives callers a way to trigger this registration
		/// early.
		/// </summary>
		static BasicCommonPlayer()
		{
			TGlobalMap.RegisterVclName( "TALBasicCommonPlayer", "Ixvotix.AudioLab.BasicCommonPlayer" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Buffer for values set while there is no native instance; a field counts only once
		/// IsAssigned reports it set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> FileName;
		}
		/// <summary>
		/// Non-null means values are buffered, and the FileName setter writes here instead of
		/// calling the native library.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private SourcePin __m_VCL_OutputPin;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is kept as is, so values buffered earlier are not replaced by a
			// new snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageVar = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to read, so the new buffer stays empty.
				if( Get_Own_Handle() != IntPtr.Zero )
					StorageVar.FileName.Set( FileName );
				__VCL_TMP_Storage__ = StorageVar;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// With no handle yet, the buffer is left in place for a later call.
			if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ StorageVar = __VCL_TMP_Storage__;
				// Must be cleared first, or the FileName setter below would write back into the
				// buffer being read.
				__VCL_TMP_Storage__ = null;
				if( StorageVar.FileName.IsAssigned() )
					FileName = StorageVar.FileName.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		[Description("The Audio Output Pin of the player.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				SourcePin OldValueVar = this.OutputPin;
				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValueVar.Dispose();
			}
		}

		[DefaultValue("")]
		[Description("Name of the file to be played.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( UITypeEditor ) ) ]
		public virtual string FileName
		{
			get
			{
				return __VCL_Getter_FileName( "" );
			}
			set
			{
				// Example: with handle zero and no buffer, setting "a.wav" creates the buffer and
				// stores it there, and a later read returns "a.wav" rather than the empty default.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FileName.Set( value );
					return;
				}
				LocalImports.BasicCommonPlayer.ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_FileName( Get_Own_Handle(), value );
			}
		}

		protected string __VCL_Getter_FileName( string _default_value_ )
		{
			// A buffered value wins over the native one; an unassigned buffer falls through to the
			// native read, or to the default when there is no handle.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FileName.IsAssigned() )
				return __VCL_TMP_Storage__.FileName.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.BasicCommonPlayer.ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_FileName( Get_Own_Handle() ) );
			return _default_value_;
		}

		public void Start()
		{
			// Sends the current handle as is, even when it is zero.
			LocalImports.BasicCommonPlayer.ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Start( Get_Own_Handle() );
		}

		public void Stop()
		{
			LocalImports.BasicCommonPlayer.ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Stop( Get_Own_Handle() );
		}

		public override void _VCL_RegisterPins()
		{
			// Registers whichever pin object is current, since assigning OutputPin or initializing
			// defaults replaces it.
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// For derived classes only; its body is empty, so initialization is left to the derived
		/// constructor.
		/// </summary>
		protected BasicCommonPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
			base( container, root, from_default )
		{
		}

		/// <summary>
		/// The players open their own native class and pass Opened as true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Loads the native package before any native call below.
			Ixvotix.AudioLabEssential.Package.Get_Package();
			// The third argument is true in design mode or when no update is in progress.
			if( !Opened )
				OpenVcl( "TALBasicCommonPlayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Any earlier pin is disposed before the new one is created, so calling this again
			// replaces the pin rather than keeping the old one.
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
			Pin.OWPinRegister( __m_VCL_OutputPin );
		}

		~BasicCommonPlayer()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is released through OpenWire before the field is disposed through
			// DisposeElement.
			Pin.OWPinDispose( __m_VCL_OutputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
