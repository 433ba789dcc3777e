/*
 * Provides a typed collection of ASFPublishingPoint items on top of VclCollectionProperty. Every
 * public member forwards to the base collection. The four CreateInstance overrides let the base
 * build items of this exact type for each case it handles: a fresh item, a wrap around a native
 * collection item pointer, or a copy of another item placed under a container by property name or
 * by handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.AudioLab
{
[Editor("ASFPublishingPointsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
public class ASFPublishingPoints : VclCollectionProperty<ASFPublishingPoint>
{
/// <summary>
/// Runs once, before the type is first used, and maps the native class name to this managed type in
/// TGlobalMap.
/// </summary>
static ASFPublishingPoints()
{
TGlobalMap.RegisterVclName("TMLASFPublishingPoints", "Ixvotix.AudioLab.ASFPublishingPoints");
}
/// <summary>
/// The body is empty on purpose: calling it is enough to trigger the static constructor and so the
/// name registration.
/// </summary>
public static void ____ForceInit____()
{
}
protected override ASFPublishingPoint CreateInstance() { return new ASFPublishingPoint(); }
protected override ASFPublishingPoint CreateInstance(IntPtr CollectionItem) { return new ASFPublishingPoint(CollectionItem); }
protected override ASFPublishingPoint CreateInstance(IVclContainer container, string property_name, ASFPublishingPoint other) { return new ASFPublishingPoint(container, property_name, other); }
protected override ASFPublishingPoint CreateInstance(IVclContainer container, IntPtr handle, ASFPublishingPoint other) { return new ASFPublishingPoint(container, handle, other); }
/// <summary>
/// Reads and writes go through GetItem and SetItem, so the base class decides how an index reaches
/// the underlying item.
/// </summary>
public ASFPublishingPoint this[int index] { get { return GetItem(index); } set { SetItem(index, value); } }
internal ASFPublishingPoint IntAdd() { return base.IntAdd(); }
public new void Insert(int index, ASFPublishingPoint value) { base.Insert(index, value); }
public override void Add(int count) { base.Add(count); }
public new ASFPublishingPoint Add() { return base.Add(); }
public new void Add(ASFPublishingPoint value) { base.Add(value); }
public new void AddRange(ASFPublishingPoint[] value) { base.AddRange(value); }
public new void Remove(ASFPublishingPoint value) { base.Remove(value); }
public new void Remove(int index) { base.Remove(index); }
/// <summary>
/// Looks the item up in the base class's List rather than through GetItem.
/// </summary>
public int IndexOf(ASFPublishingPoint value) { return List.IndexOf( value ); }
public ASFPublishingPoints() { }
public ASFPublishingPoints(IVclContainer container) : base(container) { }
public ASFPublishingPoints(IVclContainer container, string property_name) : base(container, property_name) { }
public ASFPublishingPoints(IVclContainer container, string property_name, ASFPublishingPoints other) : base(container, property_name, other) { }
public ASFPublishingPoints(IVclContainer container, IntPtr handle) : base(container, handle) { }
public ASFPublishingPoints(IVclContainer container, IntPtr handle, ASFPublishingPoints other) : base(container, handle, other) { }
public ASFPublishingPoints(IntPtr handle) : base(handle) { }
}
}
