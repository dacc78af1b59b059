using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
#region XYZSeriesDataAppearance Class
	/// <summary>
	/// This series makes use of a series data appearance for XYZ charts, binding the X, Y and Z values
	/// to columns of the data source.
	/// </summary>
	public class XYZSeriesDataAppearance : SeriesDataAppearance
	{
		#region Private Variables

		/// <summary>
		/// Name of bound data source column for the X value
		/// </summary>
		private string _ValueXColumn;

		/// <summary>
		/// Name of bound data source column for the Y value
		/// </summary>
		private string _ValueYColumn;

		/// <summary>
		/// Name of bound data source column for the Z value
		/// </summary>
		private string _ValueZColumn;

		#endregion Private Variables
        
        
		
		#region Constructor
        /// <summary>
        /// Constructor which uses no ChartComponent.
        /// </summary>
        public XYZSeriesDataAppearance()
			: this( null )
        {
        }        

		/// <summary>
		/// Constructor
		/// </summary>
		public XYZSeriesDataAppearance( IChartComponent chartComponent )
			: base( chartComponent )
		{
		}
		#endregion Constructor

		#region Properties
		/// <summary>
		/// Name of bound data source column for the X value
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueXColumn
		{
			// Until a column is assigned this returns null, because the field has no initializer
			// and neither constructor sets it.
			get
			{
				return this._ValueXColumn;
			}
			set
			{
				// The name is stored exactly as given. Null, an empty string, or a name matching
				// no column is accepted here, and the same column may also be assigned to Y or Z.
				this._ValueXColumn = value;
			}
		}

		/// <summary>
		/// Name of bound data source column for the Y value
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueYColumn
		{
			// The editor above is named by a type string, so its design assembly is resolved only
			// when the property is edited, not at run time.
			get
			{
				return this._ValueYColumn;
			}
			set
			{
				// The name is stored unchanged with no check against the bound data source.
				this._ValueYColumn = value;
			}
		}

		/// <summary>
		/// Name of bound data source column for the Z value
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueZColumn
		{
			get
			{
				return this._ValueZColumn;
			}
			set
			{
				// Setting this does not alter ValueXColumn or ValueYColumn; each axis keeps its
				// own column name independently.
				this._ValueZColumn = value;
			}
		}
		#endregion Properties

	}
#endregion XYZSeriesDataAppearance Class
}
