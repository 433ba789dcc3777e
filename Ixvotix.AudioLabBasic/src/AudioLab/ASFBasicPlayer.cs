/*
 * Wraps a native ASF player, exposing the file or URL to play and Open, Close, Start and Stop
 * calls on the native handle. FileName is buffered in private temporary storage whenever no handle
 * exists or storage is already present. VCL_PopulateStorage snapshots it before the handle goes
 * away, and VCL_PopulateFromStorage replays it once a handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Base of the ASF players: the file or URL to play and start/stop. Written from its callers
	/// over the native entry points in LocalImports.ASFBasicPlayer.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Abstract base class for ASF players." )]
	public class ASFBasicPlayer : WMFBaseComponent
	{
		static ASFBasicPlayer()
		{
			TGlobalMap.RegisterVclName( "TMLASFBasicPlayer", "Ixvotix.AudioLab.ASFBasicPlayer" );
		}
		public static new void ____ForceInit____()
		{
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> FileName;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is kept as is, so values written while buffered are not overwritten
			// by a fresh snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				var LStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					LStorage.FileName.Set( FileName );
				__VCL_TMP_Storage__ = LStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				var LStorage = __VCL_TMP_Storage__;
				// Storage is cleared before the setter runs so the assignment reaches the native
				// instance instead of going back into storage.
				__VCL_TMP_Storage__ = null;
				if( LStorage.FileName.IsAssigned() )
					FileName = LStorage.FileName.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		[DefaultValue( "" )]
		[Description( "Name of the file or URL to be played." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		public virtual string FileName
		{
			get { return __VCL_Getter_FileName( "" ); }
			set
			{
				// Once storage exists, writes stay there even if a handle now exists, until
				// VCL_PopulateFromStorage clears it.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FileName.Set( value );
					return;
				}
				LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_FileName( Get_Own_Handle(), value );
			}
		}

		protected string __VCL_Getter_FileName( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FileName.IsAssigned() )
				return __VCL_TMP_Storage__.FileName.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_FileName( Get_Own_Handle() ) );
			// With no stored value and no handle the caller's default is returned, which FileName
			// passes as an empty string matching its DefaultValue.
			return _default_value_;
		}

		public override bool Open()
		{
			return LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Open( Get_Own_Handle() );
		}

		public override void Close()
		{
			LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Close( Get_Own_Handle() );
		}

		public void Start()
		{
			LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Start( Get_Own_Handle() );
		}

		public void Stop()
		{
			LocalImports.ASFBasicPlayer.MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Stop( Get_Own_Handle() );
		}

		/// <summary>
		/// This is the only constructor and it is protected, so instances come from derived
		/// classes.
		/// </summary>
		protected ASFBasicPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}
	}
}
