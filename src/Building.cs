using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Building that a BuildingAddress points at; no member of it is read here.
	/// </summary>
	[Serializable]
	public class Building {
	}
}
