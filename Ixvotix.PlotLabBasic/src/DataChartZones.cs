namespace Ixvotix.PlotLab
{
/// <summary>
/// Data Chart Zones.
/// </summary>
    [System.ComponentModel.Editor( "DataChartZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public class DataChartZones : BasicDisplayZones<DataChartZone>
	{
		/// <summary>
		/// Maps the native class name to this .NET type so objects coming from the native engine
		/// can be wrapped as DataChartZones.
		/// </summary>
		static DataChartZones()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDataChartZones", "Ixvotix.PlotLab.DataChartZones" );
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor to run, so the name mapping
		/// exists before any native object needs it.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The generic base builds items only through these factory overrides, so each one must
		/// return a DataChartZone and no base type.
		/// </summary>
		protected override DataChartZone CreateInstance( )
		{
			return new DataChartZone();
		}

		/// <summary>
		/// Wraps an item that already exists in the native collection, given by its handle.
		/// </summary>
		protected override DataChartZone CreateInstance( System.IntPtr CollectionItem )
		{
			return new DataChartZone( CollectionItem );
		}

		protected override DataChartZone CreateInstance( Vcl.IVclContainer container, string property_name, DataChartZone other )
		{
			return new DataChartZone( container, property_name, other );
		}

		protected override DataChartZone CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, DataChartZone other )
		{
			return new DataChartZone( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer so callers get a DataChartZone without a cast; reads and writes
		/// still go through the base.
		/// </summary>
		public new DataChartZone this[ int index ] 
		{ 
			get { return base.GetItem( index ); }
			set { base.SetItem( index, value); }
		}

		/// <summary>
		/// Internal on purpose, so outside code adds items only through the public Add overloads.
		/// </summary>
		internal new DataChartZone IntAdd()
		{
			return base.IntAdd();
		}

/// <summary>
/// Inserts an item in the collection at the specified index.
/// </summary>
/// <param name="index">The zero-based index at which value should be inserted. </param>
/// <param name="value">An element of the collection.</param>
		public new void Insert( int index, DataChartZone value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DataChartZone Add()
		{
			return base.Add();
		}

/// <summary>
/// Appends an item of the collection to the end of this list.
/// </summary>
/// <param name="value">An item of the collection. This can be null.
/// </param>
		public  void Add( DataChartZone value )
		{
			base.Add( value );
		}

/// <summary>
/// Copies the elements of the specified array to the end of the collection.
/// </summary>
/// <param name="value">An array of type DataChartZone containing the items to append
/// to the end of the collection.The array itself can not be null,
/// but it can contain elements that are null.
/// </param>
		public void AddRange( DataChartZone[] value )
		{
			base.AddRange( value );
		}

/// <summary>
/// Removes the item specified to be deleted from the collection.
/// </summary>
/// <param name="value">Item to delete from the collection.</param>
		public  void Remove( DataChartZone value )
		{
			base.Remove( value );
		}

/// <summary>
/// Removes the item specified to be deleted from the collection.
/// </summary>
/// <param name="index">Specifies the index of the item in the collection that will be deleted </param>
		public  void Remove(int index)
		{
			base.Remove(index);
		}

		/// <summary>
		/// Looks in the managed List only, so it finds an item only by the same wrapper reference
		/// that was added.
		/// </summary>
		public  int IndexOf( DataChartZone value )
		{
			return List.IndexOf( value );
		}

		public DataChartZones()
		{
		}

		public DataChartZones(Vcl.IVclContainer container)
			: base( container)
		{
		}

		public DataChartZones(Vcl.IVclContainer container, string property_name)
			: base( container, property_name)
		{
		}

		public DataChartZones(Vcl.IVclContainer container, string property_name, DataChartZones other)
			: base( container, property_name, other)
		{
		}

		public DataChartZones(Vcl.IVclContainer container, System.IntPtr handle)
			: base( container, handle)
		{
		}

		public DataChartZones(Vcl.IVclContainer container, System.IntPtr handle, DataChartZones other)
			: base( container, handle, other)
		{
		}

		public DataChartZones(System.IntPtr handle)
			: base( handle)
		{
		}
	}
}
