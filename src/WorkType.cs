using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Design work type of a WorkTypeClass; no member of it is read here.
	/// </summary>
	[Serializable]
	public class WorkType {
	}
}
