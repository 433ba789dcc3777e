/*
 * A typed collection of scope text labels built on the generic DisplayTextLabels base. It
 * overrides the base's factory methods so that every item the collection creates is a
 * ScopeTextLabel, whether created fresh, wrapped around an existing native handle, or copied from
 * another label. The indexer, add, insert and remove members only forward to the base
 * implementation under ScopeTextLabel-typed signatures. A static constructor registers the native
 * collection class name against this type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	[Editor("ScopeTextLabelsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	public class ScopeTextLabels : DisplayTextLabels<ScopeTextLabel>
	{
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Runs once per type and registers the native collection name.
		/// </summary>
		static ScopeTextLabels()
		{
            Vcl.TGlobalMap.RegisterVclName("TSLScopeTextLabels", "Ixvotix.PlotLab.ScopeTextLabels");
		}

		/// <summary>
		/// Factory overrides: the base class calls these to create items of the right type.
		/// </summary>
		protected override ScopeTextLabel CreateInstance()
		{
			return new ScopeTextLabel();
		}

		protected override ScopeTextLabel CreateInstance(IntPtr CollectionItem)
		{
			// Wraps an item that already exists in the native collection, identified by its
			// handle.
			return new ScopeTextLabel(CollectionItem);
		}

		protected override ScopeTextLabel CreateInstance(Vcl.IVclContainer container, string property_name, ScopeTextLabel other)
		{
			return new ScopeTextLabel(container, property_name, other);
		}

		protected override ScopeTextLabel CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, ScopeTextLabel other)
		{
			return new ScopeTextLabel(container, handle, other);
		}


        /// <summary>
        /// Hides the base indexer to return and accept ScopeTextLabel directly.
        /// </summary>
        public new ScopeTextLabel this[int index]
        {
            get 
            {
                return base.GetItem(index);
            }

            set
            {
                base.SetItem(index, value);
            }
        }

        /// <summary>
        /// Hidden from outside the assembly; returns the newly created item from the base.
        /// </summary>
        internal new ScopeTextLabel IntAdd() { return base.IntAdd(); }
        public new void Insert(int index, ScopeTextLabel value) { base.Insert( index, value ); }
        public override void Add(int count) { base.Add( count ); }
        public new ScopeTextLabel Add() { return base.Add(); }
        public void Add( ScopeTextLabel value ) { base.Add( value ); }
        public void AddRange( ScopeTextLabel[] value ) { base.AddRange( value ); }
        public void Remove( ScopeTextLabel value ) { base.Remove( value ); }
        public new void Remove( int index ) { base.Remove( index ); }
        /// <summary>
        /// Searches the base's underlying List, so it matches on that list's equality rules for the
        /// given instance.
        /// </summary>
        public int IndexOf( ScopeTextLabel value ) { return base.List.IndexOf(value); }

		public ScopeTextLabels() : base()
		{
		}

		public ScopeTextLabels(Vcl.IVclContainer container) : base(container)
		{
		}

		public ScopeTextLabels(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public ScopeTextLabels(Vcl.IVclContainer container, string property_name, ScopeTextLabels other) : base(container, property_name, other)
		{
		}

		public ScopeTextLabels(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
		}

		public ScopeTextLabels(Vcl.IVclContainer container, System.IntPtr handle, ScopeTextLabels other) : base(container, handle, other)
		{
		}

		public ScopeTextLabels(System.IntPtr handle) : base(handle)
		{
		}
	}
}
