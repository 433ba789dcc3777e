/*
 * Wraps native collections of cursors and their links as managed collection properties. The
 * generic bases DisplayCursorLinks and DisplayCursors add a PositionChange event. Its delegate
 * chain is kept in a VclEventStorage and handed to a dispatch object together with the instance's
 * native handle. ScopeCursorLinks, DisplayChannelLinks and ScopeCursors fix the item type and
 * register a native class name with TGlobalMap. They also supply CreateInstance overloads so the
 * base collection can build typed items from nothing, from a native item handle, or from a
 * container plus a source item. Every constructor creates the event dispatch, and explicit
 * disposal releases it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

using Microsoft.Win32;

using Vcl;
using Ixvotix.BasicLab;

using Ixvotix;
using Ixvotix.PlotLab.LocalImports;

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Generic base for cursor-link collections that adds a PositionChange event; the item type
    /// must be a VclCollectionItem with a parameterless constructor so the base collection can
    /// create it.
    /// </summary>
    public class DisplayCursorLinks<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : VclCollectionItem, new()
    {
        #region VCL
        /// <summary>
        /// When a native handle exists, the whole current delegate chain is passed to the dispatch
        /// through CheckReff before the base restores the stored state; with a zero handle there is
        /// no native object to bind, so this step is skipped.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
			IntPtr TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero )
			{
            	__m_VCL_OnPositionChange.Dispatch.CheckReff( TempHandle, __m_VCL_OnPositionChange.Value );
			}
            base.VCL_PopulateFromStorage();
        }
        #endregion

        #region Generated Properties
        /// <summary>
        /// Pairs the managed delegate chain (Value) with the dispatch object that links it to the
        /// native side; Dispatch is set in _VCL_InitMembers and set back to null in
        /// VCL_Int_ReleaseDelegates.
        /// </summary>
        VclEventStorage<PositionChangeEvent, Ixvotix.PlotLab.LocalImports.DisplayCursorLinks.__t_VCL_OnPositionChange> __m_VCL_OnPositionChange;
        [System.ComponentModel.Description("Occurs when the cursor has been moved by the user.")]
        public event PositionChangeEvent PositionChange
        {
            // The handler is combined into Value first, and then the full combined chain is passed
            // to AddReff together with the current handle, which may still be IntPtr.Zero.
            add
            {
				__m_VCL_OnPositionChange.Value += value;
				__m_VCL_OnPositionChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnPositionChange.Value );
			}

            // After removal the remaining chain goes to RemoveReff; once the last handler is gone
            // this chain is null.
            remove
            {
				__m_VCL_OnPositionChange.Value -= value;
				__m_VCL_OnPositionChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnPositionChange.Value );
            }
        }
        #endregion

        #region VCL
        /// <summary>
        /// Every constructor calls this after the base constructor, so Dispatch is non-null from
        /// construction until the delegates are released; the container and source arguments do not
        /// affect the dispatch.
        /// </summary>
        void _VCL_InitMembers( IVclContainer container, DisplayCursorLinks<_TMP_TYPE_> other )
        {
            __m_VCL_OnPositionChange.Dispatch = new Ixvotix.PlotLab.LocalImports.DisplayCursorLinks.__t_VCL_OnPositionChange( this );
        }

        /// <summary>
        /// Builds an instance with no container and no native handle.
        /// </summary>
        public DisplayCursorLinks()
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Builds an instance owned by a container; only the base constructor uses the container.
        /// </summary>
        public DisplayCursorLinks( IVclContainer container ):
            base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayCursorLinks( IVclContainer container, string property_name ):
            base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        /// <summary>
        /// Builds an instance whose base state comes from another collection; the event dispatch is
        /// still new and bound to this instance.
        /// </summary>
        public DisplayCursorLinks( IVclContainer container, string property_name, DisplayCursorLinks<_TMP_TYPE_> other ):
            base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Builds an instance around an existing native handle; the handle goes only to the base
        /// constructor.
        /// </summary>
        public DisplayCursorLinks( IVclContainer container, System.IntPtr handle ):
            base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayCursorLinks( IVclContainer container, System.IntPtr handle, DisplayCursorLinks<_TMP_TYPE_> other ):
            base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Builds an instance around a native handle without a container.
        /// </summary>
        public DisplayCursorLinks( System.IntPtr handle ):
            base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Clears the references the dispatch holds for this handle, disposes it, and nulls it; the
        /// null check makes a second call do nothing.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
			IntPtr TempHandle = Get_Own_Handle();
            if( __m_VCL_OnPositionChange.Dispatch != null )
            {
                __m_VCL_OnPositionChange.Dispatch.ClearReff( TempHandle );
                __m_VCL_OnPositionChange.Dispatch.Dispose();
                __m_VCL_OnPositionChange.Dispatch = null;
            }
        }

        #region IDisposable Members
        /// <summary>
        /// The finalizer passes false, so the delegate release in __INT_Disposed is skipped on that
        /// path.
        /// </summary>
        ~DisplayCursorLinks()
        {
            Dispose( false );
        }

        /// <summary>
        /// Delegates are released only on explicit disposal (disposing true), and only before the
        /// base disposal runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
            {
                VCL_Int_ReleaseDelegates();
            }

            base.__INT_Disposed( disposing );
        }
        #endregion
        #endregion
    }
}

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// The Editor attribute names the design-time collection editor that is used for this property
    /// type.
    /// </summary>
    [System.ComponentModel.Editor("ScopeCursorLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class ScopeCursorLinks : Ixvotix.PlotLab.DisplayCursorLinks<Ixvotix.PlotLab.ScopeCursorLink>
   {
		#region Generated Code
		/// <summary>
		/// The static constructor runs once, before the type is first used, and records the native
		/// class name paired with this type's full managed name in TGlobalMap.
		/// </summary>
		static ScopeCursorLinks()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLScopeCursorLinks", "Ixvotix.PlotLab.ScopeCursorLinks" );
		}

		/// <summary>
		/// Has an empty body; calling it triggers the static constructor and therefore the name
		/// registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// The base collection calls these four factory overloads to create items of the concrete
		/// link type; each one forwards to the matching ScopeCursorLink constructor.
		/// </summary>
		protected override Ixvotix.PlotLab.ScopeCursorLink CreateInstance()
		{
		  return( new Ixvotix.PlotLab.ScopeCursorLink() );
		}

		protected override Ixvotix.PlotLab.ScopeCursorLink CreateInstance( System.IntPtr CollectionItem )
		{
		  return( new Ixvotix.PlotLab.ScopeCursorLink( CollectionItem ) );
		}

		protected override Ixvotix.PlotLab.ScopeCursorLink CreateInstance( IVclContainer container, string property_name, Ixvotix.PlotLab.ScopeCursorLink other )
		{
		  return( new Ixvotix.PlotLab.ScopeCursorLink( container, property_name, other ) );
		}

		protected override Ixvotix.PlotLab.ScopeCursorLink CreateInstance( IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.ScopeCursorLink other )
		{
		  return( new Ixvotix.PlotLab.ScopeCursorLink( container, handle, other ) );
		}

        /// <summary>
        /// Hides the base indexer so that it returns the typed item; reads go through GetItem and
        /// writes through SetItem.
        /// </summary>
        new public ScopeCursorLink this[ int index ]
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

		/// <summary>
		/// The typed wrappers below forward to the base methods and only narrow the parameter or
		/// return type; a returned item that is not a ScopeCursorLink makes the cast throw.
		/// </summary>
		internal new ScopeCursorLink IntAdd()
		{
			return (ScopeCursorLink)base.IntAdd();
		}

		new public void Insert( int index, ScopeCursorLink value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Overrides only to forward the count to the base Add.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

		new public ScopeCursorLink Add()
		{
			return (ScopeCursorLink)base.Add();
		}

		new public void Add( ScopeCursorLink value )
		{
			  base.Add( value );
		}

		new public void AddRange( ScopeCursorLink[] value )
		{
			  base.AddRange( value );
		}

		new public void Remove( ScopeCursorLink value )
		{
			base.Remove( value );
		}

		new public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List for the given reference.
		/// </summary>
		public int IndexOf( ScopeCursorLink value )
		{
			return( List.IndexOf( value ) );
		}
		#endregion

        #region VCL
        /// <summary>
        /// These constructors only forward to the base; the event wiring comes from the
        /// DisplayCursorLinks constructors.
        /// </summary>
        public ScopeCursorLinks()
        {
        }

        public ScopeCursorLinks( IVclContainer container ):
            base(container)
        {
        }

        public ScopeCursorLinks( IVclContainer container, string property_name ):
            base(container, property_name)
        {
        }

        public ScopeCursorLinks( IVclContainer container, string property_name, ScopeCursorLinks other ):
            base(container, property_name, other)
        {
        }

        public ScopeCursorLinks( IVclContainer container, System.IntPtr handle ):
            base(container, handle)
        {
        }

        public ScopeCursorLinks( IVclContainer container, System.IntPtr handle, ScopeCursorLinks other ):
            base(container, handle, other)
        {
        }

        public ScopeCursorLinks( System.IntPtr handle ):
            base(handle)
        {
        }
        #endregion
   }
}
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Derives straight from VclCollectionProperty, so unlike the cursor collections it has no
    /// PositionChange event.
    /// </summary>
    [System.ComponentModel.Editor("DisplayChannelLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class DisplayChannelLinks : Vcl.VclCollectionProperty<Ixvotix.PlotLab.DisplayChannelLink>
   {
		#region Generated Code
		/// <summary>
		/// Registers the native class name for channel-link collections, in the same way as the
		/// other collection types.
		/// </summary>
		static DisplayChannelLinks()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDisplayChannelLinks", "Ixvotix.PlotLab.DisplayChannelLinks" );
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Factory overloads that create DisplayChannelLink items for the base collection, one for
		/// each constructor form.
		/// </summary>
		protected override Ixvotix.PlotLab.DisplayChannelLink CreateInstance()
		{
		  return( new Ixvotix.PlotLab.DisplayChannelLink() );
		}

		protected override Ixvotix.PlotLab.DisplayChannelLink CreateInstance( System.IntPtr CollectionItem )
		{
		  return( new Ixvotix.PlotLab.DisplayChannelLink( CollectionItem ) );
		}

		protected override Ixvotix.PlotLab.DisplayChannelLink CreateInstance( IVclContainer container, string property_name, Ixvotix.PlotLab.DisplayChannelLink other )
		{
		  return( new Ixvotix.PlotLab.DisplayChannelLink( container, property_name, other ) );
		}

		protected override Ixvotix.PlotLab.DisplayChannelLink CreateInstance( IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.DisplayChannelLink other )
		{
		  return( new Ixvotix.PlotLab.DisplayChannelLink( container, handle, other ) );
		}

        /// <summary>
        /// Typed indexer over GetItem and SetItem.
        /// </summary>
        new public DisplayChannelLink this[ int index ]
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

		/// <summary>
		/// Typed pass-throughs for adding, inserting and removing items; the casts on the Add
		/// results assume the base created DisplayChannelLink items.
		/// </summary>
		internal new DisplayChannelLink IntAdd()
		{
			return (DisplayChannelLink)base.IntAdd();
		}

		new public void Insert( int index, DisplayChannelLink value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		new public DisplayChannelLink Add()
		{
			return (DisplayChannelLink)base.Add();
		}

		new public void Add( DisplayChannelLink value )
		{
			  base.Add( value );
		}

		new public void AddRange( DisplayChannelLink[] value )
		{
			  base.AddRange( value );
		}

		new public void Remove( DisplayChannelLink value )
		{
			base.Remove( value );
		}

		new public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List for the given link reference.
		/// </summary>
		public int IndexOf( DisplayChannelLink value )
		{
			return( List.IndexOf( value ) );
		}
		#endregion
		#region VCL
		/// <summary>
		/// These constructors have empty bodies because this type has no event members to
		/// initialise.
		/// </summary>
		public DisplayChannelLinks()
		{
		}

		public DisplayChannelLinks( IVclContainer container ):
			base(container)
		{
		}

		public DisplayChannelLinks( IVclContainer container, string property_name ):
			base(container, property_name)
		{
		}

		public DisplayChannelLinks( IVclContainer container, string property_name, DisplayChannelLinks other ):
			base(container, property_name, other)
		{
		}

		public DisplayChannelLinks( IVclContainer container, System.IntPtr handle ):
			base(container, handle)
		{
		}

		public DisplayChannelLinks( IVclContainer container, System.IntPtr handle, DisplayChannelLinks other ):
			base(container, handle, other)
		{
		}

		public DisplayChannelLinks( System.IntPtr handle ):
			base(handle)
		{
		}
		#endregion
	}
}
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Generic base for cursor collections; it has the same event pattern as DisplayCursorLinks but
    /// uses its own dispatch type from LocalImports.DisplayCursors.
    /// </summary>
    public class DisplayCursors<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : VclCollectionItem, new()
    {
        #region VCL
        /// <summary>
        /// When a handle exists, the stored delegate chain is re-presented to the dispatch through
        /// CheckReff, and then the base restores the stored state.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
			IntPtr TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero )
			{
            	__m_VCL_OnPositionChange.Dispatch.CheckReff( TempHandle, __m_VCL_OnPositionChange.Value );
			}
            base.VCL_PopulateFromStorage();
        }
        #endregion

        #region Generated Properties
        /// <summary>
        /// Holds the PositionChange delegate chain and its dispatch; the field lives for the life
        /// of the instance and its Dispatch is nulled on release.
        /// </summary>
        VclEventStorage<PositionChangeEvent, Ixvotix.PlotLab.LocalImports.DisplayCursors.__t_VCL_OnPositionChange> __m_VCL_OnPositionChange;
        [System.ComponentModel.Description("Occurs when the position of the cursor has been changed.")]
        public event PositionChangeEvent PositionChange
        {
            // Combines the handler into the chain, then passes the whole chain and the current
            // handle to AddReff.
            add
            {
				__m_VCL_OnPositionChange.Value += value;
				__m_VCL_OnPositionChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnPositionChange.Value );
			}

            // Passes the remaining chain, which is null after the last handler is removed, to
            // RemoveReff.
            remove
            {
				__m_VCL_OnPositionChange.Value -= value;
				__m_VCL_OnPositionChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnPositionChange.Value );
            }
        }
        #endregion

        #region VCL
        /// <summary>
        /// Creates the dispatch bound to this instance; every constructor calls it after the base
        /// constructor.
        /// </summary>
        void _VCL_InitMembers( IVclContainer container, DisplayCursors<_TMP_TYPE_> other )
        {
            __m_VCL_OnPositionChange.Dispatch = new Ixvotix.PlotLab.LocalImports.DisplayCursors.__t_VCL_OnPositionChange( this );
        }

        public DisplayCursors()
        {
            _VCL_InitMembers( null, null );
        }

        public DisplayCursors( IVclContainer container ):
            base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayCursors( IVclContainer container, string property_name ):
            base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayCursors( IVclContainer container, string property_name, DisplayCursors<_TMP_TYPE_> other ):
            base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayCursors( IVclContainer container, System.IntPtr handle ):
            base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayCursors( IVclContainer container, System.IntPtr handle, DisplayCursors<_TMP_TYPE_> other ):
            base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayCursors( System.IntPtr handle ):
            base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Clears the dispatch's references for the handle and disposes the dispatch; nulling the
        /// dispatch keeps repeated calls harmless.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
			IntPtr TempHandle = Get_Own_Handle();
            if( __m_VCL_OnPositionChange.Dispatch != null )
            {
                __m_VCL_OnPositionChange.Dispatch.ClearReff( TempHandle );
                __m_VCL_OnPositionChange.Dispatch.Dispose();
                __m_VCL_OnPositionChange.Dispatch = null;
            }
        }

        #region IDisposable Members
        /// <summary>
        /// The finalizer path does not touch the delegates.
        /// </summary>
        ~DisplayCursors()
        {
            Dispose( false );
        }

        /// <summary>
        /// The dispatch is released only when disposing is true, and before the base disposes its
        /// own state.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
            {
                VCL_Int_ReleaseDelegates();
            }

            base.__INT_Disposed( disposing );
        }
        #endregion
        #endregion
    }
}
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Concrete cursor collection whose items are ScopeCursor objects.
    /// </summary>
    [System.ComponentModel.Editor("ScopeCursorsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class ScopeCursors : Ixvotix.PlotLab.DisplayCursors<Ixvotix.PlotLab.ScopeCursor>
   {
		#region Generated Code
		/// <summary>
		/// Pairs the native class name with this type in TGlobalMap when the type is first used.
		/// </summary>
		static ScopeCursors()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLScopeCursors", "Ixvotix.PlotLab.ScopeCursors" );
		}

		/// <summary>
		/// An empty body whose call forces the static registration to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// The base collection creates ScopeCursor items through these overloads, with or without a
		/// handle, container or source cursor.
		/// </summary>
		protected override Ixvotix.PlotLab.ScopeCursor CreateInstance()
		{
		  return( new Ixvotix.PlotLab.ScopeCursor() );
		}

		protected override Ixvotix.PlotLab.ScopeCursor CreateInstance( System.IntPtr CollectionItem )
		{
		  return( new Ixvotix.PlotLab.ScopeCursor( CollectionItem ) );
		}

		protected override Ixvotix.PlotLab.ScopeCursor CreateInstance( IVclContainer container, string property_name, Ixvotix.PlotLab.ScopeCursor other )
		{
		  return( new Ixvotix.PlotLab.ScopeCursor( container, property_name, other ) );
		}

		protected override Ixvotix.PlotLab.ScopeCursor CreateInstance( IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.ScopeCursor other )
		{
		  return( new Ixvotix.PlotLab.ScopeCursor( container, handle, other ) );
		}

        /// <summary>
        /// Typed indexer so callers get a ScopeCursor without casting.
        /// </summary>
        new public ScopeCursor this[ int index ]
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

		/// <summary>
		/// Typed pass-throughs to the base collection operations.
		/// </summary>
		internal new ScopeCursor IntAdd()
		{
			return (ScopeCursor)base.IntAdd();
		}

		new public void Insert( int index, ScopeCursor value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		new public ScopeCursor Add()
		{
			return (ScopeCursor)base.Add();
		}

		new public void Add( ScopeCursor value )
		{
			  base.Add( value );
		}

		new public void AddRange( ScopeCursor[] value )
		{
			  base.AddRange( value );
		}

		new public void Remove( ScopeCursor value )
		{
			base.Remove( value );
		}

		new public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List for the given cursor reference.
		/// </summary>
		public int IndexOf( ScopeCursor value )
		{
			return( List.IndexOf( value ) );
		}
		#endregion

        #region VCL
        /// <summary>
        /// Each constructor forwards to DisplayCursors, which creates the event dispatch.
        /// </summary>
        public ScopeCursors()
        {
        }

        public ScopeCursors( IVclContainer container ):
            base(container)
        {
        }

        public ScopeCursors( IVclContainer container, string property_name ):
            base(container, property_name)
        {
        }

        public ScopeCursors( IVclContainer container, string property_name, ScopeCursors other ):
            base(container, property_name, other)
        {
        }

        public ScopeCursors( IVclContainer container, System.IntPtr handle ):
            base(container, handle)
        {
        }

        public ScopeCursors( IVclContainer container, System.IntPtr handle, ScopeCursors other ):
            base(container, handle, other)
        {
        }

        public ScopeCursors( System.IntPtr handle ):
            base(handle)
        {
        }
        #endregion
   }
}
