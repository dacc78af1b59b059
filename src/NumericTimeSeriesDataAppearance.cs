using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <b>Summary:</b>
	/// Represents the set of properties used to bind to the <see cref="Series.DefaultDataSource"/> for a basic series type.
	/// <p class="body">Currently this is the value column specification from the underlying data table.   Currently the ValueColumn property is the only property used for an information delivery type chart.</p>
	[Serializable()]
	public class NumericTimeSeriesDataAppearance : SeriesDataAppearance
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public NumericTimeSeriesDataAppearance() : this(null)
		{}


		/// <summary>
		/// Both fields start as null, and neither property declares a DefaultValue.
		/// </summary>
		private string _ValueColumn;
		private string _TimeValueColumn;

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericTimeSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		public NumericTimeSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) { }

		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the <see cref="InformationDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a numeric data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="InformationDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string ValueColumn
		{
			get
			{
				// May return null when no column has been chosen.
				return _ValueColumn;
			}
			set
			{
				// Stored as given; the name is resolved only when the data is bound.
				_ValueColumn = value;
			}
		}

		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the <see cref="InformationDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a DateTime data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="InformationDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TimeValueColumn
		{
			get
			{
				// The value column is numeric; this column holds the DateTime value for each
				// point.
				return _TimeValueColumn;
			}
			set
			{
				// Stored as given, including null.
				_TimeValueColumn = value;
			}
		}

    }
}
