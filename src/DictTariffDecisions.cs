/*
 * Dictionary entry for a tariff decision, exposing DecisionID and Description through the DictID
 * and DictDescr overrides of AbstractDictEntry; DecisionDate is carried but not exposed that way.
 */
using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	public class DictTariffDecisions : AbstractDictEntry {
		#region Constructors

		public DictTariffDecisions() { }

		#endregion

		#region Standart Props

		virtual public int DecisionID { get; set; }
		virtual public string Description { get; set; }
		virtual public DateTime DecisionDate { get; set; }

		#endregion

		public override int DictID {
			get {
				return DecisionID;
			}
		}

		public override string DictDescr {
			get {
				return Description;
			}
		}
	}
}
