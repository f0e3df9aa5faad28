using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Scanned document kept in the document store; no member of it is read here.
	/// </summary>
	[Serializable]
	public class StoreDocument {
	}
}
