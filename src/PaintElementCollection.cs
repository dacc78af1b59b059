using System;
using System.Collections;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A collection of the paint elements used to render a chart.
	/// </summary>
	[Serializable()]
	public class PaintElementCollection : CollectionBase
	{
		private IChartComponent _Component;

		/// <summary>
		/// Initializes a new instance of the <see cref="PaintElementCollection"/> class.
		/// </summary>
		/// <param name="component">The owning chart component reference.</param>
		public PaintElementCollection( IChartComponent component )
		{
			this._Component = component;
		}

		/// <summary>
		/// The owning chart component.
		/// </summary>
		public IChartComponent Component
		{
			get
			{
				return this._Component;
			}
			set
			{
				this._Component = value;
			}
		}
	}
}
