using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A data point of a tree map, sized by its value.
	/// </summary>
	[Serializable()]
	public class TreeMapDataPoint : DataPointBase
	{
		private double _SizeValue;

		/// <summary>
		/// The value that sizes the point.
		/// </summary>
		public double SizeValue
		{
			get
			{
				return this._SizeValue;
			}
			set
			{
				this._SizeValue = value;
			}
		}

		/// <summary>
		/// Returns a copy of this point.
		/// </summary>
		public TreeMapDataPoint Clone()
		{
			return (TreeMapDataPoint)this.MemberwiseClone();
		}
	}
}
