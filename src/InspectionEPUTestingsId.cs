/*
 * Pairs an InspectionEPU with a TestingOrganization as a two-part key, and both equality and
 * hashing delegate to the two linked objects' own Equals and GetHashCode.
 */
using System; using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
[Serializable]
public class InspectionEPUTestingsId  {
	/// <summary>
	/// The members are virtual so NHibernate can substitute lazy-loading proxies.
	/// </summary>
	protected InspectionEPU _inspectionepu;
	protected TestingOrganization _testingorganizations;


	public InspectionEPUTestingsId() {
	}

	/// <summary>
	/// Конструктор на полный состав полей
	/// </summary>
	/// <param name="inspectionepu"></param>
	/// <param name="testingorganizations"></param>
	public InspectionEPUTestingsId(InspectionEPU inspectionepu, TestingOrganization testingorganizations) {
		this._inspectionepu = inspectionepu;
		this._testingorganizations = testingorganizations;
	}


	public virtual InspectionEPU InspectionEPU {
		get { return _inspectionepu; }
		set { _inspectionepu = value; }
	}
	public virtual TestingOrganization TestingOrganizations {
		get { return _testingorganizations; }
		set { _testingorganizations = value; }
	}



	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		// Uses GetType rather than NHibernateUtil.GetClass, so the other object must have exactly
		// this runtime type.
		if ((obj == null) || (obj.GetType() != this.GetType()))
			return false;

		InspectionEPUTestingsId localobj = (InspectionEPUTestingsId)obj;

		// Both parts must be set, since a null _inspectionepu or _testingorganizations throws
		// NullReferenceException here instead of returning false.
		return ((localobj != null) &&
				(this._inspectionepu.Equals(localobj.InspectionEPU)) &&
				(this._testingorganizations.Equals(localobj.TestingOrganizations)));
	}
	public override int GetHashCode() {
		int hash = 57;
			 // Chains the two part hashes: with hashes 1 and 2, hash becomes 57*27*1 = 1539, then
			 // 27*1539*2 = 83106.
			 hash = 27 * hash * _inspectionepu.GetHashCode(); hash = 27 * hash * _testingorganizations.GetHashCode();
		return hash;
	}

}
}
