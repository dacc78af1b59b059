using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Provides a list of the <see cref="XYDataPoint"/> objects representing the XYSeries.DataValueRepresentation.ManualDefinition
	/// </summary>
	[Serializable()]
	public class XYDataPointCollection : DataPointCollection
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public XYDataPointCollection() : this( null ) {}

		/// <summary>
		/// Constructor of <see cref="Data.Series.XYDataPointCollection"/>
		/// </summary>
		/// <param name="component">Object of IChartComponent</param>
		public XYDataPointCollection( IChartComponent component ) : base( component ) {}
		#endregion

		#region Indexer

		/// <summary>
		/// Gets or sets the current <see cref="XYDataPoint"/> object
		/// </summary>
		public new XYDataPoint this[int index]
		{
			get
			{
				// Returns null, not an exception, when the stored item is not an XYDataPoint.
				return this.List[index] as XYDataPoint;
			}
			set
			{
				// Writes the list directly, without going through AddPoint.
				this.List[index] = value;
			}
		}
		#endregion

		#region Add
		/// <summary>
		/// Adds a new <see cref="XYDataPoint"/> object to the collection
		/// </summary>
		/// <param name="point">Object of <see cref="XYDataPoint"/></param>
		public int Add( XYDataPoint point )
		{
			return this.AddPoint( point );
		}
		#endregion

		#region OnClone
		/// <summary>
		/// Overrideen clone method
		/// </summary>
		/// <returns>Cloned object</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}
		#endregion
		#region Clone
		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Object of type <see cref="XYDataPointCollection"/></returns>
		public XYDataPointCollection Clone()
		{
			// The copy has no chart component; each point is cloned so the copy is independent of
			// this collection.
			XYDataPointCollection cloneCollection = new XYDataPointCollection();
			for( int index = 0; index < this.Count; index++ )
				cloneCollection.Add( this[index].Clone() );

			return cloneCollection;
		}
		#endregion

		#region OnAddNew
		/// <summary>
		/// Adds a new item to the collection in design time
		/// </summary>
		/// <returns></returns>
		protected override object OnAddNew()
		{
			// Add returns the index, so this returns the new point for the designer to edit.
			return this[ this.Add(new XYDataPoint()) ];
		}
		#endregion

	}
}
