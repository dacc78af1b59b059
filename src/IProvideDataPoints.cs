using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Gives read access to a list of data points.
	/// </summary>
	public interface IProvideDataPoints
	{
		/// <summary>
		/// The number of points.
		/// </summary>
		int Count
		{
			get;
		}

		/// <summary>
		/// Returns the point at the given index.
		/// </summary>
		object this[int index]
		{
			get;
		}
	}
}
