/*
 * Keeps a chart channel's colour in step with a native display channel reached through a handle,
 * and holds the colour in pending storage whenever that handle is not yet available. Reads look in
 * storage first, then ask the native object, and return black as a last resort. Writes go into
 * storage while it exists and straight to the native object otherwise. VCL_PopulateStorage
 * snapshots the colour into storage, VCL_PopulateFromStorage pushes it to a new handle, and
 * VCL_DestroyIntStorage drops it without applying it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

// Written from its callers (ScopeChannel, which derives from it and overrides InternalData, the enum
// data and VCLUpdate; callers read and set the channel colour): the data chart channel item, with
// Color kept in storage until a native handle takes it, like the other properties of this package.
namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Data chart channel class." )]
	public class DataChartChannel : OptionalAxesCursorDisplayCollectionItem
	{
		/// <summary>
		/// Holds the pending colour; only an assigned slot is applied or copied.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Color> Color;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static DataChartChannel()
		{
			// Maps the native type name to this managed type once, before any instance is created.
			TGlobalMap.RegisterVclName( "TSLDataChartChannel", "Ixvotix.PlotLab.DataChartChannel" );
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, so the getter falls back to black;
				// storage that already exists is kept, not overwritten.
				if( Get_Own_Handle() != IntPtr.Zero )
					tmp.Color.Set( Color );

				__VCL_TMP_Storage__ = tmp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if(( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// The field must be cleared before the setter runs, or Color's setter would write
				// back into storage and the value would never reach the handle.
				__VCL_TMP_Storage__ = null;
				if( tmp.Color.IsAssigned() )
					Color = tmp.Color.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the color of the channel." )]
		public virtual Color Color
		{
			get
			{
				if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Color.IsAssigned() )
					return __VCL_TMP_Storage__.Color.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.GetFromColorVCL( LocalImports.DisplayChannel.SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_Color( Get_Own_Handle() ));

				return Color.FromArgb( 0, 0, 0 );
			}
			set
			{
				// Once storage exists, writes stay there even if a handle has since appeared,
				// until VCL_PopulateFromStorage clears it.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				LocalImports.DisplayChannel.SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ));
			}
		}

		void _VCL_InitMembers( IVclContainer container, DataChartChannel other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Copies other's pending colour only when assigned; with no pending storage, its live
			// colour is copied when it has storage or a handle.
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
					Color = other.Color;
			}
		}

		/// <summary>
		/// Without a container or handle, storage is created up front so early settings wait for a
		/// handle.
		/// </summary>
		public DataChartChannel() : base() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
		public DataChartChannel( IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public DataChartChannel( IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public DataChartChannel( IVclContainer container, string property_name, DataChartChannel other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public DataChartChannel( IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public DataChartChannel( IVclContainer container, IntPtr handle, DataChartChannel other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public DataChartChannel( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
	}
}
