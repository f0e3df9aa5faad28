using System; using Lanrinix.InfoPower.Hibernate.Objects;
using System.Collections.Generic; using NHibernate;
namespace Lanrinix.InfoPower.Hibernate.Objects {
/// <summary>
/// Организации, выдающие предписания
/// </summary>
[Serializable]
public class DictConstructionOrganizations : Lanrinix.InfoPower.Hibernate.Objects.AbstractDictEntry {
	#region Поля


	protected int _organizationid;
	protected string _name;
	protected string _licensenumber;
	protected System.DateTime _licenseissueddate;
	protected Organization _organization;
	protected Nullable<System.DateTime> _licenseexpirationdate;
	protected Nullable<bool> _hidden;

	protected IList<InspectionEPUConstructions> _inspectionepuconstructions;
	#endregion


	/// <summary>
	/// Leaves OrganizationID at 0 until it is assigned, for example when NHibernate loads or saves
	/// the record.
	/// </summary>
	public DictConstructionOrganizations() { 
	}

	/// <summary>
	/// Конструктор на полный состав полей
	/// </summary>
	/// <param name="name">Название (обязательное)</param> /// <param name="licensenumber">Номер лицензии (обязательное)</param> /// <param name="licenseissueddate">Дата выдачи лицензии (обязательное)</param> /// <param name="organization">Организация</param> /// <param name="licenseexpirationdate">Срок действия лицезии</param> /// <param name="hidden">Скрытие</param> 
	public DictConstructionOrganizations(string name, string licensenumber, System.DateTime licenseissueddate, Organization organization, Nullable<System.DateTime> licenseexpirationdate, Nullable<bool> hidden) { 
		this._name = name;
		this._licensenumber = licensenumber;
		this._licenseissueddate = licenseissueddate;
		this._organization = organization;
		this._licenseexpirationdate = licenseexpirationdate;
		this._hidden = hidden;
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="name">Название (обязательное)</param> /// <param name="licensenumber">Номер лицензии (обязательное)</param> /// <param name="licenseissueddate">Дата выдачи лицензии (обязательное)</param> /// <param name="organization">Организация</param> 
	public DictConstructionOrganizations(string name, string licensenumber, System.DateTime licenseissueddate, Organization organization) { 
		this._name = name;
		this._licensenumber = licensenumber;
		this._licenseissueddate = licenseissueddate;
		this._organization = organization;
	}


	public virtual int OrganizationID {
		get { return this._organizationid; }
		set { this._organizationid = value; }
	}
	/// <summary>
	/// Название (обязательное)
	/// </summary>
	public virtual string Name {
		get { return this._name; }
		set { this._name = value; }
	}
	/// <summary>
	/// Номер лицензии (обязательное)
	/// </summary>
	public virtual string LicenseNumber {
		get { return this._licensenumber; }
		set { this._licensenumber = value; }
	}
	/// <summary>
	/// Дата выдачи лицензии (обязательное)
	/// </summary>
	public virtual System.DateTime LicenseIssuedDate {
		get { return this._licenseissueddate; }
		set { this._licenseissueddate = value; }
	}
	public virtual Organization Organization {
		get { return _organization; }
		set { _organization = value; }
	}
	/// <summary>
	/// Срок действия лицезии
	/// </summary>
	public virtual Nullable<System.DateTime> LicenseExpirationDate {
		get { return this._licenseexpirationdate; }
		set { this._licenseexpirationdate = value; }
	}
	/// <summary>
	/// Скрытие
	/// </summary>
	public virtual Nullable<bool> Hidden {
		get { return this._hidden; }
		set { this._hidden = value; }
	}
	public virtual IList<InspectionEPUConstructions> InspectionEPUConstructions {
		get { return _inspectionepuconstructions; }
		set { _inspectionepuconstructions = value; }
	}


	#region Сравнение объектов


	/// <summary>
	/// Records are the same when their classes match exactly, a proxy counting as the class it
	/// loads, and their OrganizationID values are equal. Name, licence data and the linked
	/// Organization play no part.
	/// </summary>
	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		if ((obj == null) || (NHibernateUtil.GetClass(obj) != NHibernateUtil.GetClass(this)))
			return false;

		DictConstructionOrganizations localobj = (DictConstructionOrganizations)obj;

		return ((localobj != null) &&
				(this._organizationid == localobj.OrganizationID));
	}
	/// <summary>
	/// For OrganizationID 2, the hash is 27 * 57 * 2 = 3078. For 0, it is 0.
	/// </summary>
	public override int GetHashCode() {
		int hash = 57;
			 hash = 27 * hash * _organizationid.GetHashCode();
		return hash;
	}
	#endregion

	#region IDictEntry Members

	/// <summary>
	/// The dictionary code is the OrganizationID, so it matches the value used for equality.
	/// </summary>
	public override int DictID {
		get {
			return OrganizationID;
		}
	}

	/// <summary>
	/// The dictionary caption is the Name. It can be null if Name was never set.
	/// </summary>
	public override string DictDescr {
		get {
			return Name;
		}
	}

	#endregion
}
}
