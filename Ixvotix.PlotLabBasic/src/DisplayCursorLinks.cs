/*
 * Typed collection of cursor links that also exposes a PositionChange event raised when the user
 * moves a cursor. Handlers live in one managed event storage, and each add or remove also hands
 * the combined delegate to a dispatcher keyed by the collection's own handle and the name
 * OnPositionChange. Every constructor creates that dispatcher through _VCL_InitMembers,
 * VCL_PopulateFromStorage re-attaches it once a handle exists, and explicit disposal clears and
 * releases it. The other members narrow the base collection's item type to DisplayCursorLink and
 * forward to the base.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using Ixvotix.Design;

using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab
{
	[Editor( "DisplayCursorLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]

	public class DisplayCursorLinks : DisplayCollection<DisplayCursorLink>
	{
		[Description( "Occurs when the cursor has been moved by the user." )]
		public event PositionChangeEvent PositionChange
		{
			add
			{
				// The dispatcher receives the whole combined delegate held in storage, not just
				// the handler being added.
				__m_VCL_OnPositionChange.Value += value;
				__m_VCL_OnPositionChange.Dispatch.AddReff( Get_Own_Handle(), "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
			remove
			{
				__m_VCL_OnPositionChange.Value -= value;
				// After removal the remaining combination is passed on, which is null once the
				// last handler is gone.
				__m_VCL_OnPositionChange.Dispatch.RemoveReff( Get_Own_Handle(), "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
		}

		/// <summary>
		/// Factory overloads the base collection calls when it needs a new item; each matches one
		/// DisplayCursorLink constructor.
		/// </summary>
		protected override DisplayCursorLink CreateInstance()
		{
			return new DisplayCursorLink();
		}

    	protected override DisplayCursorLink CreateInstance( int CollectionItem )
		{
			return new DisplayCursorLink( CollectionItem );
		}

    	/// <summary>
    	/// Used for copies: the new item is built under container with property_name, taking its
    	/// settings from other.
    	/// </summary>
    	protected override DisplayCursorLink CreateInstance( Vcl.IVclContainer container, string property_name, DisplayCursorLink other )
		{
			return new DisplayCursorLink( container, property_name, other );
		}

        /// <summary>
        /// Hides the base indexer so callers get DisplayCursorLink without a cast, while reads and
        /// writes still go through the base GetItem and SetItem.
        /// </summary>
        public new DisplayCursorLink this[ int index ]
        {
            get
            {
                return GetItem( index );
            }
            set
            {
                SetItem( index, value );
            }
        }

        internal new DisplayCursorLink IntAdd()
        {
            return base.IntAdd();
        }

        public new void Insert( int index, DisplayCursorLink value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

		public new DisplayCursorLink Add()
		{
			return base.Add();
		}

        public void Add( DisplayCursorLink value )
        {
            base.Add( value );
        }

        public void AddRange( DisplayCursorLink[] value )
        {
            base.AddRange( value );
        }

        public void Remove(DisplayCursorLink value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        public int IndexOf(DisplayCursorLink value)
        {
            // Searches the base's List directly instead of going through a base method.
            return this.List.IndexOf(value);
        }

		public override void VCL_PopulateFromStorage()
		{
			int AHandle = Get_Own_Handle();
			// Skipped while the handle is zero; handlers added before the element existed are
			// attached here, before the base populates from its own storage.
			if( AHandle != 0 )
			{
				__m_VCL_OnPositionChange.Dispatch.CheckReff( AHandle, "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// container and other are not used, so a copied collection starts with a fresh dispatcher
		/// and does not inherit the source's handlers.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCursorLinks other )
		{
			__m_VCL_OnPositionChange.Dispatch = new Ixvotix.PlotLab.Native.SLScope._PositionChangeEvent_( this );
		}

        public DisplayCursorLinks()
        {
			_VCL_InitMembers( null, null );
        }
		
        public DisplayCursorLinks( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursorLinks( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursorLinks( Vcl.IVclContainer container, string property_name, DisplayCursorLinks other )
            : base( container, property_name, (DisplayCollection<DisplayCursorLink>)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public DisplayCursorLinks( Vcl.IVclContainer container, int handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursorLinks( Vcl.IVclContainer container, int handle, DisplayCursorLinks other )
            : base( container, handle, (DisplayCollection<DisplayCursorLink>)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public DisplayCursorLinks( int handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Dispatcher cleanup runs only on explicit disposal; the finalizer path goes straight
			// to the base.
			if( disposing )
			{
				int AHandle = Get_Own_Handle();
				__m_VCL_OnPositionChange.Dispatch.ClearReff( AHandle, "OnPositionChange" );
				__m_VCL_OnPositionChange.Dispatch.Dispose();
				__m_VCL_OnPositionChange.Dispatch = null;
			}
			base.__INT_Disposed( disposing );
		}
		
		/// <summary>
		/// Passes false so only the base cleanup runs when the object is collected without being
		/// disposed.
		/// </summary>
		~DisplayCursorLinks()
		{
			Dispose( false );
		}
		
		// Event Property Storage
		private Vcl.VclEventStorage<PositionChangeEvent, 
			Ixvotix.PlotLab.Native.SLScope._PositionChangeEvent_> __m_VCL_OnPositionChange;
	}
}
