/*
 * Supplies the caller-side chart and series that the tests run against. CountingChart only counts
 * Invalidate calls, so a test can compare Redraws before and after an action. TestSeries pairs an
 * XY point collection with a numeric appearance and exposes the base class's SetPEs through
 * ReplacePEs.
 */
using System;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Chart.Tests
{
	/// <summary>
	/// The caller's chart: counts the redraws it is asked for.
	/// </summary>
	internal class CountingChart : IChartComponent
	{
		private int _Redraws = 0;

		public int Redraws
		{
			get
			{
				return this._Redraws;
			}
		}

		public void Invalidate( CacheLevel level )
		{
			this._Redraws++;
		}
	}

	/// <summary>
	/// The caller's series: XY points bound through a numeric data appearance.
	/// </summary>
	internal class TestSeries : SeriesBase
	{
		private XYDataPointCollection _Points = new XYDataPointCollection();
		private NumericSeriesDataAppearance _Data = new NumericSeriesDataAppearance();

		public TestSeries() : base()
		{
		}

		/// <summary>
		/// The tests expect a chart passed here to reach the palette at once.
		/// </summary>
		public TestSeries( IChartComponent chart ) : base( chart )
		{
		}

		public XYDataPointCollection Points
		{
			get
			{
				return this._Points;
			}
		}

		public NumericSeriesDataAppearance Data
		{
			get
			{
				return this._Data;
			}
		}

		public void ReplacePEs( PaintElementCollection pes )
		{
			this.SetPEs( pes );
		}

		/// <summary>
		/// Copies only Key, which is all InterfacesReachPointsAndClone checks on the copy.
		/// </summary>
		protected override ISeries OnClone()
		{
			TestSeries copy = new TestSeries();
			copy.Key = this.Key;
			return copy;
		}

		protected override SeriesDataAppearance GetDataAppearance()
		{
			return this._Data;
		}

		public override IProvideDataPoints ProvidePoints()
		{
			return this._Points;
		}
	}
}
