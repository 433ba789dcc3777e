/*
 * Holds a typed collection of DisplayCursor items over OptionalDisplayCollection and exposes the
 * native OnPositionChange notification as the PositionChange event. Every constructor calls
 * _VCL_InitMembers, which creates the _PositionChangeEvent_ dispatcher that the event accessors
 * rely on. Adding or removing a handler updates the stored combined delegate and then passes it to
 * the dispatcher, keyed by this object's handle and the name OnPositionChange.
 * VCL_PopulateFromStorage re-registers attached handlers, and disposing clears the registration
 * and releases the dispatcher.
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
	/// <summary>
	/// The editor type is given as a string, so this assembly needs no compile-time reference to
	/// the design assembly.
	/// </summary>
	[Editor( "DisplayCursorsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]

	public class DisplayCursors : OptionalDisplayCollection<DisplayCursor>
	{
		[Description( "Occurs when the position of the cursor has been changed." )]
		public event PositionChangeEvent PositionChange
		{
			// The handler is combined into Value first, and the whole combined delegate, not just
			// the new handler, is handed to the dispatcher.
			add
			{
				__m_VCL_OnPositionChange.Value += value;
				__m_VCL_OnPositionChange.Dispatch.AddReff( Get_Own_Handle(), "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
			remove
			{
				// After the subtraction, Value is null once the last handler is gone, and
				// RemoveReff drops the native registration only in that case.
				__m_VCL_OnPositionChange.Value -= value;
				__m_VCL_OnPositionChange.Dispatch.RemoveReff( Get_Own_Handle(), "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
		}

		/// <summary>
		/// Factory overrides that let the base collection create items of the DisplayCursor type.
		/// </summary>
		protected override DisplayCursor CreateInstance()
		{
			return new DisplayCursor();
		}

    	protected override DisplayCursor CreateInstance( int CollectionItem )
		{
			return new DisplayCursor( CollectionItem );
		}

    	protected override DisplayCursor CreateInstance( Vcl.IVclContainer container, string property_name, DisplayCursor other )
		{
			return new DisplayCursor( container, property_name, other );
		}

        /// <summary>
        /// new hides the base indexer with one typed as DisplayCursor; reads and writes still go
        /// through GetItem and SetItem.
        /// </summary>
        public new DisplayCursor this[ int index ]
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

        internal new DisplayCursor IntAdd()
        {
            return base.IntAdd();
        }

        public new void Insert( int index, DisplayCursor value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

		public new DisplayCursor Add()
		{
			return base.Add();
		}

        public void Add( DisplayCursor value )
        {
            base.Add( value );
        }

        public void AddRange( DisplayCursor[] value )
        {
            base.AddRange( value );
        }

        public void Remove(DisplayCursor value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        public int IndexOf(DisplayCursor value)
        {
            return this.List.IndexOf(value);
        }

		public override void VCL_PopulateFromStorage()
		{
			int AHandle = Get_Own_Handle();
			// A zero handle means there is no native object to register with, so re-registration
			// is skipped; CheckReff itself does nothing when no handler is attached.
			if( AHandle != 0 )
			{
				__m_VCL_OnPositionChange.Dispatch.CheckReff( AHandle, "OnPositionChange", __m_VCL_OnPositionChange.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// container and other are unused: each instance, copies included, gets its own dispatcher,
		/// and handlers are not carried over from other.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCursors other )
		{
			__m_VCL_OnPositionChange.Dispatch = new Ixvotix.PlotLab.Native.SLScope._PositionChangeEvent_( this );
		}

        public DisplayCursors()
        {
			_VCL_InitMembers( null, null );
        }
		
        public DisplayCursors( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursors( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursors( Vcl.IVclContainer container, string property_name, DisplayCursors other )
            : base( container, property_name, (OptionalDisplayCollection<DisplayCursor>)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public DisplayCursors( Vcl.IVclContainer container, int handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
		
        public DisplayCursors( Vcl.IVclContainer container, int handle, DisplayCursors other )
            : base( container, handle, (OptionalDisplayCollection<DisplayCursor>)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public DisplayCursors( int handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
		
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				// The registration is cleared before the dispatcher is disposed, and both happen
				// only on the disposing path.
				int AHandle = Get_Own_Handle();
				__m_VCL_OnPositionChange.Dispatch.ClearReff( AHandle, "OnPositionChange" );
				__m_VCL_OnPositionChange.Dispatch.Dispose();
				__m_VCL_OnPositionChange.Dispatch = null;
			}
			base.__INT_Disposed( disposing );
		}
		
		~DisplayCursors()
		{
			Dispose( false );
		}
		
		// Event Property Storage
		private Vcl.VclEventStorage<PositionChangeEvent, 
			Ixvotix.PlotLab.Native.SLScope._PositionChangeEvent_> __m_VCL_OnPositionChange;
	}
}
