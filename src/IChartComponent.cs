using System;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// The chart that owns series and data points; the library's caller supplies it.
	/// </summary>
	public interface IChartComponent
	{
		/// <summary>
		/// Asks the chart to redraw from the given cache level.
		/// </summary>
		/// <param name="level">The cache level to redraw from.</param>
		void Invalidate( CacheLevel level );
	}
}
