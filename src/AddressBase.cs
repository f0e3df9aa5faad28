/*
 * Holds the parts of an address (locality, street, estate with its type, fraction, housing,
 * building, note) together with a document type code. The three constructors fill growing subsets
 * of the parts, and any part a constructor does not take stays null or 0. Each part except the
 * type code has a virtual get/set property, so subclasses and NHibernate proxies can override it.
 * The type code has no property: only constructors set it, and only subclasses can read it,
 * through the protected field.
 */
using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Parts of an address in the address tree, with the document type code of the address.
	/// </summary>
	[Serializable]
	public class AddressBase {

		#region Fields

		/// <summary>
		/// Set only by the constructors; subclasses pass their document type code in here.
		/// </summary>
		protected int _doctype;
		protected Locality _localition;
		protected Street _street;
		protected string _estate;
		protected int _estatetype;
		protected string _fraction;
		protected string _housing;
		protected string _building;
		protected string _note;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every address part null or 0; callers fill them later through the properties.
		/// </summary>
		public AddressBase( int doctype ) {
			this._doctype = doctype;
		}

		public AddressBase( Locality localition, int doctype ) {
			this._localition = localition;
			this._doctype = doctype;
		}

		/// <summary>
		/// Takes every part at once. The DictionaryAndAddressTests copy test passes values to
		/// BuildingAddress in this same order.
		/// </summary>
		public AddressBase( Locality localition, Street street, string estate, int estatetype, string fraction, string housing, string building, string note, int doctype ) {
			this._localition = localition;
			this._street = street;
			this._estate = estate;
			this._estatetype = estatetype;
			this._fraction = fraction;
			this._housing = housing;
			this._building = building;
			this._note = note;
			this._doctype = doctype;
		}

		#endregion

		#region Standart Props

		virtual public Locality Localition {
			get { return _localition; }
			set { _localition = value; }
		}

		virtual public Street Street {
			get { return _street; }
			set { _street = value; }
		}

		virtual public string Estate {
			get { return _estate; }
			set { _estate = value; }
		}

		virtual public int EstateType {
			get { return _estatetype; }
			set { _estatetype = value; }
		}

		virtual public string Fraction {
			get { return _fraction; }
			set { _fraction = value; }
		}

		virtual public string Housing {
			get { return _housing; }
			set { _housing = value; }
		}

		/// <summary>
		/// Holds the building part as text, which is kept in _building.
		/// </summary>
		virtual public string BuildingString {
			get { return _building; }
			set { _building = value; }
		}

		virtual public string Note {
			get { return _note; }
			set { _note = value; }
		}

		#endregion
	}
}
