/*
 * Shows, from the caller's side, a series bound to a DataTable and a tree map collection, with
 * each redraw the chart is asked for printed to the console. Main gives a PointSeries an XYZ
 * appearance over a three-column table and a ConsoleChart. It adds one data-bound point and one
 * manual point, binds, and prints the points that remain. It then adds a table row and ends by
 * sorting three tree map points by size and printing them.
 */
using System;
using System.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

namespace Example
{
	/// <summary>
	/// The caller's chart: prints a line for each redraw it is asked for.
	/// </summary>
	internal class ConsoleChart : IChartComponent
	{
		/// <summary>
		/// Enum ToString gives the member name, so a redraw sent by DataPointCollection prints as
		/// chart: redraw (LayerLevelCache).
		/// </summary>
		public void Invalidate( CacheLevel level )
		{
			Console.WriteLine( "chart: redraw (" + level + ")" );
		}
	}

	/// <summary>
	/// The caller's series: XYZ points bound through an XYZ data appearance.
	/// </summary>
	internal class PointSeries : SeriesBase
	{
		private XYZDataPointCollection _Points = new XYZDataPointCollection();
		private XYZSeriesDataAppearance _Data = new XYZSeriesDataAppearance();

		public XYZDataPointCollection Points
		{
			get
			{
				return this._Points;
			}
		}

		public XYZSeriesDataAppearance Data
		{
			get
			{
				return this._Data;
			}
		}

		/// <summary>
		/// Returns a fresh series with its own empty points and appearance; nothing of this one,
		/// Key included, is carried over.
		/// </summary>
		protected override ISeries OnClone()
		{
			return new PointSeries();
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

	internal static class Program
	{
		private static void Main()
		{
			DataTable table = new DataTable();
			table.Columns.Add( "X", typeof( double ) );
			table.Columns.Add( "Y", typeof( double ) );
			table.Columns.Add( "Z", typeof( double ) );

			// The series tests expect the chart set on the series to reach its points, so it is
			// set before any point is added.
			PointSeries series = new PointSeries();
			series.Key = "points";
			series.Data.ValueXColumn = "X";
			series.Data.ValueYColumn = "Y";
			series.Data.ValueZColumn = "Z";
			series.Data.DataSource = table;
			series.ChartComponent = new ConsoleChart();

			// The first point is marked as made by binding; the second is a manual point.
			series.Points.Add( new XYZDataPoint() { ValueX = 1, ValueY = 2, ValueZ = 3, DataBound = true } );
			series.Points.Add( new XYZDataPoint() { ValueX = 4, ValueY = 5, ValueZ = 6 } );
			// The series tests expect DataBind to remove points marked DataBound and to watch a
			// DataTable source, so the loop below should print only (4, 5, 6).
			series.DataBind();
			for ( int i = 0; i < series.Points.Count; i++ )
			{
				XYZDataPoint point = series.Points[i];
				// Concatenating the series uses ToString, which the tests show returns Key, so
				// each line starts with points.
				Console.WriteLine( series + " keeps (" + point.ValueX + ", " + point.ValueY + ", " + point.ValueZ + ")" );
			}

			Console.WriteLine( "adding a row to the table" );
			// With the table watched since DataBind, this new row is expected to make ConsoleChart
			// print a redraw line.
			table.Rows.Add( 7.0, 8.0, 9.0 );

			TreeMapDataPointCollection tree = new TreeMapDataPointCollection();
			foreach ( double size in new double[] { 30, 10, 20 } )
			{
				tree.Add( new TreeMapDataPoint() { SizeValue = size } );
			}
			// The collection tests expect ascending SizeValue, so 30, 10, 20 print as 10, 20, 30.
			tree.Sort();
			foreach ( TreeMapDataPoint point in tree.ToArray() )
			{
				Console.WriteLine( "tree map size: " + point.SizeValue );
			}
		}
	}
}
