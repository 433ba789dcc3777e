/*
 * Wraps a native VCL DVD list as a .NET component: the static constructor records its VCL class
 * name in a global name map once per application domain, and each constructor passes its
 * container, property name, handle or other instance unchanged to DVDBasicItem.
 */
using System;


namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Basic list of DVD items class.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Basic list of DVD items class." )]
    public class DVDBasicList : Ixvotix.VideoLab.DVDBasicItem
    {
        /// <summary>
        /// Runs before the first instance is built or any static member is used, so Vcl.TGlobalMap
        /// holds the name mapping before any object of this type exists.
        /// </summary>
        static DVDBasicList()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLDVDBasicList", "Ixvotix.VideoLab.DVDBasicList" );
        }

		/// <summary>
		/// The empty body is deliberate: calling it only forces the static constructor to run, and
		/// new hides the base member of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		public DVDBasicList() : base()
		{
		}

        public DVDBasicList( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DVDBasicList( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
        {
        }

        public DVDBasicList( Vcl.IVclContainer container, String property_name, DVDBasicList other ) : base( container, property_name, other )
        {
        }

        public DVDBasicList( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
        }

        public DVDBasicList( Vcl.IVclContainer container, IntPtr handle, DVDBasicList other ) : base( container, handle, other )
        {
        }

        public DVDBasicList( IntPtr handle ) : base( handle )
        {
        }

	}
}
