using System;

namespace Lanrinix.InfoPower.Hibernate.Interfaces {
	/// <summary>
	/// An entity whose child collections a form can add rows to and clear, by item type.
	/// </summary>
	public interface ICollector {
		object AddItem( Type itemtype, int itemnum );
		void ClearCollection( Type itemtype );
		bool ColectionIsManaged( Type itemtype );
	}
}
