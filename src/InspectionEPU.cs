using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Act of inspection of the consumer's power receivers (EPU); no member of it is read here.
	/// </summary>
	[Serializable]
	public class InspectionEPU : Act {
	}
}
