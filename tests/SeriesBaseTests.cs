/*
 * Checks SeriesBase through TestSeries: its identity and designer surface, when it asks its chart
 * to redraw, and how its chart component reaches the palette and points. It also covers binding to
 * a DataTable and the ISeries and ICloneable interfaces. Redraw counts come from a CountingChart
 * that each test builds for itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Xunit;

namespace Chart.Tests
{
	public class SeriesBaseTests
	{
		[Fact]
		public void IdentityIsTheKeyAndShowsInAPropertyGrid()
		{
			TestSeries series = new TestSeries();
			// A new series starts with empty strings, not null, for Key and Label.
			Assert.Equal( "", series.Key );
			Assert.Equal( "", series.Label );

			series.Key = "sales";
			series.Label = "Sales";
			// ToString returns Key, not Label.
			Assert.Equal( "sales", series.ToString() );
			Assert.Equal( "Sales", series.Label );

			TypeConverter converter = TypeDescriptor.GetConverter( series );
			Assert.IsType<ChartCollectionObjectConverter>( converter );
			Assert.True( converter.GetPropertiesSupported() );
			Assert.Equal( "sales", converter.ConvertToString( series ) );
			// LocalizedDescriptionAttribute hands its key to DescriptionAttribute unchanged, so
			// the description read back is the key string itself.
			Assert.Equal( "SR_20053_31", TypeDescriptor.GetProperties( series )["Key"].Description );
		}

		[Fact]
		public void VisibleRedrawsTheChartOnlyWhenThereIsOne()
		{
			// With no chart set, changing Visible must not throw.
			new TestSeries().Visible = false;

			CountingChart chart = new CountingChart();
			TestSeries series = new TestSeries( chart );
			series.Visible = false;
			Assert.False( series.Visible );
			// With a chart, one change of Visible asks exactly one redraw.
			Assert.Equal( 1, chart.Redraws );
		}

		[Fact]
		public void ChartComponentReachesPaletteAndPoints()
		{
			CountingChart chart = new CountingChart();
			TestSeries series = new TestSeries();
			Assert.NotNull( series.PEs );

			series.ChartComponent = chart;
			Assert.Same( chart, series.PEs.Component );
			Assert.Same( chart, series.Points.ChartComponent );

			PaintElementCollection palette = new PaintElementCollection( null );
			// A palette built with a null component takes the series' chart when handed over
			// through SetPEs.
			series.ReplacePEs( palette );
			Assert.Same( palette, series.PEs );
			Assert.Same( chart, palette.Component );
		}

		[Fact]
		public void APaletteThatHasAComponentKeepsIt()
		{
			CountingChart first = new CountingChart();
			CountingChart second = new CountingChart();
			TestSeries series = new TestSeries( first );

			// The second chart reaches the points, but the palette keeps the first because it
			// already had one.
			series.ChartComponent = second;
			Assert.Same( first, series.PEs.Component );
			Assert.Same( second, series.Points.ChartComponent );
		}

		[Fact]
		public void DataBindRemovesBoundPointsAndWatchesTheTableOnce()
		{
			CountingChart chart = new CountingChart();
			TestSeries series = new TestSeries();
			series.ChartComponent = chart;
			DataTable table = new DataTable();
			table.Columns.Add( "Value", typeof( double ) );
			series.Data.DataSource = table;

			XYDataPoint kept = new XYDataPoint();
			series.Points.Add( new XYDataPoint() { DataBound = true } );
			series.Points.Add( new XYDataPoint() { DataBound = true } );
			series.Points.Add( kept );
			series.Points.Add( new XYDataPoint() { DataBound = true } );

			// Binding twice must still remove every bound point and watch the table only once, so
			// each later change counts one redraw, not two.
			series.DataBind();
			series.DataBind();
			Assert.Same( kept, Assert.Single( series.Points ) );

			// The count is taken after binding, so adding, changing and removing the row each add
			// exactly one.
			int before = chart.Redraws;
			DataRow row = table.Rows.Add( 1.0 );
			Assert.Equal( before + 1, chart.Redraws );
			row[0] = 2.0;
			Assert.Equal( before + 2, chart.Redraws );
			table.Rows.Remove( row );
			Assert.Equal( before + 3, chart.Redraws );
		}

		[Fact]
		public void ASourceThatIsNotADataTableIsNotWatched()
		{
			CountingChart chart = new CountingChart();
			TestSeries series = new TestSeries();
			series.ChartComponent = chart;
			DataTable table = new DataTable();
			table.Columns.Add( "Value", typeof( double ) );
			// DefaultView is a DataView over the same table, yet binding to it attaches no watch,
			// so the row added later asks no redraw.
			series.Data.DataSource = table.DefaultView;

			series.DataBind();
			table.Rows.Add( 1.0 );
			Assert.Equal( 0, chart.Redraws );
		}

		[Fact]
		public void SetNoUpdateStopsAndLetsThroughPointRedraws()
		{
			CountingChart chart = new CountingChart();
			TestSeries series = new TestSeries();
			series.ChartComponent = chart;

			// The flag is expected to reach the points collection, whose Invalidate checks it
			// before calling the chart.
			series.SetNoUpdate( true );
			series.Points.Add( new XYDataPoint() );
			Assert.Equal( 0, chart.Redraws );

			series.SetNoUpdate( false );
			series.Points.Add( new XYDataPoint() );
			Assert.Equal( 1, chart.Redraws );
		}

		[Fact]
		public void InterfacesReachPointsAndClone()
		{
			TestSeries series = new TestSeries();
			series.Key = "a";
			// GetPoints through ISeries gives the same collection object that ProvidePoints
			// returns.
			Assert.Same( series.Points, ( (ISeries)series ).GetPoints() );

			// Clone through ICloneable comes back as a new TestSeries carrying the same Key.
			TestSeries copy = Assert.IsType<TestSeries>( ( (ICloneable)series ).Clone() );
			Assert.NotSame( series, copy );
			Assert.Equal( "a", copy.Key );
		}
	}
}
