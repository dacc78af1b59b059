using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using System.ComponentModel;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Provides a base class that defines the various information needed by the chart to render a single series.
	/// </summary>
	[Editor("Infragistics.UltraChart.Resources.Editor.DataPointCollectionEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	[TypeConverter(typeof(Infragistics.UltraChart.Resources.Editor.ChartCollectionObjectConverter))]
	[Serializable()]
	public abstract class SeriesBase : ISeries, ICloneable, IProvideChartComponent
	{
		#region Private Data Members

		/// <summary>
		/// Required method that must return a copy of this series.
		/// </summary>
		protected abstract ISeries OnClone();


		private IChartComponent _ChartComponent;
		private PaintElementCollection _Palette;
		#endregion

		#region Key

		/// <summary>
		/// Identifies the key for this series.
		/// </summary>
		/// <remarks>This key associates with the Labels property on axes to identify series specific category or data value labels.  By setting the Key in the Series and Labels in the axes to the same value, you can associate a set of labels with that series.</remarks>
		[LocalizedDescription( "SR_20053_31" )]
		[DefaultValue( "" )]		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Infragistics.Win.UltraWinChart.PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute )]
		[NotifyParentProperty(true)]
		public virtual string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				_Key = value;
			}
		}
		#endregion

		#region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        protected SeriesBase() : this(null) { }


		/// <summary>
		/// Key and Label start as "", which matches their DefaultValue(""). ToString therefore
		/// returns "" when no key is set.
		/// </summary>
		private string _Key = "";
		private string _Label = "";
		/// <summary>
		/// Remembers every handler attached to the table view, so ClearListChangedEventHandlers can
		/// detach them all.
		/// </summary>
		private ArrayList ListChangedDelegates = new ArrayList();
		/// <summary>
		/// The table view the recorded handlers are attached to.
		/// </summary>
		[NonSerialized()]
		private DataView _ListChangedView;
		private bool _Visible = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesBase"/> class.
		/// </summary>
		/// <param name="chartComponent"> The owning chart component reference.</param>
		protected SeriesBase( IChartComponent chartComponent )
		{
			this._ChartComponent = chartComponent;
            // Every series starts with its own palette, so PEs is never null after construction.
            this._Palette = new PaintElementCollection( chartComponent );
		}

		#endregion

		#region SetPEs

		/// <summary>
		/// Replaces the collection of PaintElements used by this series.
		/// </summary>
		/// <param name="pes">The new collection of PaintElements.</param>
		protected void SetPEs( PaintElementCollection pes )
		{
			this._Palette = pes;
			// A replacement palette is tied to this series's current component.
			this._Palette.Component = this.ChartComponent;
		}

		#endregion

		#region ChartComponent

		/// <summary>
		/// Used privately to reference the parent IChartComponent
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IChartComponent ChartComponent
		{
			get
			{
				return this._ChartComponent;
			}
			set
			{
				this._ChartComponent = value;

				// A palette that already has a component keeps it; only an unowned one takes the
				// new value.
				if ( this.PEs.Component == null )
				{
					this.PEs.Component = value;
				}

                // Set the chart component of this series's datapoints
                IProvideChartComponent pChart = this.ProvidePoints() as IProvideChartComponent;

                // The component is passed on to the points only when the point collection
                // implements IProvideChartComponent.
                if (pChart != null)
                {
                    pChart.ChartComponent = this.ChartComponent;
                }
			}
		}
		#endregion

		#region PEs
		/// <summary>
		/// Contains the collection of PaintElements to be used when rendering the chart.  Customization of this collection allows for custom colors for the chart.  When the collection does not contain enough PaintElements to color the entire chart, the chart appearance will cycle back through all of the PaintElements multiple times -- each time lightning or darkening them.
		/// </summary>
		/// <remarks>
		/// <p>PaintElement objects  can be composed of single or multiple solid colors, a gradient of colors, or textures.</p>
		/// <p>Gradients and textures are rendered using the overall bounding area of the chart element or series they are being used on.</p>
		/// </remarks>
		[Editor("Infragistics.UltraChart.Resources.Editor.PaintElementCollectionEditor, Fensarix.Win.UltraChart.v18.2.Design, Version=18.2.20182.175, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Infragistics.Win.UltraWinChart.PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty ), LocalizedDescription( "SR_20053_32" )]		
		public virtual PaintElementCollection PEs
		{
			get
			{
				return this._Palette;
			}
		}
		#endregion

		#region ToString()
		/// <summary>
		/// Overriden.
		/// </summary>
		/// <returns>Key</returns>
		public override string ToString()
		{
			return this.Key;
		}
		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return this.OnClone();
		}

		#endregion

		#region Label
		/// <summary>
		/// Specifies the text to display when using a Chart Legend.  If this value is not set, a series will be identified by its index instead.
		/// </summary>
		/// <remarks>The Key property can also be used to identify a series.  If a key is not specified, but a Label is, the Label will be used for legend entries.  If no label is set, the legend entry will be identified by index.</remarks>
		[LocalizedDescription( "SR_20053_33" )]
		[DefaultValue( "" )]	
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Infragistics.Win.UltraWinChart.PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute )]
		[Localizable( true ), NotifyParentProperty(true)]
		public virtual string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				this._Label = value;
			}
		}
		#endregion

		#region GetPoints

		IProvideDataPoints ISeries.GetPoints()
		{
			return this.ProvidePoints();
		}

		#endregion

		#region InitializeData
		/// <summary>
		/// Removes the data bound points from the point collection of this series.
		/// </summary>
		protected virtual void InitializeData()
		{
			IProvideDataPoints points = this.ProvidePoints();
			if ( points is DataPointCollection )
			{
				DataPointCollection mutablePoints = (DataPointCollection)points;

				// Removing a point shifts the later items down by one. The i-- makes the loop
				// check the same index again, so no point is skipped.
				for ( int i = 0; i < points.Count; i++ )
				{
					DataPointBase point = points[i] as DataPointBase;
					if ( point != null && point.DataBound )
					{
						mutablePoints.Remove( point );
						i--;
					}
				}
			}
		}
		#endregion

		#region DataBind
		/// <summary>
		/// Binds the series to its data source and listens for changes of the underlying table.
		/// </summary>
		public virtual void DataBind()
		{
			this.InitializeData();

			// Old handlers are removed before the new one is added, so calling DataBind again does
			// not make one change trigger several redraws.
			this.ClearListChangedEventHandlers();

			this.ListChanged += new ListChangedEventHandler( this.BindingListChanged );
		}

		private DataView GetSourceDataView()
		{
			object dataSource = this.GetDataAppearance().DataSource;

			// Only a DataTable source is watched; any other source gives null, and no change
			// events are wired.
			if ( dataSource is DataTable )
			{
				DataTable table = (DataTable)dataSource;

				return table.DefaultView;
			}

			return null;
		}		
		
		private event ListChangedEventHandler ListChanged
		{
			add
			{
				DataView view = this.GetSourceDataView();

				if ( view != null )
				{
					view.ListChanged += value;
					// A handler is recorded only when it was actually attached to a view.
					this.ListChangedDelegates.Add( value );
					this._ListChangedView = view;
				}
			}

			remove
			{
				DataView view = this._ListChangedView;
						
				if ( view != null )
				{
					view.ListChanged -= value;
					// This is the view the handler was added to, even if the data source has
					// changed since.
					this.ListChangedDelegates.Remove( value );
				}
			}
		}

        internal void ClearListChangedEventHandlers()
		{
			DataView view = this._ListChangedView;

			if ( view != null )
			{
				foreach ( ListChangedEventHandler handler in this.ListChangedDelegates )
				{
					view.ListChanged -= handler;
				}
			}
           
			// The list is cleared even when there is no view, so stale entries do not build up.
			this.ListChangedDelegates.Clear();
			this._ListChangedView = null;
		}

		#endregion

		#region BindingListChanged

		private void BindingListChanged( object sender, ListChangedEventArgs e )
		{
			if ( this.ChartComponent != null )
			{
                // Any change to the bound table, such as a row being added, removed or edited,
                // makes the chart redraw.
                this.ChartComponent.Invalidate(CacheLevel.LayerLevelCache);
			}
		}

		#endregion

		#region SetNoUpdate

		/// <summary>
		/// Sets the NoUpdate flag in the series to inhibit refreshes
		/// </summary>
		/// <param name="noUpdate"></param>
		public virtual void SetNoUpdate( bool noUpdate )
		{
			DataPointCollection dataPoints = this.ProvidePoints() as DataPointCollection;

			if ( dataPoints != null )
			{
				// Only a DataPointCollection can suppress updates; other point providers ignore
				// the flag.
				dataPoints.SetNoUpdate( noUpdate );
			}
		}

		#endregion

		#region	Visible
		/// <summary>
		/// Indicates whether the series will be visible in the chart output.
		/// </summary>
		[DefaultValue( true )]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Infragistics.Win.UltraWinChart.PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute )]
		[LocalizedDescription( "SR_20063_01" )]
		public virtual bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				this._Visible = value;

				// Changing Visible causes a redraw at once, even if the value did not change.
				this.Invalidate( );
			}
		}

		#endregion

		#region Invalidate
		/// <summary>
		/// Method to cause the parent chart to invalidate.
		/// </summary>
		protected virtual void Invalidate()
		{
			// A series with no chart component does nothing here, for example a copy that has not
			// been attached yet.
			if ( this.ChartComponent != null )
			{
				this.ChartComponent.Invalidate(CacheLevel.LayerLevelCache);
			}
		}
		#endregion

		#region GetDataAppearance

		/// <summary>
		/// Required method that must return an instance of <see cref="SeriesDataAppearance"/> derived class that is required for the chart type.
		/// </summary>
		/// <remarks>This method is used by the designer to provide more concise access into the appropriate binding properties supported by the <see cref="SeriesDataAppearance.DataSource"/> object.</remarks>
		protected abstract SeriesDataAppearance GetDataAppearance();
		#endregion

		#region ProvidePoints

		/// <summary>
		/// Required method that must return an instance of <see cref="IProvideDataPoints"/> interface.
		/// </summary>
		public abstract IProvideDataPoints ProvidePoints();
		#endregion
	}
}
