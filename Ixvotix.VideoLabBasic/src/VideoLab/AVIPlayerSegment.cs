/*
 * Wraps a native segment object that holds the start and stop frames of a video segment to be
 * played. While no native handle exists, or while temporary storage is present, property writes go
 * into a private storage object instead of the native side. Reads prefer an assigned stored value,
 * then the native value, then the default. VCL_PopulateStorage snapshots native values into that
 * storage, and VCL_PopulateFromStorage replays assigned values onto a handle, after which calls go
 * straight through the LocalImports declarations.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Segment of the Video file to be played parameters class.")]
    public class AVIPlayerSegment : Vcl.DisabledPersistent
    {
        #region Storage
        /// <summary>
        /// Non-null means values are buffered here: setters write into it and return without
        /// touching native code, even when a handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        static AVIPlayerSegment()
        {
            // Maps the name TVLAVIPlayerSegment to this managed type name in the global registry.
            Vcl.TGlobalMap.RegisterVclName( "TVLAVIPlayerSegment", "Ixvotix.VideoLab.AVIPlayerSegment" );
        }

        /// <summary>
        /// Has no body; calling it still forces the static constructor to run first, which performs
        /// the name registration.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        override public bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

                // With a live handle the current native values are copied in, so both fields
                // become assigned; without one the storage starts empty and getters fall back to
                // their defaults.
                if( ( Get_Own_Handle() != IntPtr.Zero ) )
                {
                    storage.StartFrame.Set( this.StartFrame );
                    storage.StopFrame.Set( this.StopFrame );

                }

                // Storage that already exists is kept as it is, so a second call doesn't overwrite
                // buffered values with native ones.
                __VCL_TMP_Storage__ = storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr instance = Get_Own_Handle();
            if( ( instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // The field is cleared before values are replayed so the property setters below
                // reach native code. If it were still set, each setter would only write back into
                // the storage and return.
                __VCL_TMP_Storage__ = null;

                // Only assigned fields are replayed, and an unassigned StopFrame leaves the native
                // object's own value in place. For example, a segment built without a handle that
                // had only StartFrame = 10 set sends just 10 to the native StartFrame here.
                if( storage.StartFrame.IsAssigned() )
                    StartFrame = storage.StartFrame.Get();

                if( storage.StopFrame.IsAssigned() )
                    StopFrame = storage.StopFrame.Get();

            }

            base.VCL_PopulateFromStorage();
        }
        #endregion
        #region Properties "StartFrame"
        [DefaultValue( 0)]
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
        [Browsable( true )]
        [Description( "Starting frame for the segment to be played." )]
        [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor) )]
        virtual public int StartFrame
        {
            // The fallback of 0 matches the DefaultValue attribute above.
            get { return __VCL_Getter_StartFrame(0); }
            set
            {
                // Without a handle, a storage object is created on the first write, so the value
                // survives until VCL_PopulateFromStorage applies it.
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.StartFrame.Set( value );
                    return;
                }

                LocalImports.AVIPlayerSegment.VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StartFrame( Get_Own_Handle(), ( int )( value ) );
            }
        }

        #region VCL Getter
        protected int __VCL_Getter_StartFrame( int _default_value_ )
        {
            // A stored value wins over the native one; storage whose field is unassigned falls
            // through to the handle or to the given default.
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartFrame.IsAssigned() ) )
                return __VCL_TMP_Storage__.StartFrame.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return ( int )( LocalImports.AVIPlayerSegment.VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StartFrame( Get_Own_Handle() ) );
            else
                return _default_value_;
        }
        #endregion
        #endregion
        #region Properties "StopFrame"
        [Browsable( true )]
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
        [Description( "Ending frame for the segment to be played." )]
        [DefaultValue( 100 )]
        [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor) )]
        virtual public int StopFrame
        {
            // The fallback of 100 matches the DefaultValue attribute, so a segment with no handle
            // and nothing set reads StopFrame 100 and StartFrame 0.
            get { return __VCL_Getter_StopFrame(100); }
            set
            {
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.StopFrame.Set( value );
                    return;
                }

                // The value is sent as given, with no comparison against StartFrame.
                LocalImports.AVIPlayerSegment.VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StopFrame( Get_Own_Handle(), ( int )( value ) );
            }
        }

        #region VCL Getter
        protected int __VCL_Getter_StopFrame( int _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StopFrame.IsAssigned() ) )
                return __VCL_TMP_Storage__.StopFrame.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return ( int )( LocalImports.AVIPlayerSegment.VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StopFrame( Get_Own_Handle() ) );
            else
                return _default_value_;
        }
        #endregion
        #endregion
        #region Storage Cleanup Code
        public override void VCL_DestroyIntStorage()
        {
            // Buffered values that were never replayed are discarded along with the storage.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        #endregion

	#region Constructor
        #region Helper Methods
    	/// <summary>
    	/// Called by every constructor. It gives this instance storage when the container has
    	/// storage, then copies the frame values from other if one is given.
    	/// </summary>
    	private void _VCL_InitMembers( Vcl.IVclContainer container, AVIPlayerSegment other )
    	{
    		if( container != null && container.Get_Has_Storage() )
    			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    
    		if( other != null )
    		{
    			// Only assigned fields are copied from other's storage, so values other never set
    			// don't override this instance's defaults or native values.
    			if( other.__VCL_TMP_Storage__ != null )
			    {
    				if( other.__VCL_TMP_Storage__.StartFrame.IsAssigned() )
        				this.StartFrame = other.__VCL_TMP_Storage__.StartFrame.Get();
    
    				if( other.__VCL_TMP_Storage__.StopFrame.IsAssigned() )
        				this.StopFrame = other.__VCL_TMP_Storage__.StopFrame.Get();
    
			    }
    			else 
			    {
    				// Otherwise other is read through its getters, but only when it reports
    				// storage or has a native handle. The setters then buffer the values or write
    				// them to native code, depending on this instance's own state.
    				if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
    				{
						this.StartFrame = other.StartFrame;
						this.StopFrame = other.StopFrame;
    
					}
			    }
		    }
	    }
        #endregion

	    public AVIPlayerSegment(): base()
	    {
    		// The parameterless constructor always starts buffered, so values set before a handle
    		// exists are kept in storage.
    		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    		_VCL_InitMembers( null, null );
	    }

	    public AVIPlayerSegment( Vcl.IVclContainer container ): base( container )
	    {
    		_VCL_InitMembers( container, null );
	    }

        public AVIPlayerSegment( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
    		_VCL_InitMembers( container, null );
        }

        public AVIPlayerSegment( Vcl.IVclContainer container, string property_name, AVIPlayerSegment other ) : base( container, property_name, other )
        {
    		_VCL_InitMembers( container, other );
        }

        public AVIPlayerSegment( Vcl.IVclContainer container, IntPtr handle ) :
        base( container, handle )
        {
    		// A constructor given a handle creates storage only if the container has storage, so
    		// property writes otherwise go directly to the native object.
    		_VCL_InitMembers( container, null );
        }

        public AVIPlayerSegment( Vcl.IVclContainer container, IntPtr handle, AVIPlayerSegment other ) :
        base( container, handle, other )
        {
    		_VCL_InitMembers( container, other );
        }

        public AVIPlayerSegment( IntPtr handle ) :
        base( handle )
        {
    		_VCL_InitMembers( null, null );
        }

        #endregion

        #region Storage Class
        /// <summary>
        /// Holds one VclTmpStorage per property. IsAssigned tells a value that was set apart from
        /// one that wasn't, which lets unset properties fall back to native values or defaults.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> StartFrame;
            public Vcl.VclTmpStorage<int> StopFrame;
        }
        #endregion
    }
}

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
    /// <summary>
    /// Native entry points for the segment's StartFrame and StopFrame, each taking the instance
    /// handle first and passing frame numbers as 32-bit ints.
    /// </summary>
    internal class AVIPlayerSegment
    {
        #region Properties "StartFrame"
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StartFrame", SetLastError = true ) ]
        public extern static int VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StartFrame( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StartFrame", SetLastError = true ) ]
        public extern static void VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StartFrame( IntPtr _Instance, int _Value );
        #endregion

        #region Properties "StopFrame"
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StopFrame", SetLastError = true ) ]
        public extern static int VLAVIPlayer_o_TVLAVIPlayerSegment_o_GetProperty_o_StopFrame( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StopFrame", SetLastError = true ) ]
        public extern static void VLAVIPlayer_o_TVLAVIPlayerSegment_o_SetProperty_o_StopFrame( IntPtr _Instance, int _Value );
        #endregion
    }
}
}
