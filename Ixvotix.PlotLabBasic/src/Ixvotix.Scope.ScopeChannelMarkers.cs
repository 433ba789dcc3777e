/*
 * Typed collection of ScopeChannelMarker items built on VclCollectionProperty. The CreateInstance
 * overloads tell the base which marker constructor matches each way an item is made: new, from a
 * native item handle, or copied with a container. Indexer, Add, Insert and Remove forward to the
 * base. AddMarkerAt and AddMarkerAtCurrentPos instead ask the native collection to create a marker
 * and wrap the handle it returns.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Ixvotix.PlotLab;


namespace Ixvotix.PlotLab
{
	[Editor("ScopeChannelMarkersCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class ScopeChannelMarkers : VclCollectionProperty<Ixvotix.PlotLab.ScopeChannelMarker>
	{
		static ScopeChannelMarkers()
		{
			// Maps the native collection class name to this .NET type in TGlobalMap.
			TGlobalMap.RegisterVclName("TSLScopeChannelMarkers", "Ixvotix.PlotLab.ScopeChannelMarkers");
		}
		public static new void ____ForceInit____()
		{
		}
		
		protected override Ixvotix.PlotLab.ScopeChannelMarker CreateInstance()
		{
			// The parameterless marker constructor gives the item its own pending storage, so its
			// values are held until a handle exists.
			return new ScopeChannelMarker();
		}
		
		protected override Ixvotix.PlotLab.ScopeChannelMarker CreateInstance(IntPtr CollectionItem)
		{
			// Wraps an existing native item; with no container and no storage, property access on
			// it is native.
			return new ScopeChannelMarker(CollectionItem);
		}
		
		protected override Ixvotix.PlotLab.ScopeChannelMarker CreateInstance(IVclContainer container, string property_name, ScopeChannelMarker other)
		{
			return new ScopeChannelMarker(container, property_name, other);
		}
		
		protected override Ixvotix.PlotLab.ScopeChannelMarker CreateInstance(IVclContainer container, IntPtr handle, ScopeChannelMarker other)
		{
			return new ScopeChannelMarker(container, handle, other);
		}
		
		public Ixvotix.PlotLab.ScopeChannelMarker this[int index]
		{
			get { return GetItem(index); }
			set { SetItem(index, value); }
		}
		
		internal Ixvotix.PlotLab.ScopeChannelMarker IntAdd()
		{
			return base.IntAdd();
		}
		
		public void Insert(int index, ScopeChannelMarker value)
		{
			base.Insert(index, value);
		}
		
		public override void Add(int count)
		{
			base.Add(count);
		}

		public ScopeChannelMarker Add()
		{
			return base.Add();
		}

		public void Add(ScopeChannelMarker value)
		{
			base.Add(value);
		}

		public void AddRange(ScopeChannelMarker[] value)
		{
			base.AddRange(value);
		}

		public void Remove(ScopeChannelMarker value)
		{
			base.Remove(value);
		}

		public void Remove(int index)
		{
			base.Remove(index);
		}

		public int IndexOf(ScopeChannelMarker value)
		{
			// Looks up by object reference through the base's List.
			return base.List.IndexOf(((System.Object)(value)));
		}
		
		/// <summary>
		/// The native call runs on this collection's handle and returns the new marker's handle.
		/// The wrapper is built from that handle alone, so it has no container or pending storage.
		/// XValue is an int here, while Position is a double.
		/// </summary>
		public ScopeChannelMarker AddMarkerAt(int AMarkerGroupIndex, int XValue)
		{
			return new ScopeChannelMarker(Ixvotix.PlotLab.LocalImports.ScopeChannelMarkers.SLScope_o_TSLScopeChannelMarkers_o_Method_o_AddMarkerAt_o_Integer_o_Integer(Get_Own_Handle(), AMarkerGroupIndex, XValue));
		}
		
		public ScopeChannelMarker AddMarkerAtCurrentPos(int AMarkerGroupIndex)
		{
			// Same as AddMarkerAt, with the x position chosen by the native side.
			return new Ixvotix.PlotLab.ScopeChannelMarker(Ixvotix.PlotLab.LocalImports.ScopeChannelMarkers.SLScope_o_TSLScopeChannelMarkers_o_Method_o_AddMarkerAtCurrentPos_o_Integer(Get_Own_Handle(), AMarkerGroupIndex));
		}
		

		public ScopeChannelMarkers() :
				base()
		{
		}
		
		public ScopeChannelMarkers(IVclContainer container) : 
				base(container)
		{
		}
		
		public ScopeChannelMarkers(IVclContainer container, string property_name) : 
				base(container, property_name)
		{
		}
		
		public ScopeChannelMarkers(IVclContainer container, string property_name, ScopeChannelMarkers other) : 
				base(container, property_name, other)
		{
		}
		
		public ScopeChannelMarkers(IVclContainer container, IntPtr handle) : 
				base(container, handle)
		{
		}
		
		public ScopeChannelMarkers(IVclContainer container, IntPtr handle, ScopeChannelMarkers other) : 
				base(container, handle, other)
		{
		}
		
		public ScopeChannelMarkers(IntPtr handle) : 
				base(handle)
		{
		}
	}
}
