using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Legal entity that files a connection application; no member of it is read here.
	/// </summary>
	[Serializable]
	public class LegalEntity {
	}
}
