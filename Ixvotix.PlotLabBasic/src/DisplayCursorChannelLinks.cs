/*
 * Gives the generic channel-link collection a typed surface for cursor channel links. The static
 * constructor registers, in TGlobalMap, a native class name paired with this type's full name, and
 * the empty ____ForceInit____ lets callers trigger that registration early. The base builds items
 * through the CreateInstance overloads, and the indexer and list members forward to base
 * operations while taking and returning DisplayCursorChannelLink.
 */
using System;
using System.ComponentModel;
using Vcl;

using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Because the editor type is named by a string, this assembly needs no compile-time reference
	/// to the design assembly.
	/// </summary>
	[Editor("DisplayCursorChannelLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	public class DisplayCursorChannelLinks : DisplayElementChannelLinks<DisplayCursorChannelLink>
	{
		/// <summary>
		/// Runs once, before the type's first use, so the name pairing exists before any instance
		/// is made.
		/// </summary>
		static DisplayCursorChannelLinks()
		{
			TGlobalMap.RegisterVclName("TSLDisplayCursorChannelLinks", "Ixvotix.PlotLab.DisplayCursorChannelLinks");
		}
		/// <summary>
		/// Calling this empty method is enough to make the runtime run the static constructor.
		/// </summary>
		public static void ____ForceInit____() {} // Force the Class Initialization

		/// <summary>
		/// The CreateInstance overloads are factories for the base: a blank item, a wrapper over an
		/// existing native item pointer, or copies bound to a container by property name or by
		/// handle.
		/// </summary>
		protected override DisplayCursorChannelLink CreateInstance() { return new DisplayCursorChannelLink(); }
		protected override DisplayCursorChannelLink CreateInstance( IntPtr CollectionItem ) { return new DisplayCursorChannelLink( CollectionItem ); }
		protected override DisplayCursorChannelLink CreateInstance(IVclContainer container, string property_name, DisplayCursorChannelLink other) { return new DisplayCursorChannelLink(container, property_name, other); }
		protected override DisplayCursorChannelLink CreateInstance(IVclContainer container, IntPtr handle, DisplayCursorChannelLink other) { return new DisplayCursorChannelLink(container, handle, other); }

		/// <summary>
		/// Declared with new to hide the base indexer, so callers get the typed item without a
		/// cast.
		/// </summary>
		public new DisplayCursorChannelLink this[int index]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value);
			}
		}

		internal new DisplayCursorChannelLink IntAdd()
		{
			return base.IntAdd();
		}

		public new void Insert(int index, DisplayCursorChannelLink value)
		{
			base.Insert(index, value);
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DisplayCursorChannelLink Add()
		{
			return base.Add();
		}

		public void Add( DisplayCursorChannelLink value )
		{
			base.Add( value );
		}


		public void AddRange( DisplayCursorChannelLink[] value )
		{
			base.AddRange( value );
		}


		public void Remove( DisplayCursorChannelLink value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List directly rather than going through a base method.
		/// </summary>
		public int IndexOf( DisplayCursorChannelLink value )
		{
			return List.IndexOf( value );
		}

		public DisplayCursorChannelLinks() {}
		public DisplayCursorChannelLinks( IVclContainer container ) : base(container) {}
		public DisplayCursorChannelLinks( IVclContainer container, String property_name ) : base( container, property_name ) {}
		public DisplayCursorChannelLinks( IVclContainer container, String property_name, DisplayCursorChannelLinks other ) : base( container, property_name, other ) {}

		public DisplayCursorChannelLinks( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public DisplayCursorChannelLinks( IVclContainer container, IntPtr handle, DisplayCursorChannelLinks other ) : base( container, handle, other ) {}

		public DisplayCursorChannelLinks( IntPtr handle ) : base( handle ) {}
	}
}
