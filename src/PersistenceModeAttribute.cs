using System;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Specifies how a property is persisted.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	public class PersistenceModeAttribute : Attribute
	{
		private PersistenceMode _Mode;

		/// <summary>
		/// Initializes a new instance of the <see cref="PersistenceModeAttribute"/> class.
		/// </summary>
		/// <param name="mode">How the property is persisted.</param>
		public PersistenceModeAttribute( PersistenceMode mode )
		{
			this._Mode = mode;
		}

		/// <summary>
		/// How the property is persisted.
		/// </summary>
		public PersistenceMode Mode
		{
			get
			{
				return this._Mode;
			}
		}
	}
}
