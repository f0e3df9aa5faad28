using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Employee of the network company or of the applicant; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Employee {
	}
}
