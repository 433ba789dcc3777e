/*
 * A typed collection of MultiWaterfallChannel items built on the generic Vcl collection property
 * base. The static constructor maps the VCL class name to this type. The CreateInstance overrides
 * let the base build an item in four ways: empty, around a native item handle, copied from another
 * item inside a container by property name, or copied by handle. The Add, Insert, Remove and
 * indexer members forward to the base with the item type fixed, and IndexOf searches the base
 * List.
 */
using System;
using System.ComponentModel;

using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// The editor is named by an assembly-qualified string, so this assembly needs no compile-time
    /// reference to the design assembly.
    /// </summary>
    [Editor( "MultiWaterfallChannelsCollectionEditor, Ixvotix.PlotLab.Design", typeof( UITypeEditor ) )]
    public class MultiWaterfallChannels : Vcl.VclCollectionProperty<Ixvotix.PlotLab.MultiWaterfallChannel>
    {
    static MultiWaterfallChannels()
    {
		Vcl.TGlobalMap.RegisterVclName( "TPLMultiWaterfallChannels", "Ixvotix.PlotLab.MultiWaterfallChannels" );
    }

    /// <summary>
    /// The body is empty because ModuleInitializer.Run finds this method by reflection and calls
    /// it. Calling any static member runs the static constructor, so the VCL name is registered
    /// before first real use.
    /// </summary>
    public static void ____ForceInit____() {}

    public MultiWaterfallChannel this[int index]
    {
      get { return GetItem(index); }
      set { SetItem( index, value ); }
    }

		#region Access Methods

    protected override Ixvotix.PlotLab.MultiWaterfallChannel CreateInstance()
    {
      return new Ixvotix.PlotLab.MultiWaterfallChannel();
    }

    /// <summary>
    /// Wraps a native collection item that already exists, given by its handle, instead of creating
    /// a new managed-only item.
    /// </summary>
    protected override Ixvotix.PlotLab.MultiWaterfallChannel CreateInstance( nint CollectionItem )
    {
      return new Ixvotix.PlotLab.MultiWaterfallChannel( CollectionItem );
    }

    protected override Ixvotix.PlotLab.MultiWaterfallChannel CreateInstance( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallChannel other ) 
    {
      return new Ixvotix.PlotLab.MultiWaterfallChannel( container, property_name, other );
    }

    protected override Ixvotix.PlotLab.MultiWaterfallChannel CreateInstance( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallChannel other ) 
    {
      return new Ixvotix.PlotLab.MultiWaterfallChannel( container, handle, other );
    }

		/// <summary>
		/// Gives code in this assembly the base IntAdd with the item type already fixed.
		/// </summary>
		internal Ixvotix.PlotLab.MultiWaterfallChannel IntAdd()
		{
			return base.IntAdd();
		}


		public void Insert( int index, Ixvotix.PlotLab.MultiWaterfallChannel value )
		{
			base.Insert( index, value );
		}

    public override void Add( int count )
    {
      base.Add( count );
    }

    public Ixvotix.PlotLab.MultiWaterfallChannel Add()
    {
      return base.Add();
    }

    public void Add( Ixvotix.PlotLab.MultiWaterfallChannel value )
    {
      base.Add( value );
    }

    public void AddRange( Ixvotix.PlotLab.MultiWaterfallChannel[] value )
    {
      base.AddRange( value );
    }

	    public void Remove( Ixvotix.PlotLab.MultiWaterfallChannel value )
	    {
	      base.Remove( value );
	    }

	    public void Remove( int index )
	    {
	      base.Remove( index );
	    }

      public int IndexOf( Ixvotix.PlotLab.MultiWaterfallChannel value )
      {
        return List.IndexOf( value );
      }
	    #endregion

    /// <summary>
    /// The constructors mirror the base ones: standalone, owned by a container (optionally under a
    /// property name), bound to a native handle, or copied from another collection.
    /// </summary>
    public MultiWaterfallChannels()
    	: base()
    {
    }
    
    public MultiWaterfallChannels(Vcl.IVclContainer container )
    : base( container )
    {
    }

    public MultiWaterfallChannels( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    }

    public MultiWaterfallChannels( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallChannels other )
    : base( container, property_name, other )
    {
    }
    
    public MultiWaterfallChannels(Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
    }
    
    public MultiWaterfallChannels(Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallChannels other ) 
    	: base( container, handle, other )
    {
    }
	
    public MultiWaterfallChannels(nint handle ) 
    	: base( handle )
    {
    }
	
    } // Class Ixvotix.PlotLab.MultiWaterfallChannels

} // Namespace Ixvotix.PlotLab
