using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Payment row of a TCContract, keyed by the contract's ID and the row's number.
	/// </summary>
	[Serializable]
	public class ContractOutgoing {

		#region Fields

		protected ContractOutgoingId _id;
		protected TCContract _tccontracts;
		protected decimal? _paysize;
		protected decimal? _companypart;

		#endregion

		#region Standart Props

		virtual public ContractOutgoingId Id {
			get { return _id; }
			set { _id = value; }
		}

		virtual public TCContract TCContracts {
			get { return _tccontracts; }
			set { _tccontracts = value; }
		}

		virtual public decimal? PaySize {
			get { return _paysize; }
			set { _paysize = value; }
		}

		virtual public decimal? CompanyPart {
			get { return _companypart; }
			set { _companypart = value; }
		}

		#endregion
	}
}
