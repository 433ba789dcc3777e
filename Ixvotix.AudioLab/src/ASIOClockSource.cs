/*
 * Represents the ASIO clock-source setting: a writable ActieveIndex plus a read-only Sources list
 * kept as a child ASIOAvailableClockSources. ActieveIndex follows the same record-or-native scheme
 * as the buffer settings, using __VCL_TMP_Storage__ whenever it exists and the handle otherwise.
 * Every constructor creates the Sources wrapper through _VCL_InitMembers. VCL_PopulateFromStorage
 * rebuilds Sources around the native list whenever it runs with a handle, removing the old wrapper
 * from the children and disposing it. __INT_Disposed disposes Sources together with this object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Declares a getter for the native Sources list pointer and a getter and setter pair for
	/// ActieveIndex.
	/// </summary>
	internal class ASIOClockSource
	{
/// <summary>
/// Returns a list of available ASIO clock sources.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern IntPtr ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_Sources( IntPtr _Instance );
/// <summary>
/// Specifies the index of the clock source to be used.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern uint ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_ActieveIndex( IntPtr _Instance );
/// <summary>
/// Specifies the index of the clock source to be used.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern void ALASIOAudioDevice_o_TALASIOClockSource_o_SetProperty_o_ActieveIndex( IntPtr _Instance, uint _Value );

		public ASIOClockSource() { }
	}
}

/// <summary>
/// ASIO clock source.
/// </summary>
	[ ToolboxItem( false ) ]
	[ Description( "ASIO clock source." ) ]
	public class ASIOClockSource : Ixvotix.AudioLab.ASIOOptionalProperty
	{
		#region VCL
		/// <summary>
		/// The body is empty. Calling it forces the static constructor to run before first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static ASIOClockSource()
		{
			// Registers the native class name for this type in TGlobalMap.
			TGlobalMap.RegisterVclName( "TALASIOClockSource", "Ixvotix.AudioLab.ASIOClockSource" );
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// The same snapshot as in the buffer settings, covering ActieveIndex only. Sources is not
		/// recorded because VCL_PopulateFromStorage rebuilds it from the native object.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// This reaches the native getter, because the new record is not stored yet.
					tmpStorage.ActieveIndex.Set( this.ActieveIndex );
				}
				__VCL_TMP_Storage__ = tmpStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Order matters here. Sources is rebuilt first around the list pointer the native object
		/// currently returns, and only then is the pending index applied.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
			{
				// Kept so that the old wrapper can be disposed after the new one is built, since
				// the old one is passed in as the copy source.
				IDisposable lastVal = __m_VCL_Sources;
				// Detached from this object's children before it is replaced.
				Remove_VCL_Child( __m_VCL_Sources );
				__m_VCL_Sources = new ASIOAvailableClockSources( this, LocalImports.ASIOClockSource.ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_Sources( own_handle ), (ASIOAvailableClockSources)( __m_VCL_Sources ));
				// Disposed only after the replacement exists, so Sources is never left unset in
				// between.
				VclProperty.DisposeElement<IDisposable>( ref lastVal );
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
					// Cleared before the setter runs, so that the index reaches the native object
					// instead of going back into the record.
					__VCL_TMP_Storage__ = null;
					if( tmpStorage.ActieveIndex.IsAssigned() )
					{
						this.ActieveIndex = tmpStorage.ActieveIndex.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Passes the call on to the Sources child so that it also drops its pending values.
			__m_VCL_Sources.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Unlike the buffer settings, this creates Sources in every case. It wraps the native list
		/// when a handle is already attached and a zero pointer otherwise, until
		/// VCL_PopulateFromStorage supplies the real one. When other is given, its Sources is the
		/// copy source for the new list, and ActieveIndex is copied from other's record or
		/// properties.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.ASIOClockSource other )
		{
#pragma warning disable 0665
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if(  other != null )
			{
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, LocalImports.ASIOClockSource.ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_Sources( Get_Own_Handle() ), (Ixvotix.AudioLab.ASIOAvailableClockSources)other.Sources );
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, IntPtr.Zero, (Ixvotix.AudioLab.ASIOAvailableClockSources)other.Sources );
				}
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ActieveIndex.IsAssigned() )
					{
						// Goes through the setter, so the index lands in this object's record if
						// it has one and in the native object otherwise.
						this.ActieveIndex = other.__VCL_TMP_Storage__.ActieveIndex.Get();
						return;
					}
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != (IntPtr)0 ) )
				{
					this.ActieveIndex = other.ActieveIndex;
					return;
				};
			}
			else
			{
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, LocalImports.ASIOClockSource.ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_Sources( Get_Own_Handle() ) );
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, IntPtr.Zero );
				}
			}
#pragma warning restore 0665

		}

		/// <summary>
		/// With no handle or container, the object starts in record mode and gets a Sources wrapper
		/// around a zero pointer.
		/// </summary>
		public ASIOClockSource() : base()
		{
			__VCL_TMP_Storage__ = new ASIOClockSource.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ASIOClockSource( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOClockSource( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOClockSource( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.ASIOClockSource other ) : base( container, property_name, (Ixvotix.AudioLab.ASIOOptionalProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOClockSource( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOClockSource( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.ASIOClockSource other ) : base( container, handle, (Ixvotix.AudioLab.ASIOOptionalProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOClockSource( IntPtr handle) : base( handle)
		{
			_VCL_InitMembers( null, null );
		}

		~ASIOClockSource()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the Sources child before the base cleans up. DisposeElement takes the field by
		/// ref.
		/// </summary>
		protected override void __INT_Disposed( System.Boolean disposing )
		{
			VclProperty.DisposeElement<Ixvotix.AudioLab.ASIOAvailableClockSources>( ref __m_VCL_Sources );
			base.__INT_Disposed( disposing );
		}


		/// <summary>
		/// Only ActieveIndex needs a record slot, because Sources is always rebuilt from the native
		/// object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<uint> ActieveIndex;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion

		#region Properties
/// <summary>
/// List of available ASIO clock sources.
/// </summary>
		[Browsable(false)]
		[ Description("List of available ASIO clock sources.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.AudioLab.ASIOAvailableClockSources Sources
		{
			get
			{
				// Callers get a different object after VCL_PopulateFromStorage runs with a handle.
				return( __m_VCL_Sources );
			}
		}

		private ASIOAvailableClockSources __m_VCL_Sources;
/// <summary>
/// Specifies the index of the clock source to be used.
/// </summary>
		[ Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ) ) ]
		[DefaultValue(typeof(uint), "0")]
		[ Description("Specifies the index of the clock source to be used.") ]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual uint ActieveIndex
		{
			get
			{
				// The 0 matches the DefaultValue attribute and is used when neither the record nor
				// a native object supplies a value.
				return __VCL_Getter_ActieveIndex( 0 );
			}
			set
			{
				// A detached object without a record gets one on its first write, so the chosen
				// index is kept until a native object exists.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
						__VCL_TMP_Storage__.ActieveIndex.Set( value );
					return;
				}
				LocalImports.ASIOClockSource.ALASIOAudioDevice_o_TALASIOClockSource_o_SetProperty_o_ActieveIndex( Get_Own_Handle(), value );
			}
		}

		protected uint __VCL_Getter_ActieveIndex( uint _default_value_ )
		{
			// Checks an assigned record slot first, then the native object, then the default.
			// Example: a new parameterless instance reads 0 until a value is set.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ActieveIndex.IsAssigned() ) )
			{
				return( __VCL_TMP_Storage__.ActieveIndex.Get() );
			};
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return( LocalImports.ASIOClockSource.ALASIOAudioDevice_o_TALASIOClockSource_o_GetProperty_o_ActieveIndex( Get_Own_Handle() ) );
			}
			return( _default_value_ );
		}
		#endregion
	}
}
