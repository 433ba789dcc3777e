/*
 * Provides a typed collection of DisplayTextLabel items on top of OptionalDisplayCollection. The
 * three CreateInstance overrides build a new item: a default one, one from an int, or a copy of
 * another label bound to a container and property name. Most other members hide or wrap base
 * members with DisplayTextLabel signatures and pass straight to the base, so the base keeps all
 * the storage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using Ixvotix.Design;

namespace Ixvotix.PlotLab
{
	[Editor( "DisplayTextLabelsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
	public class DisplayTextLabels : OptionalDisplayCollection<DisplayTextLabel>
	{
		protected override DisplayTextLabel CreateInstance()
		{
			return new DisplayTextLabel();
		}

    	protected override DisplayTextLabel CreateInstance( int CollectionItem )
		{
			return new DisplayTextLabel( CollectionItem );
		}

    	protected override DisplayTextLabel CreateInstance( Vcl.IVclContainer container, string property_name, DisplayTextLabel other )
		{
			return new DisplayTextLabel( container, property_name, other );
		}

        /// <summary>
        /// Hides the base indexer so that reads and writes are typed as DisplayTextLabel. Both go
        /// through GetItem and SetItem rather than indexing List directly.
        /// </summary>
        public new DisplayTextLabel this[ int index ]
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

        internal new DisplayTextLabel IntAdd()
        {
            return base.IntAdd();
        }

        public new void Insert( int index, DisplayTextLabel value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

		public new DisplayTextLabel Add()
		{
			return base.Add();
		}

        public void Add( DisplayTextLabel value )
        {
            base.Add( value );
        }

        public void AddRange( DisplayTextLabel[] value )
        {
            base.AddRange( value );
        }

        public void Remove(DisplayTextLabel value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches the underlying List directly, so equality follows that list's IndexOf and not
        /// any base collection method.
        /// </summary>
        public int IndexOf(DisplayTextLabel value)
        {
            return this.List.IndexOf(value);
        }

        public DisplayTextLabels()
        {
        }

        public DisplayTextLabels( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DisplayTextLabels( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        /// <summary>
        /// The explicit upcast passes other as the base collection type, which selects the base
        /// constructor overload that takes an existing collection to copy.
        /// </summary>
        public DisplayTextLabels( Vcl.IVclContainer container, string property_name, DisplayTextLabels other )
            : base( container, property_name, (OptionalDisplayCollection<DisplayTextLabel>)other )
        {
        }

        public DisplayTextLabels( Vcl.IVclContainer container, int handle ) : base( container, handle )
        {
        }

        public DisplayTextLabels( Vcl.IVclContainer container, int handle, DisplayTextLabels other )
            : base( container, handle, (OptionalDisplayCollection<DisplayTextLabel>)other )
        {
        }

        public DisplayTextLabels( int handle ) : base( handle )
        {
        }
	}
}
