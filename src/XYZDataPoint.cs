using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A data point with an X, a Y and a Z value.
	/// </summary>
	[Serializable()]
	public class XYZDataPoint : DataPointBase, ICloneable
	{
		private double _ValueX;
		private double _ValueY;
		private double _ValueZ;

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
		/// The Z value.
		/// </summary>
		public double ValueZ
		{
			get
			{
				return this._ValueZ;
			}
			set
			{
				this._ValueZ = value;
			}
		}

		object ICloneable.Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
