using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Base class of the data points of a series.
	/// </summary>
	[Serializable()]
	public abstract class DataPointBase
	{
		private bool _DataBound = false;

		/// <summary>
		/// True for a point that was made by binding to a data source.
		/// </summary>
		public bool DataBound
		{
			get
			{
				return this._DataBound;
			}
			set
			{
				this._DataBound = value;
			}
		}
	}
}
