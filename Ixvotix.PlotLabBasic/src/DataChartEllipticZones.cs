namespace Ixvotix.PlotLab
{
/// <summary>
/// Data Chart Elliptic Zones.
/// </summary>
    [System.ComponentModel.Editor( "DataChartEllipticZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public class DataChartEllipticZones : BasicDisplayZones<DataChartEllipticZone>
	{
		/// <summary>
		/// Maps the native collection name to this type so the engine's collections of elliptic
		/// zones are wrapped as this class.
		/// </summary>
		static DataChartEllipticZones()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDataChartEllipticZones", "Ixvotix.PlotLab.DataChartEllipticZones" );
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static mapping to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The generic base builds every item through these factories, so each must return a
		/// DataChartEllipticZone.
		/// </summary>
		protected override DataChartEllipticZone CreateInstance( )
		{
			return new DataChartEllipticZone();
		}

		/// <summary>
		/// Wraps an existing native item by its handle without making a new native object.
		/// </summary>
		protected override DataChartEllipticZone CreateInstance( System.IntPtr CollectionItem )
		{
			return new DataChartEllipticZone( CollectionItem );
		}

		protected override DataChartEllipticZone CreateInstance( Vcl.IVclContainer container, string property_name, DataChartEllipticZone other )
		{
			return new DataChartEllipticZone( container, property_name, other );
		}

		protected override DataChartEllipticZone CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, DataChartEllipticZone other )
		{
			return new DataChartEllipticZone( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer for typed access; reads and writes go through the base.
		/// </summary>
		public new DataChartEllipticZone this[ int index ] 
		{ 
			get { return base.GetItem( index ); }
			set { base.SetItem( index, value); }
		}

		/// <summary>
		/// Internal, so outside code adds items only through the public Add overloads.
		/// </summary>
		internal new DataChartEllipticZone IntAdd()
		{
			return base.IntAdd();
		}

/// <summary>
/// Inserts an item in the collection at the specified index.
/// </summary>
/// <param name="index">The zero-based index at which value should be inserted. </param>
/// <param name="value">An element of the collection.</param>
		public new void Insert( int index, DataChartEllipticZone value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DataChartEllipticZone Add()
		{
			return base.Add();
		}

/// <summary>
/// Appends an item of the collection to the end of this list.
/// </summary>
/// <param name="value">An item of the collection. This can be null.
/// </param>
		public  void Add( DataChartEllipticZone value )
		{
			base.Add( value );
		}

/// <summary>
/// Copies the elements of the specified array to the end of the collection.
/// </summary>
/// <param name="value">An array of type DataChartEllipticZone containing the items to append
/// to the end of the collection.The array itself can not be null,
/// but it can contain elements that are null.
/// </param>
		public void AddRange( DataChartEllipticZone[] value )
		{
			base.AddRange( value );
		}

/// <summary>
/// Removes the item specified to be deleted from the collection.
/// </summary>
/// <param name="value">Item to delete from the collection.</param>
		public  void Remove( DataChartEllipticZone value )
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
		/// Searches the managed List by reference, so only the same wrapper instance is found.
		/// </summary>
		public  int IndexOf( DataChartEllipticZone value )
		{
			return List.IndexOf( value );
		}

		public DataChartEllipticZones()
		{
		}

		public DataChartEllipticZones(Vcl.IVclContainer container)
			: base( container)
		{
		}

		public DataChartEllipticZones(Vcl.IVclContainer container, string property_name)
			: base( container, property_name)
		{
		}

		public DataChartEllipticZones(Vcl.IVclContainer container, string property_name, DataChartEllipticZones other)
			: base( container, property_name, other)
		{
		}

		public DataChartEllipticZones(Vcl.IVclContainer container, System.IntPtr handle)
			: base( container, handle)
		{
		}

		public DataChartEllipticZones(Vcl.IVclContainer container, System.IntPtr handle, DataChartEllipticZones other)
			: base( container, handle, other)
		{
		}

		public DataChartEllipticZones(System.IntPtr handle)
			: base( handle)
		{
		}
	}
}
