using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Act of the execution stage of a connection application; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Act {
	}
}
