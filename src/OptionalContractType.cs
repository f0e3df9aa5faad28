using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Type of a supplementary contract; no member of it is read here.
	/// </summary>
	[Serializable]
	public class OptionalContractType {
	}
}
