/*
 * Wraps a native collection of waterfall marker groups and adds a Click event for marker clicks.
 * CreateInstance overloads build the WaterfallMarkerGroup wrappers the base collection asks for,
 * while the typed indexer, Add, Insert and Remove members forward to the base. Handlers are
 * combined into __m_VCL_OnClick, whose dispatcher ties one native callback to the collection
 * handle. VCL_PopulateFromStorage re-checks that registration once a handle exists, and explicit
 * disposal clears and disposes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	[Editor("WaterfallMarkerGroupsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class WaterfallMarkerGroups : Vcl.VclCollectionProperty<WaterfallMarkerGroup>
	{
		/// <summary>
		/// Pairs the managed delegate chain with the dispatcher that owns the native callback
		/// registration.
		/// </summary>
		private Vcl.VclEventStorage<DisplayMarkerClickEvent, LocalImports.WaterfallMarkerGroups.__t_VCL_OnClick> __m_VCL_OnClick;
		static WaterfallMarkerGroups() { Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallMarkerGroups", "Ixvotix.PlotLab.WaterfallMarkerGroups" ); }
		public static void ____ForceInit____() {}
		/// <summary>
		/// Called by the base collection to build item wrappers: free-standing, over an existing
		/// native item handle, or as a copy of other under a container.
		/// </summary>
		protected override WaterfallMarkerGroup CreateInstance()
		{
			return new WaterfallMarkerGroup();
		}
		protected override WaterfallMarkerGroup CreateInstance( IntPtr CollectionItem )
		{
			return new WaterfallMarkerGroup( CollectionItem );
		}
		protected override WaterfallMarkerGroup CreateInstance( Vcl.IVclContainer container, string property_name, WaterfallMarkerGroup other )
		{
			return new WaterfallMarkerGroup( container, property_name, other );
		}
		protected override WaterfallMarkerGroup CreateInstance( Vcl.IVclContainer container, IntPtr handle, WaterfallMarkerGroup other )
		{
			return new WaterfallMarkerGroup( container, handle, other );
		}
		/// <summary>
		/// Hides the base indexer so callers get WaterfallMarkerGroup without casting.
		/// </summary>
		public new WaterfallMarkerGroup this[int index]
		{
			get { return base.GetItem( index ); }
			set { base.SetItem( index, value ); }
		}
		internal WaterfallMarkerGroup IntAdd()
		{
			return base.IntAdd();
		}
		public new void Insert( int index, WaterfallMarkerGroup value )
		{
			base.Insert(index, value);
		}
		public override void Add( int count )
		{
			base.Add(count);
		}
		public WaterfallMarkerGroup Add()
		{
			return base.Add();
		}
		public void Add( WaterfallMarkerGroup value )
		{
			base.Add(value);
		}
		public void AddRange( WaterfallMarkerGroup[] value )
		{
			base.AddRange(value);
		}
		public void Remove( WaterfallMarkerGroup value )
		{
			base.Remove(value);
		}
		public new void Remove( int index )
		{
			base.Remove(index);
		}

		/// <summary>
		/// Searches the underlying List directly rather than going through a base method.
		/// </summary>
		public new int IndexOf( WaterfallMarkerGroup value )
		{
			return List.IndexOf( value );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr lHandle = this.Get_Own_Handle();
			if ( lHandle != IntPtr.Zero ) 
			{
				// Once a handle exists, handlers added while it was zero have their native
				// registration checked before the base restores its own values.
				__m_VCL_OnClick.Dispatch.CheckReff( lHandle, __m_VCL_OnClick.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Description("Occurs when the user clicks a marker from the group.")]
		public event DisplayMarkerClickEvent Click
		{
			add
			{
				// A ref to the field makes the combined delegate land in the field itself, not in
				// a copy.
				ref Vcl.VclEventStorage < DisplayMarkerClickEvent, LocalImports.WaterfallMarkerGroups.__t_VCL_OnClick > lRef = ref __m_VCL_OnClick;
				lRef.Value = (DisplayMarkerClickEvent)Delegate.Combine( lRef.Value, value );
				// The dispatcher receives the new chain along with the current handle, which may
				// still be zero.
				__m_VCL_OnClick.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
			remove
			{
				ref Vcl.VclEventStorage < DisplayMarkerClickEvent, LocalImports.WaterfallMarkerGroups.__t_VCL_OnClick > lRef = ref __m_VCL_OnClick;
				lRef.Value = (DisplayMarkerClickEvent)Delegate.Remove( lRef.Value, value );
				// After the last handler is removed Value becomes null, and RemoveReff receives
				// that null chain.
				__m_VCL_OnClick.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		}
		public void ClearAllMarkers()
		{
		    // Acts only on the native object, with no storage fallback, so it needs a live handle.
		    LocalImports.WaterfallMarkerGroups.SLWaterfall_o_TSLWaterfallMarkerGroups_o_Method_o_ClearAllMarkers( this.Get_Own_Handle() );
		}
		private void _VCL_InitMembers( Vcl.IVclContainer container, WaterfallMarkerGroups other)
		{
			// Each instance gets its own dispatcher owned by this collection, and its handler
			// chain starts empty.
			__m_VCL_OnClick.Dispatch = new LocalImports.WaterfallMarkerGroups.__t_VCL_OnClick( this );
		}
		public WaterfallMarkerGroups () : base()
		{
			 _VCL_InitMembers( null, null );
		}
		public WaterfallMarkerGroups ( Vcl.IVclContainer container ) : base( container )
		{
			 _VCL_InitMembers( container, null );
		} 
		public WaterfallMarkerGroups ( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			 _VCL_InitMembers( container, null );
		} 
		public WaterfallMarkerGroups ( Vcl.IVclContainer container, string property_name, WaterfallMarkerGroups other ) : base( container, property_name, other )
		{
			 _VCL_InitMembers( container, other );
		} 
		public WaterfallMarkerGroups ( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			 _VCL_InitMembers( container, null );
		}
		public WaterfallMarkerGroups ( Vcl.IVclContainer container, IntPtr handle, WaterfallMarkerGroups other ) : base( container, handle, other )
		{
			 _VCL_InitMembers( container, other );
		}
		public WaterfallMarkerGroups ( IntPtr handle ) : base( handle )
		{
			 _VCL_InitMembers( null, null );
		}
		private void VCL_Int_ReleaseDelegates()
		{
		    IntPtr lHandle = this.Get_Own_Handle();
		    // Clears the native registration before disposing the dispatcher; setting it to null
		    // makes a second call do nothing.
		    if( this.__m_VCL_OnClick.Dispatch != null )
		    {
		        this.__m_VCL_OnClick.Dispatch.ClearReff( lHandle );
		        this.__m_VCL_OnClick.Dispatch.Dispose();
		        this.__m_VCL_OnClick.Dispatch = null;
		    }
		}
		~WaterfallMarkerGroups()
		{
			Dispose( false );
		}
		protected override void  __INT_Disposed( bool disposing )
		{
			// Only explicit disposal releases the dispatcher; finalization goes straight to the
			// base.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed( disposing );
		}
	} // WaterfallMarkerGroups
}

namespace Ixvotix.PlotLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	
	 class WaterfallMarkerGroups
	{

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  void SLWaterfall_o_TSLWaterfallMarkerGroups_o_Method_o_ClearAllMarkers(IntPtr _Instance);

		/// <summary>
		/// Binds the generic marker-click handler to this collection's native OnClick setter and
		/// clearer.
		/// </summary>
		internal class __t_VCL_OnClick : _TSLDisplayMarkerClickEvent_EventHandler_
		{
			public __t_VCL_OnClick( System.Object aOwner ) : base( aOwner )
			{
			}
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			private static extern  IntPtr SLWaterfall_o_TSLWaterfallMarkerGroups_o_SetProperty_o_OnClick(IntPtr _Instance, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			private static extern  void SLWaterfall_o_TSLWaterfallMarkerGroups_o_ClearProperty_o_OnClick(IntPtr _Instance);
			protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				SLWaterfall_o_TSLWaterfallMarkerGroups_o_SetProperty_o_OnClick ( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLWaterfall_o_TSLWaterfallMarkerGroups_o_ClearProperty_o_OnClick ( aVCLHandle );
			}
		}
	}
}
