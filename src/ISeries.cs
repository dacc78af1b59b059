using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A series of the chart.
	/// </summary>
	public interface ISeries
	{
		/// <summary>
		/// Returns the data points of this series.
		/// </summary>
		IProvideDataPoints GetPoints();
	}
}
