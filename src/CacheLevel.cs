using System;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Identifies the cache of the chart that a redraw starts from.
	/// </summary>
	public enum CacheLevel
	{
		/// <summary>
		/// The layers of the chart are drawn again.
		/// </summary>
		LayerLevelCache
	}
}
