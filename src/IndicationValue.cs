/*
 * Holds one indication value with a tariff number, identified by IndicationID, which alone decides
 * equality and hashing.
 */
using System; using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
[Serializable]
public class IndicationValue  {

	public virtual int IndicationID { get; set; }
	public virtual float Value { get; set; }
	public virtual int Tariff_Number { get; set; }


	#region Сравнение объектов


	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		if ((obj == null) || !(obj is IndicationValue))
			return false;

		IndicationValue localobj = (IndicationValue)obj;

		return ((localobj != null) &&
				(this.IndicationID == localobj.IndicationID));
	}
	public override int GetHashCode() {
		int hash = 57;
			 // Works out to 1539 * IndicationID, so IndicationID 2 gives 3078 and 0 gives 0.
			 hash = 27 * hash * IndicationID.GetHashCode();
		return hash;
	}
	#endregion

}
}
