using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents <see cref="Series.DefaultDataSource"/> columns for a 4 dimensional data set.  
	/// </summary>
	/// <p class="body">This includes for example the Candle, OHLC, Renko and PointAndFigure chart types. Note, the property is named this was since these other chart types also use a 4 dimensional data set.</p>
	[Serializable()]
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public FourDimensionalNumericSeriesDataAppearance() : this(null) { }
        
		/// <summary>
		/// All four columns start as "", which matches their DefaultValue("") and their Reset
		/// methods.
		/// </summary>
		private string _ValueWColumn = "";
		private string _ValueXColumn = "";
		private string _ValueYColumn = "";
		private string _ValueZColumn = "";


		/// <summary>
		/// Initializes a new instance of the <see cref="FourDimensionalNumericSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		public FourDimensionalNumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) 
		{ }


		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the W value of the <see cref="CandleDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a numeric data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="CandleDataMapping"/>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		public string ValueWColumn
		{
			// W is the first of the four values; the matching ShouldSerialize and Reset methods
			// follow the property.
			get
			{
				return _ValueWColumn;
			}
			set
			{
				// No check is made here; the column name is only resolved against the table when
				// the data is bound.
				_ValueWColumn = value;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="ValueWColumn"/> property has been been set
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueWColumn()
		{
			// Null and "" both count as unset, so the designer writes the property only when a
			// name is present.
			return (this.ValueWColumn != null && this.ValueWColumn.Length > 0);
		}

		/// <summary>
		/// Resets the <see cref="ValueWColumn"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueWColumn()
		{
			// Resets to "", not null, so the value matches DefaultValue and is not serialized.
			this.ValueWColumn = "";
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the X value of the <see cref="CandleDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a numeric data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="CandleDataMapping"/>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		public string ValueXColumn
		{
			// The same rules as ValueWColumn apply to the X column.
			get
			{
				return _ValueXColumn;
			}
			set
			{
				_ValueXColumn = value;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="ValueXColumn"/> property has been been set
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueXColumn()
		{
			// Null and "" both count as unset and are not serialized.
			return (this.ValueXColumn != null && this.ValueXColumn.Length > 0);
		}

		/// <summary>
		/// Resets the <see cref="ValueXColumn"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueXColumn()
		{
			// Resets to "" so the value matches DefaultValue.
			this.ValueXColumn = "";
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the Y value of the <see cref="CandleDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a numeric data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="CandleDataMapping"/>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		public string ValueYColumn
		{
			// The same rules as ValueWColumn apply to the Y column.
			get
			{
				return _ValueYColumn;
			}
			set
			{
				_ValueYColumn = value;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="ValueYColumn"/> property has been been set
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueYColumn()
		{
			// Null and "" both count as unset and are not serialized.
			return (this.ValueYColumn != null && this.ValueYColumn.Length > 0);
		}

		/// <summary>
		/// Resets the <see cref="ValueYColumn"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueYColumn()
		{
			// Resets to "" so the value matches DefaultValue.
			this.ValueYColumn = "";
		}
		/// <b>Summary:</b>
		/// Specifies the column name of the data source that will be mapped to the Z value of the <see cref="CandleDataMapping"/>.
		/// <p class="body">When the chart has its <see cref="Series.ExplicitDataSource"/> not set and is using the <see cref="Series.DefaultDataSource"/> then the specifed value here will be used to specify the column of the underlying data table to bind the values to.  This column must have a numeric data type</p>
		/// This property will have no effect on chart if <see cref="Series.ExplicitDataSource"/> is used.
		/// <seealso cref="Series.ExplicitDataSource"/>
		/// <seealso cref="Series.DefaultDataSource"/>
		/// <seealso cref="CandleDataMapping"/>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		public string ValueZColumn
		{
			// The same rules as ValueWColumn apply to the Z column.
			get
			{
				return _ValueZColumn;
			}
			set
			{
				_ValueZColumn = value;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="ValueZColumn"/> property has been been set
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueZColumn()
		{
			// Null and "" both count as unset and are not serialized.
			return (this.ValueZColumn != null && this.ValueZColumn.Length > 0);
		}

		/// <summary>
		/// Resets the <see cref="ValueZColumn"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueZColumn()
		{
			// Resets to "" so the value matches DefaultValue.
			this.ValueZColumn = "";
		}
		
    }
}
