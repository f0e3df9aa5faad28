using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Organization behind a construction organization entry; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Organization {
	}
}
