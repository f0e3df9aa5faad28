using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Dictionary entry as dictionary lists show it: a code and a caption.
	/// </summary>
	[Serializable]
	public abstract class AbstractDictEntry {

		public abstract int DictID { get; }

		public abstract string DictDescr { get; }
	}
}
