using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Street of the address tree; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Street {
	}
}
