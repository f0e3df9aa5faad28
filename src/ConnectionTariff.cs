using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Tariff for technological connection; no member of it is read here.
	/// </summary>
	[Serializable]
	public class ConnectionTariff {
	}
}
