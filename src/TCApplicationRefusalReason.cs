using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Reason for refusing to accept a connection application; no member of it is read here.
	/// </summary>
	[Serializable]
	public class TCApplicationRefusalReason {
	}
}
