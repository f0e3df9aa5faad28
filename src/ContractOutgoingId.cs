/*
 * Value type for a composite key. Equality needs the same exact runtime type and equal contract ID
 * and row number, and the hash mixes both parts. NHibernate needs both overrides to match so it
 * can compare composite identifiers.
 */
using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Composite key of a payment row: the contract's ID and the row's number; both parts take
	/// part in equality and hashing.
	/// </summary>
	[Serializable]
	public class ContractOutgoingId {

		#region Fields

		protected int _contractid;
		protected int _itemnum;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves both parts at 0 so NHibernate can create the key and then set it through the
		/// properties.
		/// </summary>
		public ContractOutgoingId() { }

		public ContractOutgoingId( int contractid, int itemnum ) {
			this._contractid = contractid;
			this._itemnum = itemnum;
		}

		#endregion

		#region Standart Props

		virtual public int ContractID {
			get { return _contractid; }
			set { _contractid = value; }
		}

		virtual public int ItemNum {
			get { return _itemnum; }
			set { _itemnum = value; }
		}

		#endregion

		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			// Checks for the exact type, so an instance of a subclass with the same parts is not
			// equal.
			if( obj == null || obj.GetType() != this.GetType() )
				return false;
			ContractOutgoingId castObj = (ContractOutgoingId)obj;
			return ( castObj != null ) && ( this._contractid == castObj.ContractID ) && ( this._itemnum == castObj.ItemNum );
		}

		public override int GetHashCode() {
			int hash = 57;
			// Worked example for key (5, 2): 27*57*5 = 7695, then 27*7695*2 = 415530. Products
			// that go past int range wrap around, because arithmetic is unchecked by default.
			hash = 27 * hash * this._contractid.GetHashCode();
			hash = 27 * hash * this._itemnum.GetHashCode();
			return hash;
		}
	}
}
