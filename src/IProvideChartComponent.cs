using System;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// An object that holds a reference to its owning chart component.
	/// </summary>
	public interface IProvideChartComponent
	{
		/// <summary>
		/// The owning chart component.
		/// </summary>
		IChartComponent ChartComponent
		{
			get;
			set;
		}
	}
}
