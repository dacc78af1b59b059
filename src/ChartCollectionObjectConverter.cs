using System;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Shows an object of a chart collection as an expandable entry.
	/// </summary>
	public class ChartCollectionObjectConverter : ExpandableObjectConverter
	{
	}
}
