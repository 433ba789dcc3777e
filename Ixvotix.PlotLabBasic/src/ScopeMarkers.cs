/*
 * Typed collection of scope markers, used as a marker group's Markers property. It registers its
 * native class name and supplies the four factory overrides the generic marker base calls to build
 * elements. It also adds typed forwarding members so callers avoid casts. All real work happens in
 * the base classes; the constructors only choose which base constructor runs.
 */
namespace Ixvotix.PlotLab
{
    using Vcl;
    using System;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Drawing2D;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing.Design;
	
    using Ixvotix.PlotLab.LocalImports;
    using Ixvotix;
        
    [ Editor( "ScopeMarkersCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor )) ]
    public class ScopeMarkers : DisplayMarkers<ScopeMarker>
    {
        static ScopeMarkers()
        {
            TGlobalMap.RegisterVclName( "TSLScopeMarkers", "Ixvotix.PlotLab.ScopeMarkers");
        }
        public static new void ____ForceInit____() {}
        /// <summary>
        /// Builds a detached marker for Add and similar calls.
        /// </summary>
        protected override ScopeMarker CreateInstance()
        {
            return new ScopeMarker();
        }
        
        /// <summary>
        /// Wraps an existing native item handle when items come from the native side.
        /// </summary>
        protected override ScopeMarker CreateInstance( System.IntPtr CollectionItem )
        {
            return new ScopeMarker( CollectionItem );
        }
        
        /// <summary>
        /// Copying variant, used when a whole collection is copied from another.
        /// </summary>
        protected override ScopeMarker CreateInstance( IVclContainer container, string property_name, ScopeMarker other )
        {
            return new ScopeMarker( container, property_name, other );
        }
        
        protected override ScopeMarker CreateInstance( IVclContainer container, System.IntPtr handle, ScopeMarker other )
        {
            return new ScopeMarker( container, handle, other );
        }
        
		/// <summary>
		/// Typed access through the base GetItem and SetItem.
		/// </summary>
		public  ScopeMarker this[int index]
        {
            get { return GetItem(index); }
            set { SetItem( index, value ); }
        }
        
        internal ScopeMarker IntAdd()
        {
            return base.IntAdd();
        }
        
        public void Insert(int index, ScopeMarker value)
        {
            base.Insert( index, value );
        }
        
        public override void Add( int count )
        {
            base.Add( count );
        }
        
        public ScopeMarker Add()
        {
            return base.Add();
        }
        
        public void Add(ScopeMarker value)
        {
            base.Add( value );
        }
        
        public void AddRange(ScopeMarker[] value)
        {
            base.AddRange( value );
        }
        
        public void Remove(ScopeMarker value)
        {
            base.Remove( value );
        }
        
        public void Remove( int index )
        {
            base.Remove( index );
        }
        
        public int IndexOf(ScopeMarker value)
        {
            return List.IndexOf(value);
        }

		/// <summary>
		/// Empty body; the base parameterless constructor does all setup.
		/// </summary>
		public ScopeMarkers()
		{
		}
		
	    public ScopeMarkers( IVclContainer container ) : base( container ) {}
		
		public ScopeMarkers( IVclContainer container, string property_name ) : base( container, property_name ) {}
	    
		/// <summary>
		/// ScopeMarkerGroup uses this form with itself as container and "Markers" as the property
		/// name; the copying from other happens in the base constructor.
		/// </summary>
		public ScopeMarkers( IVclContainer container, string property_name, ScopeMarkers other ) : base( container, property_name, (DisplayMarkers<ScopeMarker>)other ) {}
	    
		public ScopeMarkers( IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
	    
		public ScopeMarkers( IVclContainer container, System.IntPtr handle, ScopeMarkers other ) : base( container, handle, (DisplayMarkers<ScopeMarker>)other ) {}
	    
		public ScopeMarkers( System.IntPtr handle ) : base( handle ) {}
	}
}
