using System;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Base class of the sets of properties that bind a series to its data source.
	/// </summary>
	[Serializable()]
	public class SeriesDataAppearance
	{
		private IChartComponent _ChartComponent;
		private object _DataSource;

		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		public SeriesDataAppearance( IChartComponent chartComponent )
		{
			this._ChartComponent = chartComponent;
		}

		/// <summary>
		/// The data source the series is bound to.
		/// </summary>
		public object DataSource
		{
			get
			{
				return this._DataSource;
			}
			set
			{
				this._DataSource = value;
			}
		}
	}
}
