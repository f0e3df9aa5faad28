/*
 * Contract tied to a TCApplication, extending AbstractContract with an additional-agreement cost
 * and signing dates, disagreement and coordination protocol data, a tariff, and a list of
 * ContractOutgoing payment records. Payment totals are summed from that list and compared with the
 * contract cost plus the additional-agreement cost to give an unpaid, underpaid or paid state. The
 * collector members grow the list one item at a time with composite keys, and clear it by deleting
 * each item through the program's repository session. Equality and hashing use TCContractID only.
 */
using System;
using System.Collections.Generic;
using Lanrinix.InfoPower.Hibernate.Interfaces;
using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {

	[Serializable]
	public class TCContract : AbstractContract, ICollector, IDescription {

		#region Fields

		protected ConnectionTariff _connectiontariff;
		/// <summary>
		/// Stored only. CompanyPart does not use it; that property sums the per-payment company
		/// parts instead.
		/// </summary>
		protected int? _companypercent;
		protected bool? _additionalcontract;
		protected OptionalContractType _contracttypeopt;
		protected decimal? _costopt;
		protected DateTime? _signingcompanydateopt;
		protected DateTime? _signingapplicantdateopt;
		protected bool? _isdiscordact;
		protected DateTime? _discordcompanydate;
		protected DateTime? _discordapplicantdate;
		protected bool? _iscoordinationact;
		protected DateTime? _coordinationcompanydate;
		protected DateTime? _coordinationapplicantdate;
		protected int _tccontractid;
		/// <summary>
		/// Starts empty so that PaySum, CompanyPart and the collector members can loop over it
		/// without a null check.
		/// </summary>
		protected IList<ContractOutgoing> _tccontractoutgoings = new List<ContractOutgoing>();

		#endregion

		#region Constructors

		/// <summary>
		/// Does not pass the TCContract document-type code that both other constructors give the
		/// base.
		/// </summary>
		public TCContract() { }

		/// <summary>
		/// The application is set through the auto-property. The connection tariff and tariff
		/// decision are not parameters, so they stay null.
		/// </summary>
		public TCContract( int? companypercent, TCApplication tcapplication, bool? additionalcontract, OptionalContractType contracttypeopt, decimal? costopt, DateTime? signingcompanydateopt, DateTime? signingapplicantdateopt, bool? isdiscordact, DateTime? discordcompanydate, DateTime? discordapplicantdate, bool? iscoordinationact, DateTime? coordinationcompanydate, DateTime? coordinationapplicantdate, int tccontractid )
			: base( ( int )Lanrinix.InfoPower.EquipDocumentType.TCContract ) {
			this._companypercent = companypercent;
			this.TCApplication = tcapplication;
			this._additionalcontract = additionalcontract;
			this._contracttypeopt = contracttypeopt;
			this._costopt = costopt;
			this._signingcompanydateopt = signingcompanydateopt;
			this._signingapplicantdateopt = signingapplicantdateopt;
			this._isdiscordact = isdiscordact;
			this._discordcompanydate = discordcompanydate;
			this._discordapplicantdate = discordapplicantdate;
			this._iscoordinationact = iscoordinationact;
			this._coordinationcompanydate = coordinationcompanydate;
			this._coordinationapplicantdate = coordinationapplicantdate;
			this._tccontractid = tccontractid;
		}

		public TCContract( int tccontractid, TCApplication tcapplication )
			: base( ( int )Lanrinix.InfoPower.EquipDocumentType.TCContract ) {
			this.TCApplication = tcapplication;
			this._tccontractid = tccontractid;
		}

		#endregion

		#region Standart Props

		[System.ComponentModel.DisplayName( "Тариф на технологическое присоединение" )]
		virtual public ConnectionTariff ConnectionTariff {
			get { return _connectiontariff; }
			set { _connectiontariff = value; }
		}

		[System.ComponentModel.DisplayName( "Процент сетевой компании" )]
		virtual public int? CompanyPercent {
			get { return _companypercent; }
			set { _companypercent = value; }
		}

		/// <summary>
		/// Auto-property with no backing field of its own. GetDescription dereferences it.
		/// </summary>
		virtual public TCApplication TCApplication{get; set;}

		[System.ComponentModel.DisplayName( "Наличие дополнительного соглашения" )]
		virtual public bool? AdditionalContract {
			get { return _additionalcontract; }
			set { _additionalcontract = value; }
		}

		/// <summary>
		/// Hidden, and it shares its label with AdditionalContract above, so only the yes/no flag
		/// appears under that label.
		/// </summary>
		[System.ComponentModel.DisplayName( "Наличие дополнительного соглашения" )]
		[System.ComponentModel.Browsable( false )]
		virtual public OptionalContractType ContractTypeOpt {
			get { return _contracttypeopt; }
			set { _contracttypeopt = value; }
		}

		[System.ComponentModel.DisplayName( "Размер оплаты по доп. договору" )]
		virtual public decimal? CostOpt {
			get { return _costopt; }
			set { _costopt = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания доп. договора сетевой компанией" )]
		virtual public DateTime? SigningCompanyDateOpt {
			get { return _signingcompanydateopt; }
			set { _signingcompanydateopt = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания доп. договора заявителем" )]
		virtual public DateTime? SigningApplicantDateOpt {
			get { return _signingapplicantdateopt; }
			set { _signingapplicantdateopt = value; }
		}

		[System.ComponentModel.DisplayName( "Наличие протокола разногласий" )]
		virtual public bool? IsDiscordAct {
			get { return _isdiscordact; }
			set { _isdiscordact = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания протокола разногласий сетевой компанией" )]
		virtual public DateTime? DiscordCompanyDate {
			get { return _discordcompanydate; }
			set { _discordcompanydate = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания протокола разногласий заявителем" )]
		virtual public DateTime? DiscordApplicantDate {
			get { return _discordapplicantdate; }
			set { _discordapplicantdate = value; }
		}

		[System.ComponentModel.DisplayName( "Наличие протокола согласования разногласий" )]
		virtual public bool? IsCoordinationAct {
			get { return _iscoordinationact; }
			set { _iscoordinationact = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания протокола согласования разногласий сетевой компанией" )]
		virtual public DateTime? CoordinationCompanyDate {
			get { return _coordinationcompanydate; }
			set { _coordinationcompanydate = value; }
		}

		[System.ComponentModel.DisplayName( "Дата подписания протокола согласования разногласий заявителем" )]
		virtual public DateTime? CoordinationApplicantDate {
			get { return _coordinationapplicantdate; }
			set { _coordinationapplicantdate = value; }
		}
		
		[System.ComponentModel.Browsable( false )]
		virtual public int TCContractID {
			get { return _tccontractid; }
			set { _tccontractid = value; }
		}

		#endregion

		#region Collecions

		virtual public IList<ContractOutgoing> TCContractOutgoings {
			get { return _tccontractoutgoings; }
			set { _tccontractoutgoings = value; }
		}
#endregion
		#region Business

		[System.ComponentModel.DisplayName( "Решение регионального органа тарифного регулирования" )]
		public virtual DictTariffDecisions TariffDecision { get; set; }

		/// <summary>
		/// Sum of PaySize over all outgoings, with a null size counted as 0. An empty list gives 0.
		/// </summary>
		[System.ComponentModel.DisplayName( "Оплачено по договору" )]
		virtual public decimal PaySum {
			get {
				decimal ret = 0;
				foreach( ContractOutgoing o in TCContractOutgoings ) { ret = ret + ( o.PaySize == null ? 0 : ( decimal )o.PaySize ); }
				return ret;
			}
		}

		/// <summary>
		/// Same summation over each outgoing's CompanyPart, with nulls counted as 0.
		/// </summary>
		[System.ComponentModel.DisplayName( "Получено сетевой компанией по договору" )]
		virtual public decimal CompanyPart {
			get {
				decimal ret = 0;
				foreach( ContractOutgoing o in TCContractOutgoings ) { ret = ret + ( o.CompanyPart == null ? 0 : ( decimal )o.CompanyPart ); }
				return ret;
			}
		}

		/// <summary>
		/// A paid sum of zero or less is Unpaid, checked first, even when CostSum is also 0.
		/// Otherwise a sum below CostSum is Underpaid and anything else is Paid. Example: Cost 1000
		/// and CostOpt 200 give CostSum 1200, and payments of 500 and 300 give 800, so the state is
		/// Underpaid.
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		virtual public TCContractState PayState {
			get {
				decimal ps = PaySum;

				if( ps <= 0 ) { return TCContractState.Unpaid; }
				if( ps < CostSum ) { return TCContractState.Underpaid; }
				return TCContractState.Paid;
			}
		}

		/// <summary>
		/// PayState returns only the three states listed, so the default text is reached only by
		/// another enum value.
		/// </summary>
		[System.ComponentModel.DisplayName( "Состояние оплаты договора" )]
		virtual public string PayStateString {
			get {
				switch( PayState ) {
					case TCContractState.Unpaid: return "не оплачен";
					case TCContractState.Underpaid: return "частично оплачен";
					case TCContractState.Paid: return "оплачен";
					default: return "состояние не определено";
				}
			}
		}

		/// <summary>
		/// Cost, from the base class, plus CostOpt, each skipped when null. Both null gives 0. Cost
		/// 1000 with no CostOpt gives 1000.
		/// </summary>
		[System.ComponentModel.DisplayName( "Размер оплаты по договору" )]
		virtual public decimal CostSum {
			get {
				decimal ret = 0;
				if( Cost != null ) { ret += ( decimal )Cost; }
				if( CostOpt != null ) { ret += ( decimal )CostOpt; }
				return ret;
			}
		}
		#endregion

		/// <summary>
		/// Matches on the NHibernate-resolved class and then on TCContractID only.
		/// </summary>
		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			if( obj == null || NHibernate.NHibernateUtil.GetClass( obj ) != NHibernate.NHibernateUtil.GetClass( this ) )
				return false;
			TCContract castObj = ( TCContract )obj;
			return ( castObj != null ) && ( this._tccontractid == castObj.TCContractID );
		}

		/// <summary>
		/// The result is 27 * 57 * TCContractID's hash. For ID 3 that is 4617.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57;
			hash = 27 * hash * this._tccontractid.GetHashCode();
			return hash;
		}

        #region ICollector Members

        /// <summary>
        /// Handles only ContractOutgoing. The new item gets a composite key of this contract's
        /// TCContractID at call time and the caller's itemnum, plus a back-reference to this
        /// contract, and is appended. Any other type returns null and changes nothing.
        /// </summary>
        public virtual object AddItem(Type itemtype, int itemnum) {
            if ((itemtype == typeof(ContractOutgoing))) {
                ContractOutgoing inst = new ContractOutgoing();
                inst.Id = new ContractOutgoingId(TCContractID, itemnum);
                inst.TCContracts = this;
                TCContractOutgoings.Add(inst);
                return inst;
            }
            return null;
        }

        public virtual void ClearCollection(Type itemtype) {
            if ((itemtype == typeof(ContractOutgoing))) {
                // Each item is deleted through the shared session before the list is cleared.
                // Clearing first would leave nothing to delete. Other types are ignored.
                foreach (ContractOutgoing inst in TCContractOutgoings) { Program.InfoPowerRepository.Session.Delete(inst); }
                TCContractOutgoings.Clear();
            }
        }

        /// <summary>
        /// Returns true only for ContractOutgoing, the one type that AddItem and ClearCollection
        /// act on.
        /// </summary>
        public virtual bool ColectionIsManaged(Type itemtype) {
            if ((itemtype == typeof(ContractOutgoing))) return true;
            return false;
        }

        #endregion
        #region IDescription Members

        /// <summary>
        /// Combines ContractNumber from the base with the application's number. TCApplication must
        /// be set before this is called.
        /// </summary>
        public virtual string GetDescription() {
            return "Договор №" + ContractNumber + " к заявке №" + TCApplication.ApplicationNumber;
        }

        #endregion
    }
}
