using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Organization that carries out electrical tests; no member of it is read here.
	/// </summary>
	[Serializable]
	public class TestingOrganization {
	}
}
