/*
 * Wraps a native marker group as a designer-visible component holding a Markers collection and a
 * SnapToSample flag. While no native handle exists, SnapToSample is kept in a temporary storage
 * object. The getter reads storage first, then the native property, then the default true.
 * VCL_PopulateStorage snapshots the native value into storage, and VCL_PopulateFromStorage
 * detaches storage and replays assigned values once a handle exists, so a value survives between
 * the two calls. Markers is replaced as a whole, never edited in place, whenever it is set or
 * VCLUpdate runs.
 */
namespace Ixvotix.PlotLab
{
    using Vcl;
    using System;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Design;
	
    using Ixvotix.PlotLab.LocalImports;
    using Ixvotix;
namespace LocalImports
{
    /// <summary>
    /// Static native bindings for the marker group; the wrapper below passes Get_Own_Handle as
    /// _Instance.
    /// </summary>
    internal class ScopeMarkerGroup 
    {

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroup_o_GetProperty_o_Markers" , SetLastError = true)]
        public static extern System.IntPtr SLDataChart_o_TSLScopeMarkerGroup_o_GetProperty_o_Markers( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroup_o_SetProperty_o_Markers" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLScopeMarkerGroup_o_SetProperty_o_Markers( System.IntPtr _Instance, System.IntPtr _Value );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroup_o_GetProperty_o_SnapToSample" , SetLastError = true)]
        public static extern bool SLDataChart_o_TSLScopeMarkerGroup_o_GetProperty_o_SnapToSample( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroup_o_SetProperty_o_SnapToSample" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLScopeMarkerGroup_o_SetProperty_o_SnapToSample( System.IntPtr _Instance, bool _Value );

        /// <summary>
        /// The public Clear method calls this without checking the handle.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLScopeMarkerGroup_o_Method_o_Clear" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLScopeMarkerGroup_o_Method_o_Clear( System.IntPtr _Instance );

	}
}
		
    [ToolboxItem( false ) ] 
    [ Description( "Group of TSLScopeChannelMarker items." ) ]
    public class ScopeMarkerGroup : DisplayMarkerGroup
    {
        /// <summary>
        /// Holds property values that cannot reach native code yet. Each VclTmpStorage records
        /// whether it was set, so an unset slot differs from a stored false.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
    		public VclTmpStorage<bool> SnapToSample = new VclTmpStorage<bool>();
        }
        
        /// <summary>
        /// When null, SnapToSample reads and writes go to the native object; when not null, they
        /// are deferred here.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Replaced as a whole by the Markers setter, VCLUpdate and _VCL_InitMembers, and disposed
        /// in __INT_Disposed.
        /// </summary>
        ScopeMarkers __m_VCL_Markers;
        
        /// <summary>
        /// Maps the native class name to this .NET type name in the global registry before the type
        /// is first used.
        /// </summary>
        static ScopeMarkerGroup()
        {
            TGlobalMap.RegisterVclName( "TSLScopeMarkerGroup", "Ixvotix.PlotLab.ScopeMarkerGroup");
        }
        
        /// <summary>
        /// Calling any static member runs the static constructor first, so calling this forces the
        /// name registration; new hides the base version.
        /// </summary>
        public static new void ____ForceInit____() {}
        /// <summary>
        /// True while values are pending in temporary storage; _VCL_InitMembers reads this on a
        /// container to decide whether a new group starts deferred.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Storage is created only if absent, so pending values already stored are kept rather than
        /// overwritten by native ones.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var newStorage = new __T_VCL_TMP_STORAGE__();
                
                // Storage is still null here, so the getter reads the native value: a native false
                // is stored as an assigned false. With no handle nothing is read, and the slot
                // stays unassigned.
                if( Get_Own_Handle() != System.IntPtr.Zero )
    		      newStorage.SnapToSample.Set( SnapToSample );
    		
                // From here on SnapToSample writes are deferred into this storage.
                __VCL_TMP_Storage__ = newStorage;
            }
            
            // The base runs after this level's snapshot, so base-class properties are stored too.
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Replays only when a handle exists; without one, storage stays in place.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr ownHandle = Get_Own_Handle();
            if( ownHandle != System.IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    var storage = __VCL_TMP_Storage__;
                    // Storage must be cleared before the replay. The SnapToSample setter writes
                    // into non-null storage, so replaying first would put the value straight back
                    // into storage and never reach native code.
                    __VCL_TMP_Storage__ = null;
                    
		            // Only assigned values are replayed, so an unset slot leaves the native value
		            // untouched.
		            if( storage.SnapToSample.IsAssigned() )
		                SnapToSample = storage.SnapToSample.Get();
		
                }
            }
    
            // Runs even without a handle, so the base class still processes its own storage.
            base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Content serialization makes the designer write out the markers inside the collection
        /// rather than assign a new collection.
        /// </summary>
        [ Browsable( true ) ]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Content ) ]
        [ Description( "Collection of the markers that belong to the Marker Group." ) ]
		public virtual ScopeMarkers Markers
		{
			get { return __m_VCL_Markers; }
		    set
		    {
				// The old collection is set aside so it is detached and disposed only after the
				// new one exists.
				IDisposable finalize___Markers = __m_VCL_Markers;
				Remove_VCL_Child( __m_VCL_Markers );
		        // Builds a new collection owned by this group from value's items, so the group
		        // never keeps the caller's instance.
		        __m_VCL_Markers = new ScopeMarkers( this, "Markers", value );
				VclProperty.DisposeElement(ref finalize___Markers );
				// value is disposed after copying, so it must not be null and the caller must not
				// use it afterwards.
				value.Dispose();
		    }
		}
    
		/// <summary>
		/// DefaultValue(true) matches the fallback the getter passes; the designer omits the
		/// property from generated code when it equals this.
		/// </summary>
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
        [ DefaultValue( true ) ]
        [ Browsable( true ) ]
        [ Description( "Specifies if the marker will snap to the nearest sample." ) ]
		public virtual bool SnapToSample
		{
			// true is the fallback used when neither storage nor a handle supplies a value.
			get { return __VCL_Getter_SnapToSample( true ); }
		    set
		    {
		        // Without a handle the value has nowhere else to go, so storage is created on
		        // demand.
		        if( Get_Own_Handle() == System.IntPtr.Zero )
		            if( __VCL_TMP_Storage__ == null )
		                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		        // Storage wins even when a handle exists, for example between VCL_PopulateStorage
		        // and VCL_PopulateFromStorage, so the native value is untouched until the replay.
		        if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.SnapToSample.Set( value );
                    
                    return;
                }
    				
		        // Reached only when there is no storage and there is a handle.
		        LocalImports.ScopeMarkerGroup.SLDataChart_o_TSLScopeMarkerGroup_o_SetProperty_o_SnapToSample( Get_Own_Handle(), value );
		    }
		}
		
	    /// <summary>
	    /// Looks up the stored value if assigned, then the native value, then the given default. An
	    /// unassigned slot in existing storage falls through to the native read.
	    /// </summary>
	    protected bool __VCL_Getter_SnapToSample( bool _default_value_ )
		{
	        if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.SnapToSample.IsAssigned() )
                    return __VCL_TMP_Storage__.SnapToSample.Get();
	            
	        if( Get_Own_Handle() != System.IntPtr.Zero )
	            return LocalImports.ScopeMarkerGroup.SLDataChart_o_TSLScopeMarkerGroup_o_GetProperty_o_SnapToSample( Get_Own_Handle() );
	            
	        return _default_value_;
		}
        
        /// <summary>
        /// Unlike SnapToSample, there is no deferred path: the current handle is passed even when
        /// it is zero.
        /// </summary>
        public  void Clear()
        {
            LocalImports.ScopeMarkerGroup.SLDataChart_o_TSLScopeMarkerGroup_o_Method_o_Clear( Get_Own_Handle() );
        }
        
        /// <summary>
        /// Discards pending values without writing them anywhere, then does the same for Markers
        /// and the base class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
                            
            __m_VCL_Markers.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
                
        /// <summary>
        /// Shared by every constructor; container and other decide deferred mode and what is
        /// copied.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, ScopeMarkerGroup other )
        {
	        // A group under a container that holds storage starts deferred too, so its values wait
	        // for the same replay.
	        if( container != null )
	            if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
	        if( other != null )
	        {
                // Markers is copied from other's collection, not shared with it.
                __m_VCL_Markers = new ScopeMarkers( this, "Markers", other.Markers);
		        
	            // Cases traced: if other has storage with an assigned false, false is copied. If
	            // other has storage but nothing assigned, nothing is copied, since the else branch
	            // is not reached. If other has no storage but has a handle, its native value is
	            // read through the getter. If other has neither, the default stays.
	            if( other.__VCL_TMP_Storage__ != null )
	            {
				    if( other.__VCL_TMP_Storage__.SnapToSample.IsAssigned() )
                        SnapToSample = other.__VCL_TMP_Storage__.SnapToSample.Get();
				    
				} 
				
                else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                   SnapToSample = other.SnapToSample;
			    
	        }
	        
	        else
                __m_VCL_Markers = new ScopeMarkers( this, "Markers" );
        }

        /// <summary>
        /// Creates storage itself because there is no handle, so SnapToSample writes from callers
        /// are deferred.
        /// </summary>
        public ScopeMarkerGroup() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null );}
	    public ScopeMarkerGroup( IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroup( IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroup( IVclContainer container, string property_name, ScopeMarkerGroup other ) : base( container, property_name, (DisplayMarkerGroup)other ) { _VCL_InitMembers( container, other );}
	    /// <summary>
	    /// Handle-based constructors start without storage unless the container has some, so
	    /// property writes go straight to the native object.
	    /// </summary>
	    public ScopeMarkerGroup( IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null );}
	    public ScopeMarkerGroup( IVclContainer container, System.IntPtr handle, ScopeMarkerGroup other ) : base( container, handle, (DisplayMarkerGroup)other ) { _VCL_InitMembers( container, other );}
	    public ScopeMarkerGroup( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null );}
        /// <summary>
        /// The finalizer path passes false; __INT_Disposed still disposes Markers in that case.
        /// </summary>
        ~ScopeMarkerGroup()
        {
            Dispose(false);
        }
        protected override void __INT_Disposed( bool disposing )
        {
            // Disposes Markers regardless of disposing, before the base releases its own
            // resources.
            VclProperty.DisposeElement( ref __m_VCL_Markers );
            base.__INT_Disposed( disposing );
        }
        /// <summary>
        /// After the base refresh, Markers is replaced by a new collection built from this group
        /// and the property name alone. Anyone holding the previous collection keeps a disposed
        /// object.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();
    				IDisposable finalize___Markers = __m_VCL_Markers;
				Remove_VCL_Child( __m_VCL_Markers );
		        __m_VCL_Markers = new ScopeMarkers( this, "Markers" );
				VclProperty.DisposeElement(ref finalize___Markers );
        }
	}
}
