/*
 * Address record for a building, built on AddressBase, with the building-address document type
 * code passed to each base constructor. The copy constructors take the location fields out of an
 * existing AddressBase. Equals and GetHashCode rest only on BuildingAddressID, so two instances of
 * the same class whose ID is still 0 compare equal.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	[Serializable]
    public class BuildingAddress: AddressBase {

		#region Fields

		protected int _buildingaddressid;
		protected Building _buildings;

		#endregion

		#region Constructors

		public BuildingAddress()
			: base( ( int )Lanrinix.InfoPower.EquipDocumentType.BuildingAddress ) { }

		public BuildingAddress( AddressExtra addressextra, Locality locality )
			: base( locality, ( int )Lanrinix.InfoPower.EquipDocumentType.BuildingAddress ) { }

        public BuildingAddress(AddressExtra addressextra, Locality localition, Street street, string estate, int estatetype, string fraction, string housing, string building, string note)
            : base(localition, street, estate, estatetype, fraction, housing, building, note, (int)Lanrinix.InfoPower.EquipDocumentType.BuildingAddress) {
		}

        /// <summary>
        /// Copies the location fields of aBase, reading BuildingString for the building part. The
        /// type code is always the building-address one, whatever code aBase was created with.
        /// </summary>
        public BuildingAddress(AddressBase aBase, AddressExtra extra)
            : base(aBase.Localition, aBase.Street, aBase.Estate, aBase.EstateType, aBase.Fraction, aBase.Housing, aBase.BuildingString, aBase.Note, (int)Lanrinix.InfoPower.EquipDocumentType.BuildingAddress) {
        }

        public BuildingAddress(AddressBase aBase)
            : base(aBase.Localition, aBase.Street, aBase.Estate, aBase.EstateType, aBase.Fraction, aBase.Housing, aBase.BuildingString, aBase.Note, (int)Lanrinix.InfoPower.EquipDocumentType.BuildingAddress) {
        }

        #endregion

        #region Standart Props

        [System.ComponentModel.Browsable(false)]
		virtual public int BuildingAddressID {
			get { return _buildingaddressid; }
			set { _buildingaddressid = value; }
		}

		virtual public Building Buildings {
			get { return _buildings; }
			set { _buildings = value; }
		}

        #endregion

        /// <summary>
        /// Three estate-kind display labels in one static array shared by all instances.
        /// </summary>
        public static string[] Estates = new string[3] { "Дом", "Владение", "Участок" };

		/// <summary>
		/// Compares the class that NHibernate resolves behind any proxy, so a lazy proxy and a
		/// loaded instance of the same row are equal when their BuildingAddressID values match.
		/// </summary>
		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			if( obj == null || NHibernate.NHibernateUtil.GetClass( obj ) != NHibernate.NHibernateUtil.GetClass( this ) )
				return false;
			BuildingAddress castObj = (BuildingAddress)obj;
			return ( castObj != null ) && ( this._buildingaddressid == castObj.BuildingAddressID );
		}

		/// <summary>
		/// The result is 27 * 57 * the ID's hash. For ID 2 that is 3078, and an ID of 0 gives 0. It
		/// depends only on the ID, which keeps it consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57;
			hash = 27 * hash * this._buildingaddressid.GetHashCode();
			return hash;
		}
	}
}
