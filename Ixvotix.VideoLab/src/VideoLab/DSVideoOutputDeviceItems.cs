/*
 * Typed collection of video output device items built on VclCollectionProperty. The CreateInstance
 * overrides supply a DSVideoOutputDeviceItem for each way the base can make an item: empty, around
 * a native item handle, or as a copy bound to a container by property name or by handle. The other
 * members only narrow the base operations to this item type, so callers get typed items without
 * casting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.AudioLab.LocalImports;
using Ixvotix.AudioLab;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
  /// <summary>
  /// Points design-time editing of this collection at a collection editor type in a separate design
  /// assembly, resolved by name.
  /// </summary>
  [Editor("DSVideoOutputDeviceItemsCollectionEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
  public class DSVideoOutputDeviceItems : VclCollectionProperty<DSVideoOutputDeviceItem>
  {
    static DSVideoOutputDeviceItems()
    {
      TGlobalMap.RegisterVclName("TDSVideoOutputDeviceItems", "Ixvotix.VideoLab.DSVideoOutputDeviceItems");
    }
    
    public static void ____ForceInit____()
    {
    }
    
    protected override DSVideoOutputDeviceItem CreateInstance()
    {
      return new DSVideoOutputDeviceItem();
    }
    
    protected override DSVideoOutputDeviceItem CreateInstance(IntPtr CollectionItem)
    {
      return new DSVideoOutputDeviceItem(CollectionItem);
    }
    
    protected override DSVideoOutputDeviceItem CreateInstance(IVclContainer container, String property_name, DSVideoOutputDeviceItem other)
    {
      return new DSVideoOutputDeviceItem(container, property_name, other);
    }
    
    protected override DSVideoOutputDeviceItem CreateInstance(IVclContainer container, IntPtr handle, DSVideoOutputDeviceItem other)
    {
      return new DSVideoOutputDeviceItem(container, handle, other);
    }
    
    /// <summary>
    /// Hides the base indexer with one typed to the item class; reads go through GetItem and writes
    /// go through SetItem.
    /// </summary>
    public new DSVideoOutputDeviceItem this[int index]
    {
      get { return GetItem(index); }
      set { SetItem(index, value); }
    }
    
    /// <summary>
    /// Internal, so only code within this assembly can reach it; the item the base hands back is
    /// returned unchanged.
    /// </summary>
    internal DSVideoOutputDeviceItem IntAdd()
    {
      return base.IntAdd();
    }
    
    public void Insert(int index, DSVideoOutputDeviceItem value)
    {
      base.Insert(index, value);
    }
    
    public override void Add(int count)
    {
      base.Add(count);
    }
    
    public DSVideoOutputDeviceItem Add()
    {
      return base.Add();
    }
    
    public void Add(DSVideoOutputDeviceItem value)
    {
      base.Add(value);
    }
    
    public void AddRange(DSVideoOutputDeviceItem[] value)
    {
      base.AddRange(value);
    }
    
    public void Remove(DSVideoOutputDeviceItem value)
    {
      base.Remove(value);
    }
    
    public void Remove(int index)
    {
      base.Remove(index);
    }
    
    /// <summary>
    /// Searches the base List directly instead of going through a base method.
    /// </summary>
    public int IndexOf(DSVideoOutputDeviceItem value)
    {
      return List.IndexOf(value);
    }
    
    public DSVideoOutputDeviceItems()
    {
    }
    
    public DSVideoOutputDeviceItems(IVclContainer container) : base(container)
    {
    }
    
    public DSVideoOutputDeviceItems(IVclContainer container, String property_name) : base(container, property_name)
    {
    }
    
    /// <summary>
    /// The cast selects the base constructor that copies from another collection.
    /// </summary>
    public DSVideoOutputDeviceItems(IVclContainer container, String property_name, DSVideoOutputDeviceItems other) : base(container, property_name, (VclCollectionProperty<DSVideoOutputDeviceItem>)(other))
    {
    }
    
    public DSVideoOutputDeviceItems(IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }
    
    public DSVideoOutputDeviceItems(IVclContainer container, IntPtr handle, DSVideoOutputDeviceItems other) : base(container, handle, (VclCollectionProperty<DSVideoOutputDeviceItem>)(other))
    {
    }
    
    public DSVideoOutputDeviceItems(IntPtr handle) : base(handle)
    {
    }
  }
}
