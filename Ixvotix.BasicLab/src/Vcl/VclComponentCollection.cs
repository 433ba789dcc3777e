/*
 * Keeps each component told which collection it belongs to and at what position, and registers the
 * collection with OpenWire.Notification for its whole lifetime. Add and AddRange set the
 * collection before inserting, and OnInsertComplete sets it again with the final list index.
 * Restoring from storage renumbers every item before the base restore runs.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing.Design;

namespace Vcl
{
[System.ComponentModel.Editor("Vcl.VclComponentCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class VclComponentCollection : Vcl.VclBasicPersistentCollection
{
    public VclComponentCollection() : base() { OpenWire.Notification.AddComponentCollection( this );  }
    public VclComponentCollection(IVclContainer container) : base(container){ OpenWire.Notification.AddComponentCollection( this ); }
    public VclComponentCollection(IVclContainer container, string property_name) : base(container, property_name){ OpenWire.Notification.AddComponentCollection( this ); }
    public VclComponentCollection(IVclContainer container, string property_name, VclComponentCollection other) : base(container, property_name, other){ OpenWire.Notification.AddComponentCollection( this ); }
    public VclComponentCollection(IVclContainer container, IntPtr handle) : base(container, handle){ OpenWire.Notification.AddComponentCollection( this ); }
    public VclComponentCollection(IVclContainer container, IntPtr handle, VclComponentCollection other) : base(container, handle, other){ OpenWire.Notification.AddComponentCollection( this ); }
    public VclComponentCollection(IntPtr handle) : base(handle){ OpenWire.Notification.AddComponentCollection( this ); }

    /// <summary>
    /// Runs after every insertion, including Add and AddRange. For example, AddRange of two
    /// components into a list of two first passes (true, 0) and then (false, 2) for the first
    /// component.
    /// </summary>
    protected override void OnInsertComplete(int index, Object value)
    {
        ((IVclComponent)value).SetComponentCollection(this, false, index);
        base.OnInsertComplete(index, value);
    }

    /// <summary>
    /// Each element must implement IVclComponent; the flag true and the position within the array
    /// are passed before the element is added.
    /// </summary>
    public void AddRange(System.ComponentModel.Component[] values)
    {
        for (int i = 0; i < values.Length; ++i)
        {
            ((IVclComponent)values[i]).SetComponentCollection(this, true, i);
            List.Add(values[i]);
        }
    }

    /// <summary>
    /// -1 is passed because the position is not known until OnInsertComplete supplies it.
    /// </summary>
    public void Add(System.ComponentModel.Component value)
    {
        ((IVclComponent)value).SetComponentCollection(this, false, -1);
        List.Add(value);
    }

    public void Remove(System.ComponentModel.Component value)
    {
        List.Remove(value);
    }

    public void Remove(int index)
    {
        List.RemoveAt(index);
    }
    public int IndexOf(System.ComponentModel.Component value)
    {
        return List.IndexOf(value);
    }

    public System.ComponentModel.Component this[int index]
    {
        get
        {
            return (System.ComponentModel.Component)List[index];
        }

        // CollectionBase raises set events rather than insert events for replacement, so this call
        // is the only one that gives the new component its index.
        set
        {
            ((IVclComponent)value).SetComponentCollection(this, false, index);
            List[index] = value;
        }
    }

    /// <summary>
    /// Renumbers items 0, 1, 2 and so on in list order, then runs the base restore.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        int Index = 0;
        foreach (IVclComponent item in this)
        {
            item.SetComponentCollection(this, false, Index);
            ++Index;
        }

        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Unregisters from notification before the base disposal runs.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
	{
		OpenWire.Notification.RemoveComponentCollection( this );
		base.__INT_Disposed( disposing );
	}
};
}
