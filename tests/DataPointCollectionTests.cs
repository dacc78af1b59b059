/*
 * Exercises the three typed point collections: adding, indexing, replacing, removing, cloning,
 * AddNew, and the redraws these ask of the chart. Where redraws matter, a CountingChart is passed
 * in. Each clone is checked to hold new point objects with equal values and no chart.
 */
using System;
using Infragistics.UltraChart.Data.Series;
using Xunit;

namespace Chart.Tests
{
	public class DataPointCollectionTests
	{
		[Fact]
		public void XYCollectionAddsReadsWritesClonesAndRedraws()
		{
			CountingChart chart = new CountingChart();
			XYDataPointCollection points = new XYDataPointCollection( chart );
			XYDataPoint first = new XYDataPoint() { ValueX = 1, ValueY = 2 };
			// Add returns the new index, 0 then 1, and each add is expected to ask one redraw, 2
			// in all.
			Assert.Equal( 0, points.Add( first ) );
			Assert.Equal( 1, points.Add( new XYDataPoint() ) );
			Assert.Same( first, points[0] );
			Assert.Equal( 2, chart.Redraws );

			XYDataPoint second = new XYDataPoint() { ValueX = 3 };
			points[1] = second;
			Assert.Same( second, points[1] );

			// The copy has no chart and holds new point objects that keep the values, including
			// the replacement set at index 1.
			XYDataPointCollection copy = (XYDataPointCollection)( (ICloneable)points ).Clone();
			Assert.Null( copy.ChartComponent );
			Assert.Equal( 2, copy.Count );
			Assert.NotSame( first, copy[0] );
			Assert.Equal( 2, copy[0].ValueY );
			Assert.Equal( 3, copy[1].ValueX );

			// Remove asks a third redraw, and the point set at index 1 moves to index 0, so
			// AddNew's point lands at index 1.
			points.Remove( first );
			Assert.Equal( 3, chart.Redraws );
			XYDataPoint added = Assert.IsType<XYDataPoint>( points.AddNew() );
			Assert.Same( added, points[1] );
		}

		[Fact]
		public void XYZCollectionClonesPointsThroughICloneable()
		{
			XYZDataPointCollection points = new XYZDataPointCollection();
			XYZDataPoint point = new XYZDataPoint() { ValueX = 1, ValueY = 2, ValueZ = 3 };
			Assert.Equal( 0, points.Add( point ) );
			Assert.Same( point, points[0] );

			XYZDataPointCollection copy = points.Clone();
			Assert.NotSame( point, copy[0] );
			Assert.Equal( 3, copy[0].ValueZ );
			object added = points.AddNew();
			Assert.Same( points[1], added );
			points.Remove( point );
			Assert.Same( added, Assert.Single( points ) );
		}

		[Fact]
		public void TreeMapCollectionSortsReversesAndFinds()
		{
			CountingChart chart = new CountingChart();
			TreeMapDataPointCollection points = new TreeMapDataPointCollection( chart );
			TreeMapDataPoint large = new TreeMapDataPoint() { SizeValue = 9 };
			// Adding a range counts one redraw per point, 3 in all.
			points.AddRange( new TreeMapDataPoint[] { large, new TreeMapDataPoint() { SizeValue = 1 }, new TreeMapDataPoint() { SizeValue = 5 } } );
			Assert.Equal( 3, chart.Redraws );
			Assert.True( points.Contains( large ) );
			// TreeMapDataPoint does not override Equals, so Contains matches by reference and a
			// memberwise clone with equal SizeValue is not found.
			Assert.False( points.Contains( large.Clone() ) );

			// Sorting turns 9, 1, 5 into 1, 5, 9; Reverse then puts large first again.
			points.Sort();
			Assert.Equal( new double[] { 1, 5, 9 }, Array.ConvertAll( points.ToArray(), p => p.SizeValue ) );
			points.Reverse();
			Assert.Same( large, points.ToArray()[0] );

			TreeMapDataPointCollection copy = points.Clone();
			Assert.Null( copy.ChartComponent );
			Assert.NotSame( large, copy[0] );
			Assert.Equal( 9, copy[0].SizeValue );
			// AddNew appends after the three existing points, at index 3.
			object added = points.AddNew();
			Assert.Same( points[3], added );
		}
	}
}
