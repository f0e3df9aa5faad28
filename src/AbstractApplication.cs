using System; using Lanrinix.InfoPower.Hibernate.Objects;
using System.Collections.Generic; using NHibernate;
using System.ComponentModel;
namespace Lanrinix.InfoPower.Hibernate.Objects {
/// <summary>
/// Common record for a connection request. Members are virtual so NHibernate can proxy them.
/// DisplayName captions are shown in property editors, and Browsable(false) hides the type code.
/// </summary>
[Serializable]
public class AbstractApplication  {


	#region Поля

	
	protected int _applicationid;
	protected int _applicationtypeid;
	protected string _applicationnumber;
	protected ConsumingObject _consumingobjects;
	protected TCApplicationRefusalReason _tcapplicationrefusalreasons;
	protected LegalEntity _legalentities;
	protected Employee _applicant;
	protected Employee _executor;
	protected Nullable<int> _applicanttype;
	protected Nullable<System.DateTime> _fillingdate;
	protected Nullable<System.DateTime> _projectbegindate;
	protected Nullable<System.DateTime> _projectenddate;
	protected Nullable<System.DateTime> _performancedate;
	protected string _notes;
	protected Nullable<bool> _nocontract;
	protected Nullable<bool> _noactual;
	protected Nullable<System.DateTime> _noactualdate;
	protected Nullable<bool> _isexecutecomplete;
	protected StoreDocument _attach;
	protected StoreDocument _tcimplementattach;

	

	/// <summary>
	/// Link to the related TCApplication record. It has no DisplayName and no constructor sets it.
	/// </summary>
	protected TCApplication _tcapplications;
	#endregion


	/// <summary>
	/// Leaves every field at its default. ApplicationID stays 0 until it is assigned.
	/// </summary>
	public AbstractApplication() { 
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="applicationtypeid">Тип заявки</param> 
	public AbstractApplication(int applicationtypeid) { 
		this._applicationtypeid = applicationtypeid;
	}

	/// <summary>
	/// Конструктор на полный состав полей
	/// </summary>
	/// <param name="applicationtypeid">Тип заявки</param> /// <param name="applicationnumber">Номер заявки на техприсоединение</param> /// <param name="consumingobject">Объект электроснабжения</param> /// <param name="legalentity">Юридическое лицо</param> /// <param name="applicanttype">Тип заявки для физ лица. 0-Другое 1-Юр 2-Физ</param> /// <param name="fillingdate">Дата заполнения заявки на техприсоединение</param> /// <param name="projectbegindate">Срок начала проектирования объекта</param> /// <param name="projectenddate">Срок окончания проектирования объекта</param> /// <param name="performancedate">Срок исполнения заявки на техприсоединение</param> /// <param name="notes">Примечание</param> /// <param name="nocontract">Договор на техприсоединение не требуется</param> /// <param name="noactual">Заявка не актуальна</param> /// <param name="noactualdate">Дата заявки не актуальна</param> /// <param name="isexecutecomplete">Заявка выполнена</param> 
	public AbstractApplication(int applicationtypeid, string applicationnumber, ConsumingObject consumingobject, LegalEntity legalentity, Nullable<int> applicanttype, Nullable<System.DateTime> fillingdate, Nullable<System.DateTime> projectbegindate, Nullable<System.DateTime> projectenddate, Nullable<System.DateTime> performancedate, string notes, Nullable<bool> nocontract, Nullable<bool> noactual, Nullable<System.DateTime> noactualdate, Nullable<bool> isexecutecomplete) { 
		this._applicationtypeid = applicationtypeid;
		this._applicationnumber = applicationnumber;
		// This goes through the virtual ConsumingObject property rather than the field. Because it
		// runs inside the constructor, a derived type's override of the setter runs before that
		// type's own constructor body.
		this.ConsumingObject = consumingobject;
		this._legalentities = legalentity;
		this._applicanttype = applicanttype;
		this._fillingdate = fillingdate;
		this._projectbegindate = projectbegindate;
		this._projectenddate = projectenddate;
		this._performancedate = performancedate;
		this._notes = notes;
		this._nocontract = nocontract;
		this._noactual = noactual;
		this._noactualdate = noactualdate;
		this._isexecutecomplete = isexecutecomplete;
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="applicationtypeid">Тип заявки</param> /// <param name="applicationnumber">Номер заявки на техприсоединение</param> /// <param name="consumingobject">Объект электроснабжения</param> /// <param name="legalentity">Юридическое лицо</param> 
	public AbstractApplication(int applicationtypeid, string applicationnumber, ConsumingObject consumingobject, LegalEntity legalentity) { 
		this._applicationtypeid = applicationtypeid;
		this._applicationnumber = applicationnumber;
		// This uses the property for the same reason as in the full constructor, so both
		// constructors set ConsumingObject the same way.
		this.ConsumingObject = consumingobject;
		this._legalentities = legalentity;
	}


	/// <summary>
	/// Unlike ContractID, this identifier is visible in property editors with a caption. It is also
	/// the only value used for equality.
	/// </summary>
	[DisplayName("Код заявки на техприсоединение")]
	public virtual int ApplicationID {
		get { return this._applicationid; }
		set { this._applicationid = value; }
	}
	/// <summary>
	/// Тип заявки
	/// </summary>
	[Browsable(false)]
	public virtual int ApplicationTypeID {
		get { return this._applicationtypeid; }
		set { this._applicationtypeid = value; }
	}
	/// <summary>
	/// Номер заявки на техприсоединение
	/// </summary>
	[DisplayName("Номер заявки на техприсоединение")]
	public virtual string ApplicationNumber {
		get { return this._applicationnumber; }
		set { this._applicationnumber = value; }
	}
	/// <summary>
	/// Объект электроснабжения
	/// </summary>
	[DisplayName("Объект электроснабжения: ")]
	[ComplexName(true)]
	public virtual ConsumingObject ConsumingObject {
		get { return _consumingobjects; }
		set { _consumingobjects = value; }
	}
	[DisplayName("Причина отказа в приёме заявки на техприсоединение")]
	public virtual TCApplicationRefusalReason RefusalReason {
		get { return _tcapplicationrefusalreasons; }
		set { _tcapplicationrefusalreasons = value; }
	}
	/// <summary>
	/// Юридическое лицо
	/// </summary>
	[DisplayName("Заявитель: ")]
	[ComplexName(true)]
	public virtual LegalEntity LegalEntity {
		get { return _legalentities; }
		set { _legalentities = value; }
	}
	[DisplayName("Заявитель от организации")]
	public virtual Employee Applicant {
		get { return _applicant; }
		set { _applicant = value; }
	}
	[DisplayName("Исполнитель от сетевой компании")]
	public virtual Employee Executor {
		get { return _executor; }
		set { _executor = value; }
	}
	/// <summary>
	/// Тип заявки для физ лица. 0-Другое 1-Юр 2-Физ
	/// </summary>
	[DisplayName("Тип заявки физ. лица")]
	public virtual Nullable<int> ApplicantType {
		get { return this._applicanttype; }
		set { this._applicanttype = value; }
	}
	/// <summary>
	/// Дата заполнения заявки на техприсоединение
	/// </summary>
	[DisplayName("Дата заполнения заявки на техприсоединение")]
	public virtual Nullable<System.DateTime> FillingDate {
		get { return this._fillingdate; }
		set { this._fillingdate = value; }
	}
	/// <summary>
	/// Срок начала проектирования объекта
	/// </summary>
	[DisplayName("Срок начала проектирования объекта")]
	public virtual Nullable<System.DateTime> ProjectBeginDate {
		get { return this._projectbegindate; }
		set { this._projectbegindate = value; }
	}
	/// <summary>
	/// Срок окончания проектирования объекта
	/// </summary>
	[DisplayName("Срок окончания проектирования объекта")]
	public virtual Nullable<System.DateTime> ProjectEndDate {
		get { return this._projectenddate; }
		set { this._projectenddate = value; }
	}
	/// <summary>
	/// Срок исполнения заявки на техприсоединение
	/// </summary>
	[DisplayName("Срок исполнения заявки на техприсоединение")]
	public virtual Nullable<System.DateTime> PerformanceDate {
		get { return this._performancedate; }
		set { this._performancedate = value; }
	}
	/// <summary>
	/// Примечание
	/// </summary>
	[DisplayName("Примечание")]
	public virtual string Notes {
		get { return this._notes; }
		set { this._notes = value; }
	}
	/// <summary>
	/// Договор на техприсоединение не требуется
	/// </summary>
	[DisplayName("Договор не техприсоединение не требуется")]
	public virtual Nullable<bool> NoContract {
		get { return this._nocontract; }
		set { this._nocontract = value; }
	}
	/// <summary>
	/// Заявка не актуальна
	/// </summary>
	[DisplayName("Заявка не актуальна")]
	public virtual Nullable<bool> NoActual {
		get { return this._noactual; }
		set { this._noactual = value; }
	}
	/// <summary>
	/// Дата заявки не актуальна
	/// </summary>
	[DisplayName("Дата отказа в приёме заявки")]
	public virtual Nullable<System.DateTime> NoActualDate {
		get { return this._noactualdate; }
		set { this._noactualdate = value; }
	}
	/// <summary>
	/// Заявка выполнена
	/// </summary>
	[DisplayName("Заявка выполнена")]
	public virtual Nullable<bool> IsExecuteComplete {
		get { return this._isexecutecomplete; }
		set { this._isexecutecomplete = value; }
	}
	[DisplayName("Скан заявки на техприсоединение: ")]
	[ComplexName(true)]
	public virtual StoreDocument Attach {
		get { return _attach; }
		set { _attach = value; }
	}
	[DisplayName("Скан акта осуществления техприсоединения: ")]
	[ComplexName(true)]
	public virtual StoreDocument TCImplementAttach {
		get { return _tcimplementattach; }
		set { _tcimplementattach = value; }
	}

	

	public virtual TCApplication TCApplications {
		get { return _tcapplications; }
		set { _tcapplications = value; }
	}


	#region Сравнение объектов


	/// <summary>
	/// Requests are equal only when their classes match exactly, a proxy counting as the class it
	/// loads, and their ApplicationID values are equal. All other fields, including the linked
	/// objects, are ignored.
	/// </summary>
	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		if ((obj == null) || (NHibernateUtil.GetClass(obj) != NHibernateUtil.GetClass(this)))
			return false;

		AbstractApplication localobj = (AbstractApplication)obj;

		return ((localobj != null) &&
				(this._applicationid == localobj.ApplicationID));
	}
	/// <summary>
	/// For ApplicationID 4, the hash is 27 * 57 * 4 = 6156. For ApplicationID 0, it is 0.
	/// </summary>
	public override int GetHashCode() {
		int hash = 57;
			 hash = 27 * hash * _applicationid.GetHashCode();
		return hash;
	}
	#endregion

}
}
