/*
 * Exposes the marker group collection and its two click events to .NET. The collection part
 * supplies typed factory overrides and typed forwarding members over the generic base. Each event
 * keeps a combined delegate plus a dispatcher object. Adding or removing a handler updates the
 * delegate, then passes the current handle and delegate to the dispatcher, which reaches native
 * code through the nested binding classes. Handlers may be added while the handle is zero, so
 * VCL_PopulateFromStorage hands each dispatcher the handle again, and explicit disposal releases
 * both dispatchers.
 */
namespace Ixvotix.PlotLab
{
    using Vcl;
    using System;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Drawing2D;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Design;
	
    using Ixvotix.PlotLab.LocalImports;
    using Ixvotix;
namespace LocalImports
{
    /// <summary>
    /// Native bindings for the collection's two click events; each nested class maps the shared
    /// click-event handler base onto one set export and one clear export.
    /// </summary>
    internal class ScopeMarkerGroups 
    {

        /// <summary>
        /// Binds the channel-marker click event; the callback type comes from the click-event base,
        /// so both events here share one signature.
        /// </summary>
        internal class __t_VCL_OnChannelMarkerClick : _TSLDisplayMarkerClickEvent_EventHandler_
		{
		    public __t_VCL_OnChannelMarkerClick( Object aOwner ) : base( aOwner ) { }
		    
		    [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnChannelMarkerClick" , SetLastError = true)]
		    private static extern System.IntPtr SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnChannelMarkerClick( System.IntPtr _Instance, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
		    
            [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnChannelMarkerClick" , SetLastError = true)]
		    private static extern void SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnChannelMarkerClick( System.IntPtr _Instance );
		    
		    /// <summary>
		    /// Forwards handle, callback and instance pointer unchanged to the set export.
		    /// </summary>
		    protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		    {
		        SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnChannelMarkerClick( aVCLHandle, aDelegate, aInstance );
		    }
		    
		    /// <summary>
		    /// Removes the native callback by handle alone.
		    /// </summary>
		    protected override void ClearDelegate( System.IntPtr aVCLHandle)
		    {
		        SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnChannelMarkerClick( aVCLHandle );
		    }
		}
		
        /// <summary>
        /// Same binding as above for the plain marker click event; only the export names differ.
        /// </summary>
        internal class __t_VCL_OnClick : _TSLDisplayMarkerClickEvent_EventHandler_
		{
		    public __t_VCL_OnClick( Object aOwner ) : base( aOwner ) { }
		    
		    [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnClick" , SetLastError = true)]
		    private static extern System.IntPtr SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnClick( System.IntPtr _Instance, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
		    
            [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnClick" , SetLastError = true)]
		    private static extern void SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnClick( System.IntPtr _Instance );
		    
		    protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLDisplayMarkerClickEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		    {
		        SLDataChart_o_TSLScopeMarkerGroups_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
		    }
		    
		    protected override void ClearDelegate( System.IntPtr aVCLHandle)
		    {
		        SLDataChart_o_TSLScopeMarkerGroups_o_ClearProperty_o_OnClick( aVCLHandle );
		    }
		}
		

    }
}
		
    /// <summary>
    /// The editor type is named by string, so it is resolved only when a designer asks for it.
    /// </summary>
    [ Editor( "ScopeMarkerGroupsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor )) ]
    public class ScopeMarkerGroups : VclCollectionProperty<ScopeMarkerGroup>
    {
        /// <summary>
        /// Value holds the combined ChannelMarkerClick delegate and Dispatch holds its binding
        /// object; the event accessors and disposal both update this field in place.
        /// </summary>
        VclEventStorage<DisplayMarkerClickEvent, LocalImports.ScopeMarkerGroups.__t_VCL_OnChannelMarkerClick>  __m_VCL_OnChannelMarkerClick;
        /// <summary>
        /// Same pair for the Click event, kept apart so the two events never share handlers.
        /// </summary>
        VclEventStorage<DisplayMarkerClickEvent, LocalImports.ScopeMarkerGroups.__t_VCL_OnClick>  __m_VCL_OnClick;
        
        static ScopeMarkerGroups()
        {
            TGlobalMap.RegisterVclName( "TSLScopeMarkerGroups", "Ixvotix.PlotLab.ScopeMarkerGroups");
        }
        
        /// <summary>
        /// Calling it runs the static constructor and so registers the native class name.
        /// </summary>
        public static new void ____ForceInit____() {}

        /// <summary>
        /// Factory hook the generic base calls to build elements. This overload gives a detached
        /// group, which its own constructor puts into deferred mode.
        /// </summary>
        protected override ScopeMarkerGroup CreateInstance()
        {
            return new ScopeMarkerGroup();
        }
        
        /// <summary>
        /// Wraps an existing native collection item handle.
        /// </summary>
        protected override ScopeMarkerGroup CreateInstance( System.IntPtr CollectionItem )
        {
            return new ScopeMarkerGroup( CollectionItem );
        }
        
        /// <summary>
        /// Copying variant; what the new group takes from other is decided in ScopeMarkerGroup's
        /// _VCL_InitMembers.
        /// </summary>
        protected override ScopeMarkerGroup CreateInstance( IVclContainer container, string property_name, ScopeMarkerGroup other )
        {
            return new ScopeMarkerGroup( container, property_name, other );
        }
        
        protected override ScopeMarkerGroup CreateInstance( IVclContainer container, System.IntPtr handle, ScopeMarkerGroup other )
        {
            return new ScopeMarkerGroup( container, handle, other );
        }
        
		/// <summary>
		/// Typed indexer over the base GetItem and SetItem, so callers need no cast.
		/// </summary>
		public  ScopeMarkerGroup this[int index]
        {
            get { return GetItem(index); }
            set { SetItem( index, value ); }
        }
        
        /// <summary>
        /// Typed pass-through to base.IntAdd, visible only inside this assembly.
        /// </summary>
        internal ScopeMarkerGroup IntAdd()
        {
            return base.IntAdd();
        }
        
        public void Insert(int index, ScopeMarkerGroup value)
        {
            base.Insert( index, value );
        }
        
        /// <summary>
        /// Overridden only to forward; the behavior is the base's.
        /// </summary>
        public override void Add( int count )
        {
            base.Add( count );
        }
        
        public ScopeMarkerGroup Add()
        {
            return base.Add();
        }
        
        public void Add(ScopeMarkerGroup value)
        {
            base.Add( value );
        }
        
        public void AddRange(ScopeMarkerGroup[] value)
        {
            base.AddRange( value );
        }
        
        public void Remove(ScopeMarkerGroup value)
        {
            base.Remove( value );
        }
        
        public void Remove( int index )
        {
            base.Remove( index );
        }
        
        /// <summary>
        /// Searches the base List directly, so the match rules are those of that list.
        /// </summary>
        public int IndexOf(ScopeMarkerGroup value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Any handler added while Get_Own_Handle was zero reached its dispatcher with that zero
        /// handle. Once a real handle exists, both dispatchers get it again together with the
        /// current combined delegate.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr ownerHandle = Get_Own_Handle();
            if( ownerHandle != System.IntPtr.Zero )
            {
		        __m_VCL_OnChannelMarkerClick.Dispatch.CheckReff( ownerHandle, __m_VCL_OnChannelMarkerClick.Value );
		        __m_VCL_OnClick.Dispatch.CheckReff( ownerHandle, __m_VCL_OnClick.Value );
            }
    
            // The base replay runs after the events are rebound.
            base.VCL_PopulateFromStorage();
        }

        [ Description( "Occurs when the user clicks on a ChannelMarker." ) ]
        public event DisplayMarkerClickEvent ChannelMarkerClick
        {
            add
            {
                // The ref local writes into the field itself, so the combined delegate is not lost
                // in a copy.
                ref Vcl.VclEventStorage<DisplayMarkerClickEvent,Ixvotix.PlotLab.LocalImports.ScopeMarkerGroups.__t_VCL_OnChannelMarkerClick> evtStorage = ref __m_VCL_OnChannelMarkerClick;
                // Delegate.Combine treats a null Value as empty. Adding h1 gives h1; adding h2
                // then gives h1 followed by h2 in call order.
                evtStorage.Value = ( DisplayMarkerClickEvent )System.Delegate.Combine( evtStorage.Value, value );
                // The dispatcher receives the whole combined delegate, not just the added one,
                // along with whatever handle exists now, possibly zero.
                __m_VCL_OnChannelMarkerClick.Dispatch.AddReff( Get_Own_Handle(),__m_VCL_OnChannelMarkerClick.Value );
            }

            remove
            {
                ref Vcl.VclEventStorage<DisplayMarkerClickEvent,Ixvotix.PlotLab.LocalImports.ScopeMarkerGroups.__t_VCL_OnChannelMarkerClick> evtStorage = ref __m_VCL_OnChannelMarkerClick;
                // Delegate.Remove drops the last occurrence of value. Removing the only handler
                // leaves Value null, and removing one never added leaves Value unchanged.
                evtStorage.Value = ( DisplayMarkerClickEvent )System.Delegate.Remove( evtStorage.Value, value );
                // RemoveReff gets the remaining delegate, which is null once the last handler is
                // gone.
                __m_VCL_OnChannelMarkerClick.Dispatch.RemoveReff( Get_Own_Handle(),__m_VCL_OnChannelMarkerClick.Value );
            }
        }
    
        /// <summary>
        /// Mirrors ChannelMarkerClick but uses its own storage field and dispatcher.
        /// </summary>
        [ Description( "Occurs when the user clicks on a Marker." ) ]
        public event DisplayMarkerClickEvent Click
        {
            add
            {
                ref Vcl.VclEventStorage<DisplayMarkerClickEvent,Ixvotix.PlotLab.LocalImports.ScopeMarkerGroups.__t_VCL_OnClick> evtStorage = ref __m_VCL_OnClick;
                evtStorage.Value = ( DisplayMarkerClickEvent )System.Delegate.Combine( evtStorage.Value, value );
                // Same order as above: store the combined delegate first, then hand it to the
                // dispatcher.
                __m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(),__m_VCL_OnClick.Value );
            }

            remove
            {
                ref Vcl.VclEventStorage<DisplayMarkerClickEvent,Ixvotix.PlotLab.LocalImports.ScopeMarkerGroups.__t_VCL_OnClick> evtStorage = ref __m_VCL_OnClick;
                evtStorage.Value = ( DisplayMarkerClickEvent )System.Delegate.Remove( evtStorage.Value, value );
                __m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(),__m_VCL_OnClick.Value );
            }
        }
    
        /// <summary>
        /// Gives each instance its own dispatchers owned by this collection. Handlers on other are
        /// not carried over, so a copied collection starts with no event handlers.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, ScopeMarkerGroups other )
        {
            __m_VCL_OnChannelMarkerClick.Dispatch = new LocalImports.ScopeMarkerGroups.__t_VCL_OnChannelMarkerClick( this );
            __m_VCL_OnClick.Dispatch = new LocalImports.ScopeMarkerGroups.__t_VCL_OnClick( this );
        }

        /// <summary>
        /// With no container or handle, the dispatchers exist, but every add passes a zero handle
        /// until one appears.
        /// </summary>
        public ScopeMarkerGroups() { _VCL_InitMembers( null, null );}
	    public ScopeMarkerGroups( IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroups( IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroups( IVclContainer container, string property_name, ScopeMarkerGroups other ) : base( container, property_name, (VclCollectionProperty<ScopeMarkerGroup>)other ) { _VCL_InitMembers( container, other );}
	    public ScopeMarkerGroups( IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroups( IVclContainer container, System.IntPtr handle, ScopeMarkerGroups other ) : base( container, handle, (VclCollectionProperty<ScopeMarkerGroup>)other ) { _VCL_InitMembers( container, other );}
	    public ScopeMarkerGroups( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null );}
		        
        /// <summary>
        /// Each dispatcher is cleared from the handle, disposed, then set to null; the null checks
        /// make a second call do nothing.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
            System.IntPtr ownHandle = Get_Own_Handle();
            if( __m_VCL_OnChannelMarkerClick.Dispatch != null )
            {
                // ClearReff runs before Dispose so the native callback is detached while the
                // dispatcher is still usable.
                __m_VCL_OnChannelMarkerClick.Dispatch.ClearReff( ownHandle );
                __m_VCL_OnChannelMarkerClick.Dispatch.Dispose();
                __m_VCL_OnChannelMarkerClick.Dispatch = null;
            }
            
            if( __m_VCL_OnClick.Dispatch != null )
            {
                __m_VCL_OnClick.Dispatch.ClearReff( ownHandle );
                __m_VCL_OnClick.Dispatch.Dispose();
                __m_VCL_OnClick.Dispatch = null;
            }
        }
            
        /// <summary>
        /// The finalizer passes false, which skips delegate release in __INT_Disposed.
        /// </summary>
        ~ScopeMarkerGroups()
        {
            Dispose(false);
        }
        
        protected override void __INT_Disposed( bool disposing )
        {
            // Dispatchers are managed objects that may already be finalized when the finalizer
            // runs, so they are released only on explicit disposal.
            if( disposing )
                VCL_Int_ReleaseDelegates();
                
            base.__INT_Disposed( disposing );
        }
	}
}
