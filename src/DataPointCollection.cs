using System;
using System.Collections;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Base class of the typed collections of data points.
	/// </summary>
	[Serializable()]
	public abstract class DataPointCollection : CollectionBase, IProvideDataPoints, IProvideChartComponent, ICloneable
	{
		#region Private Data Members

		private IChartComponent _ChartComponent;
		private bool _NoUpdate = false;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DataPointCollection"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		protected DataPointCollection( IChartComponent chartComponent )
		{
			this._ChartComponent = chartComponent;
		}

		#endregion

		#region ChartComponent

		/// <summary>
		/// The chart that is asked to redraw when points are added or removed.
		/// </summary>
		public IChartComponent ChartComponent
		{
			get
			{
				return this._ChartComponent;
			}
			set
			{
				this._ChartComponent = value;
			}
		}

		#endregion

		#region List and Indexer

		/// <summary>
		/// The list of the points in this collection.
		/// </summary>
		protected new ArrayList List
		{
			get
			{
				return this.InnerList;
			}
		}

		/// <summary>
		/// Returns the point at the given index.
		/// </summary>
		public object this[int index]
		{
			get
			{
				return this.InnerList[index];
			}
		}

		#endregion

		#region AddPoint, Remove and CopyTo

		/// <summary>
		/// Adds a point to the collection.
		/// </summary>
		/// <returns>The index of the new point.</returns>
		protected int AddPoint( DataPointBase point )
		{
			int index = this.InnerList.Add( point );
			this.Invalidate();
			return index;
		}

		/// <summary>
		/// Removes a point from the collection.
		/// </summary>
		public void Remove( DataPointBase point )
		{
			this.InnerList.Remove( point );
			this.Invalidate();
		}

		/// <summary>
		/// Copies the points to an array, starting at the given index of the array.
		/// </summary>
		public void CopyTo( Array array, int index )
		{
			this.InnerList.CopyTo( array, index );
		}

		#endregion

		#region SetNoUpdate and Invalidate

		/// <summary>
		/// Stops or lets through the redraws that adding and removing points ask for.
		/// </summary>
		public void SetNoUpdate( bool noUpdate )
		{
			this._NoUpdate = noUpdate;
		}

		private void Invalidate()
		{
			if ( this.ChartComponent != null && !this._NoUpdate )
			{
				this.ChartComponent.Invalidate( CacheLevel.LayerLevelCache );
			}
		}

		#endregion

		#region Clone and AddNew

		object ICloneable.Clone()
		{
			return this.OnClone();
		}

		/// <summary>
		/// Required method that must return a copy of this collection.
		/// </summary>
		protected abstract DataPointCollection OnClone();

		/// <summary>
		/// Adds a new point to the collection and returns it.
		/// </summary>
		public object AddNew()
		{
			return this.OnAddNew();
		}

		/// <summary>
		/// Required method that must add a new point and return it.
		/// </summary>
		protected abstract object OnAddNew();

		#endregion
	}
}
