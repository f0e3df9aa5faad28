using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Locality of the address tree; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Locality {
	}
}
