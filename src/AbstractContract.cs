using System; using Lanrinix.InfoPower.Hibernate.Objects;
using System.Collections.Generic; using NHibernate;
using System.ComponentModel;
namespace Lanrinix.InfoPower.Hibernate.Objects {
/// <summary>
/// Common contract record. Members are virtual so NHibernate can proxy them. DisplayName supplies
/// the captions shown in property editors, and Browsable(false) keeps the identifiers out of them.
/// </summary>
[Serializable]
public class AbstractContract  {


	#region Поля

	
	protected int _contractid;
	protected int _contracttypeid;
	protected string _contractnumber;
	protected Employee _executor;
	protected Nullable<System.DateTime> _conclusiondate;
	protected Nullable<System.DateTime> _signingapplicantdate;
	protected Nullable<System.DateTime> _signingcompanydate;
	protected StoreDocument _contractdocument;
	protected Nullable<decimal> _cost;
	#endregion


	/// <summary>
	/// Leaves every field at its default. ContractID stays 0 until it is assigned.
	/// </summary>
	public AbstractContract() { 
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="contracttypeid">Вид договора - настраивается в диктионари (обязательное)</param> 
	public AbstractContract(int contracttypeid) { 
		this._contracttypeid = contracttypeid;
	}

	/// <summary>
	/// Конструктор на полный состав полей
	/// </summary>
	/// <param name="contracttypeid">Вид договора - настраивается в диктионари (обязательное)</param> /// <param name="contractnumber">Номер договора</param> /// <param name="conclusiondate">Дата заключения</param> /// <param name="signingapplicantdate">Дата подписания заявителем</param> /// <param name="signingcompanydate">Дата подписания сетевой компанией</param> /// <param name="contractdocument">Скан договора</param> /// <param name="cost">Сумма</param> 
	public AbstractContract(int contracttypeid, string contractnumber, Nullable<System.DateTime> conclusiondate, Nullable<System.DateTime> signingapplicantdate, Nullable<System.DateTime> signingcompanydate, StoreDocument contractdocument, Nullable<decimal> cost) { 
		this._contracttypeid = contracttypeid;
		this._contractnumber = contractnumber;
		this._conclusiondate = conclusiondate;
		this._signingapplicantdate = signingapplicantdate;
		this._signingcompanydate = signingcompanydate;
		this._contractdocument = contractdocument;
		this._cost = cost;
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="contracttypeid">Вид договора - настраивается в диктионари (обязательное)</param> /// <param name="contractnumber">Номер договора</param> 
	public AbstractContract(int contracttypeid, string contractnumber) { 
		this._contracttypeid = contracttypeid;
		this._contractnumber = contractnumber;
	}


	/// <summary>
	/// Hidden from property editors because it is the record key and is the only value used for
	/// equality.
	/// </summary>
	[Browsable(false)]
	public virtual int ContractID {
		get { return this._contractid; }
		set { this._contractid = value; }
	}
	/// <summary>
	/// Вид договора - настраивается в диктионари (обязательное)
	/// </summary>
	[Browsable(false)]
	public virtual int ContractTypeID {
		get { return this._contracttypeid; }
		set { this._contracttypeid = value; }
	}
	/// <summary>
	/// Номер договора
	/// </summary>
	[DisplayName("Номер договора")]
	public virtual string ContractNumber {
		get { return this._contractnumber; }
		set { this._contractnumber = value; }
	}
	[DisplayName("Исполнитель")]
	public virtual Employee Executor {
		get { return _executor; }
		set { _executor = value; }
	}
	/// <summary>
	/// Дата заключения
	/// </summary>
	[DisplayName("Дата заключения")]
	public virtual Nullable<System.DateTime> ConclusionDate {
		get { return this._conclusiondate; }
		set { this._conclusiondate = value; }
	}
	/// <summary>
	/// Дата подписания заявителем
	/// </summary>
	[DisplayName("Дата подписания заявителем")]
	public virtual Nullable<System.DateTime> SigningApplicantDate {
		get { return this._signingapplicantdate; }
		set { this._signingapplicantdate = value; }
	}
	/// <summary>
	/// Дата подписания сетевой компанией
	/// </summary>
	[DisplayName("Дата подписания сетевой компанией")]
	public virtual Nullable<System.DateTime> SigningCompanyDate {
		get { return this._signingcompanydate; }
		set { this._signingcompanydate = value; }
	}
	/// <summary>
	/// Скан договора
	/// </summary>
	[DisplayName("Скан договора")]
	public virtual StoreDocument ContractBinary {
		get { return _contractdocument; }
		set { _contractdocument = value; }
	}
	/// <summary>
	/// Сумма
	/// </summary>
	[DisplayName("Сумма")]
	public virtual Nullable<decimal> Cost {
		get { return this._cost; }
		set { this._cost = value; }
	}

	#region Сравнение объектов


	/// <summary>
	/// Contracts are equal only when their classes match exactly, a proxy counting as the class it
	/// loads, and their ContractID values match. Number, dates and cost are ignored, so two unsaved
	/// contracts both with ContractID 0
	/// are equal.
	/// </summary>
	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		if ((obj == null) || (NHibernateUtil.GetClass(obj) != NHibernateUtil.GetClass(this)))
			return false;

		AbstractContract localobj = (AbstractContract)obj;

		return ((localobj != null) &&
				(this._contractid == localobj.ContractID));
	}
	/// <summary>
	/// For ContractID 3, the hash is 27 * 57 * 3 = 4617. Every contract with ContractID 0 hashes to
	/// 0.
	/// </summary>
	public override int GetHashCode() {
		int hash = 57;
			 hash = 27 * hash * _contractid.GetHashCode();
		return hash;
	}
	#endregion

}
}
