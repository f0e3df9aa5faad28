using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Act of delineation of the balance sheet ownership of a consuming object; signing dates and
	/// executor come from AbstractContract.
	/// </summary>
	[Serializable]
	public class Delineation : AbstractContract {

		#region Fields

		protected DateTime? _delineationdate;

		#endregion

		public virtual DateTime? DelineationDate {
			get { return _delineationdate; }
			set { _delineationdate = value; }
		}
	}
}
