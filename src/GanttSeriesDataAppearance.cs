using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <b>Summary:</b>
	/// Represents the <see cref="Series.DefaultDataSource"/> columns for a Gantt chart.
	/// <p class="body">This includes the start time, end time , time entry ID, link to ID, percent ocmplete and owner columns of the underlying data table that are used to provide the values for the Gantt type chart.</p>
	[Serializable()]
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region private vars

		/// <summary>
		/// These fields start as null, unlike the four-dimensional class, which starts at "". Code
		/// that reads them must allow for null.
		/// </summary>
		private string _StartTimeColumn;
		private string _EndTimeColumn;
		private string _TimeEntryIDColumn;
		private string _LinkToIDColumn;
		/// <summary>
		/// PercentComplete uses the numeric column editor, while the two ID columns use the Int32
		/// editor.
		/// </summary>
		private string _PercentCompleteColumn;
		private string _OwnerColumn;
		
		#endregion
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GanttSeriesDataAppearance"/> class.
		/// </summary>
		public GanttSeriesDataAppearance() : this(null){}

		/// <summary>
		/// Initializes a new instance of the <see cref="GanttSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		public GanttSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ){}
		#endregion



		#region properties

		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the StartTime value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a DateTime  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string StartTimeColumn
		{
			// No DefaultValue, ShouldSerialize or Reset is declared for the Gantt columns, so the
			// designer cannot tell whether they are at their default.
			get
			{
				return _StartTimeColumn;
			}
			set
			{
				// The name is stored as given; it is not checked against the table here.
				_StartTimeColumn = value;
			}
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the EndTime value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a DateTime  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string EndTimeColumn
		{
			get
			{
				return _EndTimeColumn;
			}
			set
			{
				// No check is made that the end column differs from the start column.
				_EndTimeColumn = value;
			}
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the TimeEntryID value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a numeric (Int32)  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TimeEntryIDColumn
		{
			get
			{
				return _TimeEntryIDColumn;
			}
			set
			{
				// The ID columns are paired with the Int32 column editor in the designer.
				_TimeEntryIDColumn = value;
			}
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the LinkToID value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a numeric (Int32)  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>	
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string LinkToIDColumn
		{
			get
			{
				return _LinkToIDColumn;
			}
			set
			{
				// Stored as given, including null.
				_LinkToIDColumn = value;
			}
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the PercentComplete value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a numeric (double)  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string PercentCompleteColumn
		{
			get
			{
				return _PercentCompleteColumn;
			}
			set
			{
				// Stored as given, including null.
				_PercentCompleteColumn = value;
			}
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the Owner value of the <see cref="GanttDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must be a string  column</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="GanttDataMapping"/>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string OwnerColumn
		{
			get
			{
				return _OwnerColumn;
			}
			set
			{
				// The owner column is paired with the string column editor in the designer.
				_OwnerColumn = value;
			}
		}

		#endregion
	}
}
