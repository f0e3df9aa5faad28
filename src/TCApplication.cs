using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Application for technological connection; its number and consuming object come from AbstractApplication.
	/// </summary>
	[Serializable]
	public class TCApplication : AbstractApplication {
	}
}
