/*
 * Wraps a native profile object behind a FileName property and a ProfileLoad event, and keeps
 * values in a private temporary storage object whenever no native handle exists. FileName reads
 * and writes go to that storage while it exists and to the native getter and setter otherwise.
 * VCL_PopulateStorage copies the live native value into new storage, and VCL_PopulateFromStorage
 * detaches the storage and replays its value onto the handle once one exists. Event handlers are
 * combined into a stored delegate and passed to a dispatcher that _VCL_InitMembers creates in
 * every constructor and that disposal releases.
 */
using System;
using System.Runtime;
using System.ComponentModel;
using System.Drawing.Design;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem (false)]
	[Description ("Windows Media Format Profile property type.")]
	public class ASFProfile : Vcl.VclProperty
	{
		/// <summary>
		/// Has no body, but calling it still makes the runtime run the static constructor first, so
		/// the name registration below is done before the call returns.
		/// </summary>
		public static void ____ForceInit____()
		{

		}
		static ASFProfile()
		{
		  // Maps the native class name to this .NET type name in the global map, once per
		  // application domain when the type is first touched.
		  Vcl.TGlobalMap.RegisterVclName( "TMLASFProfile", "Ixvotix.AudioLab.ASFProfile" );
		}

		public override bool Get_Has_Storage()
		{
		  return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
		  if( __VCL_TMP_Storage__ == null )
		  {
			__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
			// FileName is read while the field is still null, so the getter fetches the native
			// value rather than the new, empty storage.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
			  LStorage.FileName.Set( FileName );
			}

			__VCL_TMP_Storage__ = LStorage;
		  }
		  base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
		  IntPtr aHandle = Get_Own_Handle();
		  if( aHandle != System.IntPtr.Zero )
		  {
			if( __VCL_TMP_Storage__ != null )
			{
			  __T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
			  // The field is cleared before FileName is assigned, so the setter takes its native
			  // path instead of writing the value straight back into storage.
			  __VCL_TMP_Storage__ = null;

			  if( LStorage.FileName.IsAssigned() )
			  {
				FileName = LStorage.FileName.Get();
			  }
			}
			// Runs whether or not storage existed, and gives the dispatcher the now-valid handle
			// and the current handler chain.
			__m_VCL_OnProfileLoad.Dispatch.CheckReff( aHandle, __m_VCL_OnProfileLoad.Value );
		  }

		  base.VCL_PopulateFromStorage();
		}

        [Description ("Occurs when the Windows Media Encoder encoding profile has been loaded.")]
        public event AudioLab.ASFProfileLoadEvent ProfileLoad
        {
          add
          {
			ref VclEventStorage<AudioLab.ASFProfileLoadEvent, LocalImports.ASFProfile.__t_VCL_OnProfileLoad> LRef = ref __m_VCL_OnProfileLoad;
            LRef.Value = (AudioLab.ASFProfileLoadEvent)System.Delegate.Combine( LRef.Value, value );
			// The dispatcher gets the combined chain after every add; before a handle exists it
			// receives IntPtr.Zero, and VCL_PopulateFromStorage passes the real handle later
			// through CheckReff.
			__m_VCL_OnProfileLoad.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProfileLoad.Value );
          }

          remove
          {
			ref VclEventStorage<AudioLab.ASFProfileLoadEvent, LocalImports.ASFProfile.__t_VCL_OnProfileLoad> LRef = ref __m_VCL_OnProfileLoad;
            LRef.Value = (AudioLab.ASFProfileLoadEvent)System.Delegate.Remove( LRef.Value, value );
			__m_VCL_OnProfileLoad.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProfileLoad.Value );
          }
        }

		[Browsable (true)]
		[DefaultValue ("")]
		[Editor ("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[Description ("File Name of the profile to be loaded.")]
		public virtual string FileName
		{
		  get
		  {
			return __VCL_Getter_FileName( "" );
		  }

		  set
		  {
			// With no handle and no storage, storage is created so the value is kept until a
			// handle appears; for example, setting "x" on an unattached instance buffers it and
			// makes Get_Has_Storage return true.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
			  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
			{
			  __VCL_TMP_Storage__.FileName.Set( value );
			  return;
			}

			LocalImports.ASFProfile.MLASFProfile_o_TMLASFProfile_o_SetProperty_o_FileName( Get_Own_Handle(), value );
		  }
		}

		/// <summary>
		/// Lookup order: an assigned buffered value, then the native property read through the
		/// string-release helper, then _default_value_, which the property passes as "".
		/// </summary>
		protected string __VCL_Getter_FileName( string _default_value_ )
		{
		  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FileName.IsAssigned() )
		  {
			return __VCL_TMP_Storage__.FileName.Get();
		  }

		  if( Get_Own_Handle() != System.IntPtr.Zero )
		  {
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASFProfile.MLASFProfile_o_TMLASFProfile_o_GetProperty_o_FileName( Get_Own_Handle() ) );
		  }

		  return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
		  __VCL_TMP_Storage__ = null;
		  base.VCL_DestroyIntStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.String> FileName;
		};

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private VclEventStorage<AudioLab.ASFProfileLoadEvent, LocalImports.ASFProfile.__t_VCL_OnProfileLoad> __m_VCL_OnProfileLoad;

		private void _VCL_InitMembers( IVclContainer container, ASFProfile other )
		{
		  __m_VCL_OnProfileLoad.Dispatch = new Ixvotix.AudioLab.LocalImports.ASFProfile.__t_VCL_OnProfileLoad( this );

		  // Storage is created when the container is itself buffering, so values set now wait for
		  // a handle instead of going to native code.
		  if( container != null && container.Get_Has_Storage() )
		  {
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  }

		  if( other != null )
		  {
			// A buffered value on other takes priority, and an unassigned buffer copies nothing;
			// other's live FileName is read only when other has no buffer.
			if( other.__VCL_TMP_Storage__ != null )
			{
			  if(  other.__VCL_TMP_Storage__.FileName.IsAssigned() )
				FileName = other.__VCL_TMP_Storage__.FileName.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
			  FileName = other.FileName;
			}
		  }
		}

		public ASFProfile()
		{
		  // Created before _VCL_InitMembers, so a handle-less instance starts out buffering.
		  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		  _VCL_InitMembers( null, null );
		}

		public ASFProfile( IVclContainer container ) : base( container )
		{
		  _VCL_InitMembers( container, null );
		}

		public ASFProfile( IVclContainer container, string property_name ) : base( container, property_name )
		{
		  _VCL_InitMembers( container, null );
		}

		public ASFProfile( IVclContainer container, string property_name, ASFProfile other ) : base( container, property_name, other )
		{
		  _VCL_InitMembers( container, other );
		}

		public ASFProfile( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		  _VCL_InitMembers( container, null );
		}

		public ASFProfile( IVclContainer container, IntPtr handle, ASFProfile other ) : base( container, handle, other )
		{
		  _VCL_InitMembers( container, other );
		}

		public ASFProfile( IntPtr handle ) : base( handle )
		{
		  _VCL_InitMembers( null, null );
		}

        private void VCL_Int_ReleaseDelegates()
        {
			IntPtr aHandle = Get_Own_Handle();

			// The null check together with the reset below makes a second call do nothing once the
			// dispatcher has been disposed.
			if( __m_VCL_OnProfileLoad.Dispatch != null )
			{
				__m_VCL_OnProfileLoad.Dispatch.ClearReff( aHandle );
				__m_VCL_OnProfileLoad.Dispatch.Dispose();
				__m_VCL_OnProfileLoad.Dispatch = null;
			}
        }
		~ASFProfile()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{

			// Delegates are released only when disposing is true, so the finalizer path, which
			// passes false, leaves the dispatcher untouched.
			if (disposing)
			{
				VCL_Int_ReleaseDelegates();
			}

			base.__INT_Disposed(disposing);
		}
	}
}
