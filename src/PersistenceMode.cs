using System;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Tells how a property is persisted.
	/// </summary>
	public enum PersistenceMode
	{
		/// <summary>
		/// The property is persisted as an attribute.
		/// </summary>
		Attribute,

		/// <summary>
		/// The property is persisted as an inner element.
		/// </summary>
		InnerProperty
	}
}
