/*
 * Checks the data appearance classes both as plain property holders and as a designer sees them.
 * The first test sets every column name on each appearance and reads it back. The second goes
 * through TypeDescriptor to check that a column property is serialized only while it holds a
 * non-empty name, and that a reset returns it to an empty string.
 */
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.UltraChart.Data.Series;
using Xunit;

namespace Chart.Tests
{
	public class DataAppearanceTests
	{
		[Fact]
		public void EachAppearanceKeepsItsColumnsAndSource()
		{
			DataTable table = new DataTable();

			NumericSeriesDataAppearance numeric = new NumericSeriesDataAppearance();
			numeric.ValueColumn = "v";
			numeric.DataSource = table;
			Assert.Equal( "v", numeric.ValueColumn );
			Assert.Same( table, numeric.DataSource );

			// Only this appearance is built with a chart; the others use their parameterless
			// constructors.
			NumericTimeSeriesDataAppearance time = new NumericTimeSeriesDataAppearance( new CountingChart() );
			time.ValueColumn = "v";
			time.TimeValueColumn = "t";
			Assert.Equal( "v", time.ValueColumn );
			Assert.Equal( "t", time.TimeValueColumn );

			XYZSeriesDataAppearance xyz = new XYZSeriesDataAppearance();
			xyz.ValueXColumn = "x";
			xyz.ValueYColumn = "y";
			xyz.ValueZColumn = "z";
			// Joining the names with spaces compares them in one assertion, and any swap of
			// columns yields a different string.
			Assert.Equal( "x y z", xyz.ValueXColumn + " " + xyz.ValueYColumn + " " + xyz.ValueZColumn );

			FourDimensionalNumericSeriesDataAppearance four = new FourDimensionalNumericSeriesDataAppearance();
			four.ValueWColumn = "w";
			four.ValueXColumn = "x";
			four.ValueYColumn = "y";
			four.ValueZColumn = "z";
			Assert.Equal( "w x y z", four.ValueWColumn + " " + four.ValueXColumn + " " + four.ValueYColumn + " " + four.ValueZColumn );

			GanttSeriesDataAppearance gantt = new GanttSeriesDataAppearance();
			gantt.StartTimeColumn = "s";
			gantt.EndTimeColumn = "e";
			gantt.TimeEntryIDColumn = "id";
			gantt.LinkToIDColumn = "link";
			gantt.PercentCompleteColumn = "pc";
			gantt.OwnerColumn = "o";
			Assert.Equal( "s e id link pc o", gantt.StartTimeColumn + " " + gantt.EndTimeColumn + " " + gantt.TimeEntryIDColumn + " "
				+ gantt.LinkToIDColumn + " " + gantt.PercentCompleteColumn + " " + gantt.OwnerColumn );
		}

		[Fact]
		public void DesignerSerializesOnlyColumnsThatHoldAName()
		{
			FourDimensionalNumericSeriesDataAppearance four = new FourDimensionalNumericSeriesDataAppearance();
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( four );
			// Each of the four column properties goes through the same cycle: unset, set, reset.
			foreach ( string name in new string[] { "ValueWColumn", "ValueXColumn", "ValueYColumn", "ValueZColumn" } )
			{
				PropertyDescriptor column = properties[name];
				// A new appearance has nothing to serialize for this column.
				Assert.False( column.ShouldSerializeValue( four ) );
				column.SetValue( four, "c" );
				Assert.True( column.ShouldSerializeValue( four ) );
				// ResetValue must bring back the empty string, after which the column is again not
				// serialized.
				column.ResetValue( four );
				Assert.Equal( "", column.GetValue( four ) );
				Assert.False( column.ShouldSerializeValue( four ) );
			}

			NumericSeriesDataAppearance numeric = new NumericSeriesDataAppearance();
			// Applies the same starting rule to the single ValueColumn of the numeric appearance.
			Assert.False( TypeDescriptor.GetProperties( numeric )["ValueColumn"].ShouldSerializeValue( numeric ) );
		}
	}
}
