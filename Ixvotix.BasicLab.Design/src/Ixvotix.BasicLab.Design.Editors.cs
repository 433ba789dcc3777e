/*
 * The editors that the core's attributes name in this assembly: the collection editors, in the
 * global namespace as their attribute strings name them, and the OpenWire pin editors, which hand
 * the edit to the native editor of the pin property.
 */
using System;
using Vcl;

public class CaptionCollectionCollectionEditor : VCLCustomCollectionEditor<Ixvotix.BasicLab.CaptionCollection, Ixvotix.BasicLab.CaptionCollectionItem>
{
    public CaptionCollectionCollectionEditor( Type type ) : base( type )
    {
    }
}
public class CollectionPointsCollectionEditor : VCLCustomCollectionEditor<Ixvotix.BasicLab.CollectionPoints, Ixvotix.BasicLab.CollectionPoint>
{
    public CollectionPointsCollectionEditor( Type type ) : base( type )
    {
    }
}
public class ColorItemsCollectionEditor : VCLCustomCollectionEditor<Ixvotix.BasicLab.ColorItems, Ixvotix.BasicLab.ColorItem>
{
    public ColorItemsCollectionEditor( Type type ) : base( type )
    {
    }
}
public class GPColorItemsCollectionEditor : VCLCustomCollectionEditor<Ixvotix.BasicLab.GPColorItems, Ixvotix.BasicLab.GPColorItem>
{
    public GPColorItemsCollectionEditor( Type type ) : base( type )
    {
    }
}
public class GPPenCollectionCollectionEditor : VCLCustomCollectionEditor<Ixvotix.SignalLab.GPPenCollection, Ixvotix.SignalLab.GPPenCollectionItem>
{
    public GPPenCollectionCollectionEditor( Type type ) : base( type )
    {
    }
}
public class LayerCollectionCollectionEditor : VCLCustomCollectionEditor<Ixvotix.BasicLab.LayerCollection, Ixvotix.BasicLab.LayerCollectionItem>
{
    public LayerCollectionCollectionEditor( Type type ) : base( type )
    {
    }
}

namespace OpenWire
{
    public class VCLStatePinEditor : VclPropertyEditor
    {
    }
    public class VCLMultiSinkPinEditor : VclPropertyEditor
    {
    }
    public class VCLPinListOwnerEditor : VclPropertyEditor
    {
    }
}
