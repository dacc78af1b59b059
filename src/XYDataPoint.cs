using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A data point with an X and a Y value.
	/// </summary>
	[Serializable()]
	public class XYDataPoint : DataPointBase
	{
		private double _ValueX;
		private double _ValueY;

		/// <summary>
		/// The X value.
		/// </summary>
		public double ValueX
		{
			get
			{
				return this._ValueX;
			}
			set
			{
				this._ValueX = value;
			}
		}

		/// <summary>
		/// The Y value.
		/// </summary>
		public double ValueY
		{
			get
			{
				return this._ValueY;
			}
			set
			{
				this._ValueY = value;
			}
		}

		/// <summary>
		/// Returns a copy of this point.
		/// </summary>
		public XYDataPoint Clone()
		{
			return (XYDataPoint)this.MemberwiseClone();
		}
	}
}
