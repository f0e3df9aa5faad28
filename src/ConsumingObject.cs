using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Object supplied with power (consuming object) of an application, with its delineation act.
	/// </summary>
	[Serializable]
	public class ConsumingObject {

		#region Fields

		protected Delineation _delineation;

		#endregion

		public virtual Delineation Delineation {
			get { return _delineation; }
			set { _delineation = value; }
		}
	}
}
