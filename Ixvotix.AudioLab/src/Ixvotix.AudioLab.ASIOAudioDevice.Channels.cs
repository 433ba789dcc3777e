/*
 * Typed collection wrappers for the input and output channel lists of an ASIO audio device, each a
 * thin layer over Vcl.VclCollectionProperty that fixes the item type. The two classes are built
 * the same way. A static constructor registers the native class name against the managed type
 * name. The CreateInstance overrides give the base class items of the right concrete type, and the
 * public members forward to the base with typed signatures. The constructors choose how a
 * collection is bound: to nothing, to a container and property name, or to a native handle,
 * optionally with another collection passed along.
 */
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// ASIO Input Channels
	/// </summary>
	[System.ComponentModel.Editor("ASIOInputChannelsCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class ASIOInputChannels : Vcl.VclCollectionProperty< ASIOInputChannelItem >
	{
		/// <summary>
		/// Runs once, before the first use of any member of this type, so the name mapping is in
		/// place before any instance of this collection exists.
		/// </summary>
		static ASIOInputChannels()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOInputChannels", "Ixvotix.AudioLab.ASIOInputChannels");
		}

		/// <summary>
		/// Don't call to prevent initialization
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each CreateInstance overload passes its arguments unchanged to the matching
		/// ASIOInputChannelItem constructor. Items the base class builds are therefore of this
		/// concrete type, whether created empty, wrapped around a native item pointer, or bound to
		/// a container by property name or by handle together with another item.
		/// </summary>
		protected override ASIOInputChannelItem CreateInstance()
		{
			return new ASIOInputChannelItem();
		}

		protected override ASIOInputChannelItem CreateInstance(System.IntPtr CollectionItem)
		{
			return new ASIOInputChannelItem(CollectionItem);
		}

		protected override ASIOInputChannelItem CreateInstance(Vcl.IVclContainer container, string property_name, ASIOInputChannelItem other)
		{
			return new ASIOInputChannelItem(container, property_name, other);
		}

		protected override ASIOInputChannelItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, ASIOInputChannelItem other)
		{
			return new ASIOInputChannelItem(container, handle,  other);
		}

		/// <summary>
		/// Hides the base indexer with one typed to ASIOInputChannelItem; reads go through the base
		/// GetItem and writes through SetItem.
		/// </summary>
		public new ASIOInputChannelItem this[int index] { get { return base.GetItem( index ); } set { base.SetItem( index, value ); } }

		/// <summary>
		/// Gives code inside this assembly, but not outside it, the base IntAdd with a typed
		/// result.
		/// </summary>
		internal ASIOInputChannelItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, ASIOInputChannelItem value )
		{
			base.Insert ( index, value );
		}

		/// <summary>
		/// Overrides the count-based Add only to pass the count unchanged to the base.
		/// </summary>
		public override void Add( int count )
		{
			base.Add ( count );
		}

		/// <summary>
		/// The typed Add, Insert, AddRange and Remove overloads below add no checks of their own,
		/// so empty, null or out-of-range arguments are handled entirely by the base collection.
		/// </summary>
		public ASIOInputChannelItem Add()
		{
			return base.Add();
		}

		public void Add( ASIOInputChannelItem value )
		{
			base.Add ( value );
		}

		public void AddRange( ASIOInputChannelItem[] value )
		{
			base.AddRange ( value );
		}

		public void Remove( ASIOInputChannelItem value )
		{
			base.Remove ( value );
		}

		public void Remove( int index )
		{
			base.Remove ( index );
		}

		public int IndexOf( ASIOInputChannelItem value )	// Required by the Collection Editor
		{
			return base.List.IndexOf( value );
		}

		/// <summary>
		/// The parameterless constructor leaves the collection unbound; the others bind it to a
		/// container, a property name, a native handle or a mix of these, and the forms taking
		/// another ASIOInputChannels pass it to the base as well.
		/// </summary>
		public ASIOInputChannels() : base() {}
		public ASIOInputChannels( Vcl.IVclContainer container ) : base( container ) { }
		public ASIOInputChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { }
		public ASIOInputChannels( Vcl.IVclContainer container, string property_name, ASIOInputChannels other ) : base( container, property_name, other ) { }
		public ASIOInputChannels( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { }
		public ASIOInputChannels( Vcl.IVclContainer container, System.IntPtr handle, ASIOInputChannels other ) : base( container, handle, other ) { }
		public ASIOInputChannels( System.IntPtr handle ) : base( handle ) { }
	}

	/// <summary>
	/// ASIO Output Channels
	/// </summary>
	[System.ComponentModel.Editor("ASIOOutputChannelsCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class ASIOOutputChannels : Vcl.VclCollectionProperty< ASIOOutputChannelItem >
	{
		/// <summary>
		/// Same registration as the input collection, for the output class name; the members below
		/// mirror ASIOInputChannels with ASIOOutputChannelItem as the item type.
		/// </summary>
		static ASIOOutputChannels()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOOutputChannels", "Ixvotix.AudioLab.ASIOOutputChannels");
		}

		/// <summary>
		/// Don't call to prevent initialization
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each overload builds an ASIOOutputChannelItem from the same arguments, so the output
		/// collection never holds input items.
		/// </summary>
		protected override ASIOOutputChannelItem CreateInstance()
		{
			return new ASIOOutputChannelItem();
		}

		protected override ASIOOutputChannelItem CreateInstance(System.IntPtr CollectionItem)
		{
			return new ASIOOutputChannelItem(CollectionItem);
		}

		protected override ASIOOutputChannelItem CreateInstance(Vcl.IVclContainer container, string property_name, ASIOOutputChannelItem other)
		{
			return new ASIOOutputChannelItem(container, property_name, other);
		}

		protected override ASIOOutputChannelItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, ASIOOutputChannelItem other)
		{
			return new ASIOOutputChannelItem(container, handle,  other);
		}

		public new ASIOOutputChannelItem this[int index] { get { return base.GetItem( index ); } set { base.SetItem( index, value ); } }

		internal ASIOOutputChannelItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, ASIOOutputChannelItem value )
		{
			base.Insert ( index, value );
		}

		public override void Add( int count )
		{
			base.Add ( count );
		}

		public ASIOOutputChannelItem Add()
		{
			return base.Add();
		}

		public void Add( ASIOOutputChannelItem value )
		{
			base.Add ( value );
		}

		public void AddRange( ASIOOutputChannelItem[] value )
		{
			base.AddRange ( value );
		}

		public void Remove( ASIOOutputChannelItem value )
		{
			base.Remove ( value );
		}

		public void Remove( int index )
		{
			base.Remove ( index );
		}

		public int IndexOf( ASIOOutputChannelItem value )	// Required by the Collection Editor
		{
			return base.List.IndexOf( value );
		}

		/// <summary>
		/// Constructor set identical to ASIOInputChannels, with an ASIOOutputChannels as the other
		/// collection.
		/// </summary>
		public ASIOOutputChannels() : base() {}
		public ASIOOutputChannels( Vcl.IVclContainer container ) : base( container ) { }
		public ASIOOutputChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { }
		public ASIOOutputChannels( Vcl.IVclContainer container, string property_name, ASIOOutputChannels other ) : base( container, property_name, other ) { }
		public ASIOOutputChannels( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { }
		public ASIOOutputChannels( Vcl.IVclContainer container, System.IntPtr handle, ASIOOutputChannels other ) : base( container, handle, other ) { }
		public ASIOOutputChannels( System.IntPtr handle ) : base( handle ) { }
	}
}
