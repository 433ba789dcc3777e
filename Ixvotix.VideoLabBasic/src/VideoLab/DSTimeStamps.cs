/*
 * Exposes one Boolean setting, Override, as a designer-editable property. Its value lives either
 * in managed temporary storage or in a native object reached through a handle. While there is no
 * handle, writes go to storage created on demand. While storage exists, it takes priority over the
 * native getter and setter imports for both reads and writes. VCL_PopulateStorage copies the
 * native value into new storage. VCL_PopulateFromStorage detaches the storage once a handle exists
 * and pushes its assigned value to the native object.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.VideoLab
{
	[ Description( "Specifies the timestamp settings." ) ]
	[ ToolboxItem(false) ]
	public class DSTimeStamps : Vcl.VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Holds a value together with an assigned flag, so an unset entry falls through to the
			/// native value or to the default.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Override;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DSTimeStamps()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDSTimeStamps", "Ixvotix.VideoLab.DSTimeStamps" );
		}

		/// <summary>
		/// Calling this empty method runs the static constructor, and with it the name
		/// registration, if that has not happened yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		[ Description( "Specifies if the timestamp will be overwritten." ) ]
		[ DefaultValue( false ) ]
		[ Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable( true ) ]
		public virtual bool Override
		{
			get { return __VCL_Getter_Override( false ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Override.Set( value );
				else
					Ixvotix.VideoLab.LocalImports.DSTimeStamps.VLDSVideoPlayer_o_TMLDSTimeStamps_o_SetProperty_o_Override( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Override( bool _default_value_ )
		{
			// Values are looked up in this order: an assigned stored value, then the native
			// object, then the caller's default. Override passes false here, which matches its
			// DefaultValue attribute.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Override.IsAssigned() )
				return __VCL_TMP_Storage__.Override.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.DSTimeStamps.VLDSVideoPlayer_o_TMLDSTimeStamps_o_GetProperty_o_Override( Get_Own_Handle() );

			return _default_value_;
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					tmpStorage.Override.Set( Override );
				}
				
				__VCL_TMP_Storage__ = tmpStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr vcl_handle = this.Get_Own_Handle();
			
			if ( ( vcl_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Storage is detached before the write, so the Override setter sees no storage and
				// sends the value to the native object instead of storing it again.
				__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if ( tmpStorage.Override.IsAssigned() )
					Override = tmpStorage.Override.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, DSTimeStamps other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			// A source with storage gives only an assigned value. A source without storage gives
			// its effective Override, but only if it reports storage or has a handle.
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Override.IsAssigned() )
						Override = other.__VCL_TMP_Storage__.Override.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Override = other.Override;
			}
		}

		public DSTimeStamps()
		{
			// Storage is created before _VCL_InitMembers runs, so a parameterless instance keeps
			// its value in managed storage from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSTimeStamps( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSTimeStamps( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSTimeStamps( Vcl.IVclContainer container, string property_name, DSTimeStamps other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSTimeStamps(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSTimeStamps(Vcl.IVclContainer container, IntPtr handle, DSTimeStamps other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSTimeStamps(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}
