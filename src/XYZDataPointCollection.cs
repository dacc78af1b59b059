using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Provides a list of the <see cref="XYZDataPoint"/> objects representing the <see cref="XYZSeries.DataValueRepresentation.ManualDefinition"/>
	/// </summary>
	[Serializable()]
	public class XYZDataPointCollection : DataPointCollection
	{
		#region Constructor

		/// <summary>
		/// Constructor of <see cref="Data.Series.XYZDataPointCollection"/>
		/// </summary>
		public XYZDataPointCollection() : this(null) {}

		/// <summary>
		/// Constructor of <see cref="Data.Series.XYZDataPointCollection"/>
		/// </summary>
		/// <param name="component">Object of IChartComponent</param>
		public XYZDataPointCollection( IChartComponent component ) : base( component ) {}
		#endregion Constructor

		#region Indexer

		/// <summary>
		/// Gets or sets the current <see cref="XYZDataPoint"/> object
		/// </summary>
		public new XYZDataPoint this[int index]
		{
			get
			{
				// Returns null, not an exception, when the stored item is not an XYZDataPoint.
				return this.List[index] as XYZDataPoint;
			}
			set
			{
				// Writes the list directly, without going through AddPoint.
				this.List[index] = value;
			}
		}
		#endregion Indexer

		#region Add
		/// <summary>
		/// Adds a new <see cref="XYZDataPoint"/> object to the collection
		/// </summary>
		/// <param name="point"></param>
         public int Add( XYZDataPoint point )
		{
			return this.AddPoint( point );
		}
		#endregion Add

		#region OnClone
		/// <summary>
		/// Overridden clone method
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
		/// <returns>Object of type <see cref="XYZDataPointCollection"/></returns>
		public XYZDataPointCollection Clone()
		{
			// The copy has no chart component; each point is cloned through ICloneable.
			XYZDataPointCollection cloneCollection = new XYZDataPointCollection();
			// If a point's Clone does not return an XYZDataPoint, the "as" cast gives null and
			// null is added.
			for( int index = 0; index < this.Count; index++ )
				cloneCollection.Add( ((ICloneable)this[index]).Clone() as XYZDataPoint );

			return cloneCollection;
		}
		#endregion Clone

		#region OnAddNew
		/// <summary>
		/// Adds a new item to the collection in design time
		/// </summary>
		/// <returns></returns>
		protected override object OnAddNew()
		{
			// Add returns the index, so this returns the new point for the designer to edit.
			return this[ this.Add(new XYZDataPoint()) ];
		}
		#endregion OnAddNew
	}
}
