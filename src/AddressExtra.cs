using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Address outside the address tree, with the document type code of its owner.
	/// </summary>
	[Serializable]
	public class AddressExtra {

		#region Fields

		protected int _doctype;

		#endregion

		#region Constructors

		public AddressExtra( int doctype ) {
			this._doctype = doctype;
		}

		/// <summary>
		/// Keeps the source's type code; a null source leaves it at 0.
		/// </summary>
		public AddressExtra( AddressExtra source ) {
			if( source != null ) { this._doctype = source._doctype; }
		}

		#endregion
	}
}
