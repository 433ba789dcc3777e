/*
 * Exposes the native equalizer channel list as a typed .NET collection of
 * GraphicEqualizerChannelItem. The four CreateInstance overrides let the base collection build
 * items from nothing, from a native item pointer, or as copies attached to a container. The public
 * members narrow the base's add, insert, remove and index operations to this item type.
 * ActiveCount is the only value here read straight from the native object.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary ;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using Ixvotix.AudioLab.LocalImports;
using Ixvotix;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Editor("GraphicEqualizerChannelsCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class GraphicEqualizerChannels : VclCollectionProperty<GraphicEqualizerChannelItem>
	{
		static GraphicEqualizerChannels()
		{
			// Maps the native collection class name to this type's full name when the type is
			// first touched.
			TGlobalMap.RegisterVclName("TALGraphicEqualizerChannels", "Ixvotix.AudioLab.GraphicEqualizerChannels");
		}

		public static new void ____ForceInit____() {}

		protected override  GraphicEqualizerChannelItem CreateInstance()
		{
			return new GraphicEqualizerChannelItem();
		}

		/// <summary>
		/// Wraps an item that already exists natively, given only its pointer.
		/// </summary>
		protected override  GraphicEqualizerChannelItem CreateInstance(IntPtr CollectionItem)
		{
			return new GraphicEqualizerChannelItem(CollectionItem);
		}

		/// <summary>
		/// Builds an item owned by container under property_name, initialized from other.
		/// </summary>
		protected override  GraphicEqualizerChannelItem CreateInstance(IVclContainer container, string property_name, GraphicEqualizerChannelItem other)
		{
			return new GraphicEqualizerChannelItem(container, property_name, other);
		}

		protected override  GraphicEqualizerChannelItem CreateInstance(IVclContainer container, IntPtr handle, GraphicEqualizerChannelItem other)
		{
			return new GraphicEqualizerChannelItem(container, handle, other);
		}

		/// <summary>
		/// Hides the base indexer so callers get the typed item; reads and writes still go through
		/// the base's GetItem and SetItem.
		/// </summary>
		public new GraphicEqualizerChannelItem this[int index]
		{
			get { return GetItem(index); }
			set { SetItem(index, value); }
		}


		/// <summary>
		/// Internal only, so outside code adds items through the public Add overloads.
		/// </summary>
		internal new GraphicEqualizerChannelItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert(int index, GraphicEqualizerChannelItem value)
		{
			base.Insert(index, value);
		}

		public override void  Add(int count)
		{
			base.Add(count);
		}

		/// <summary>
		/// Creates one item through the base and returns it so the caller can set its fields.
		/// </summary>
		public new GraphicEqualizerChannelItem Add()
		{
			return base.Add();
		}

		public void Add(GraphicEqualizerChannelItem value)
		{
			base.Add(value);
		}

		public void AddRange(GraphicEqualizerChannelItem[] value)
		{
			base.AddRange(value);
		}

		public void Remove(GraphicEqualizerChannelItem value)
		{
			base.Remove(value);
		}

		public void Remove(int index)
		{
			base.Remove(index);
		}

		public int IndexOf(GraphicEqualizerChannelItem value)
		{
			// Looks value up in the base's List rather than asking the native object.
			return List.IndexOf(value);
		}

		[Description("Returns the count of active channels in the equalizer.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int ActiveCount
		{
			get
			{
				// Queried from the native object on every read, with no cached or pending value to
				// fall back on.
				return Ixvotix.AudioLab.LocalImports.GraphicEqualizerChannels.ALGraphicEqualizer_o_TALGraphicEqualizerChannels_o_GetProperty_o_ActiveCount(Get_Own_Handle());
			}
		}

		public GraphicEqualizerChannels() : base() {}

		public GraphicEqualizerChannels(IVclContainer container) : base(container) {}

		public GraphicEqualizerChannels(IVclContainer container, string property_name) : base(container, property_name) {}

		public GraphicEqualizerChannels(IVclContainer container, string property_name, GraphicEqualizerChannels other) : base(container, property_name, other) {}

		public GraphicEqualizerChannels(IVclContainer container, IntPtr handle) : base(container, handle) {}

		public GraphicEqualizerChannels(IVclContainer container, IntPtr handle, GraphicEqualizerChannels other) : base(container, handle, other) {}

		/// <summary>
		/// Wraps an existing native collection pointer with no owning container.
		/// </summary>
		public GraphicEqualizerChannels(IntPtr handle) : base(handle) {}
	}
}
