using System;
using System.Collections;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Provides a list of the <see cref="TreeMapDataPoint"/> objects representing the <see cref="TreeMapSeries.DataValueRepresentation.ManualDefinition"/>
	/// </summary>
	[Serializable()]
	public class TreeMapDataPointCollection : DataPointCollection
	{
		#region Array

		/// <summary>
		/// Returns an array of <see cref="TreeMapDataPoint"/> objects containing all of the objects in this collection
		/// </summary>
		/// <returns>An array of <see cref="TreeMapDataPoint"/> objects</returns>
		public virtual TreeMapDataPoint[] ToArray()
		{
			// The array is sized from Count at the moment of the call; points added afterwards are
			// not in it.
			TreeMapDataPoint[] points = new TreeMapDataPoint[this.Count];
			this.CopyTo(points, 0);
			return points;
		}

		/// <summary>
		/// Adds multiple <see cref="TreeMapDataPoint"/> objects to this collection
		/// </summary>
		/// <param name="points">An array of <see cref="TreeMapDataPoint"/> objects to add to this collection</param>
		public virtual void AddRange(TreeMapDataPoint[] points)
		{
			// A null array throws here, and points before a null or failing item stay added.
			foreach (TreeMapDataPoint point in points)
			{
				this.Add(point);
			}
		}
		#endregion Array

		#region Contains

		/// <summary>
		/// Determines if a <see cref="TreeMapDataPoint"/> object is present in the collection
		/// </summary>
		/// <param name="point">The <see cref="TreeMapDataPoint"/> object to look for</param>
		/// <returns>True if the point is present in the collection.</returns>
		public virtual bool Contains(TreeMapDataPoint point)
		{
			// Looks up the reference in the underlying list.
			return this.List.Contains(point);
		}
		#endregion Contains

		#region Constructor
		/// <summary>
		/// Constructor of TreeMapDataPointCollection
		/// </summary>
		public TreeMapDataPointCollection() : this(null)
		{
		}

		/// <summary>
		/// Constructor of TreeMapDataPointCollection
		/// </summary>
		/// <param name="chartComponent">an object if IChartComponent</param>
		public TreeMapDataPointCollection(IChartComponent chartComponent) : base(chartComponent)
		{

		}		

		#endregion

		#region Indexer

		/// <summary>
		/// Gets or sets the TreeMapDataPoint object in the collection at the particular index
		/// </summary>
		public new TreeMapDataPoint this[int index]
		{
			get
			{
				// Returns null, not an exception, when the stored item is not a TreeMapDataPoint.
				return this.List[index] as TreeMapDataPoint;
			}
			set
			{
				// The setter writes the list directly instead of going through AddPoint, so
				// whatever AddPoint does for new points is not done here.
				this.List[index] = value;
			}
		}
		#endregion

		#region Add
		/// <summary>
		/// Adds a TreeMapDataPoint object to the collection
		/// </summary>
		public int Add(TreeMapDataPoint point)
		{
			return base.AddPoint(point);
		}
		#endregion

		#region OnClone
		/// <summary>
		/// OnClone
		/// </summary>
		/// <returns></returns>
		protected override DataPointCollection OnClone()
		{
			// Lets base-class cloning return the typed deep copy below.
			return this.Clone();
		}
		#endregion
		#region Clone
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public TreeMapDataPointCollection Clone()
		{
			// The copy is made without a chart component, so the caller must attach one if it
			// needs it.
			TreeMapDataPointCollection cloneCollection = new TreeMapDataPointCollection();
			for(int i = 0;i < this.Count;i++)
			{
				// Each point is cloned, so editing the copy leaves this collection unchanged.
				cloneCollection.Add(this[i].Clone());
			}
			return cloneCollection;
		}
		#endregion

		#region OnAddNew
		/// <summary>
		/// Called when a new point is added.
		/// </summary>
		/// <returns></returns>
		protected override object OnAddNew()
		{
			// Add returns the new index, so this returns the point that was just added, for the
			// designer to edit.
			return this[this.Add(new TreeMapDataPoint())];
		}
		#endregion

		#region Sort

		/// <summary>
		/// Sorts this collection by the <see cref="Data.Series.TreeMapDataPoint.SizeValue"/> property of the objects contained in the collection.
		/// </summary>
		public virtual void Sort()
		{
			// Sorts ascending by SizeValue, in place.
			this.List.Sort(new ValueComparer());
		}

		#endregion Sort

		#region Reverse

		/// <summary>
		/// Reverses the order of the objects in this collection.
		/// </summary>
		public virtual void Reverse()
		{
			// Used after Sort to get a descending order.
			this.List.Reverse();
		}
		
		#endregion Reverse

		#region ValueComparer

		internal class ValueComparer : IComparer
		{
			#region IComparer Members

			int IComparer.Compare(object a, object b)
			{
				TreeMapDataPoint point1 = a as TreeMapDataPoint;
				TreeMapDataPoint point2 = b as TreeMapDataPoint;				
				                
				// The same reference, or two items that are both not TreeMapDataPoint, compare
				// equal.
				if ( point1 == point2 )
					return 0;

				// If only one side is a TreeMapDataPoint, the result is 0, so such items have no
				// fixed place in the sort.
				if (point1 != null && point2 != null)
				{
					return point1.SizeValue.CompareTo(point2.SizeValue);
				}

				return 0;
			}
   
			#endregion IComparer members
		}

		#endregion ValueComparer
	}
}
