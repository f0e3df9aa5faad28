using System; using Lanrinix.InfoPower.Hibernate.Objects;
using System.Collections.Generic; using NHibernate;
namespace Lanrinix.InfoPower.Hibernate.Objects {
/// <summary>
/// Адрес вне дерева адресов который не привязан к ОЭ
/// </summary>
[Serializable]
public class ConsumingObjectExtraAddress:AddressExtra {
	#region Поля


	protected int _consumingobjectextraaddressid;
	protected ConsumingObject _consumingobject;




	#endregion

	/// <summary>
	/// Конструктор на обязательные поля сущности (пустой)
	/// </summary>
	public ConsumingObjectExtraAddress():base(3311) { 
	}

	/// <summary>
	/// Конструктор на полный состав полей
	/// </summary>
	/// <param name="coae"></param>
	public ConsumingObjectExtraAddress(ConsumingObjectExtraAddress coae):base(coae) {

		if (coae != null) {
			this._consumingobject = coae.ConsumingObject; }
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="ae"></param>
	public ConsumingObjectExtraAddress(AddressExtra ae):base(ae) { 
	}

	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="co"></param>
	public ConsumingObjectExtraAddress(ConsumingObject co):base(3311) { 
		this._consumingobject = co;
	}


	/// <summary>
	/// Конструктор на обязательные поля
	/// </summary>
	/// <param name="consumingobjectextraaddressid"></param>
	/// <param name="addressextraparts"></param>
	public ConsumingObjectExtraAddress(int consumingobjectextraaddressid, AddressExtra addressextraparts):base(addressextraparts) { 
		this._consumingobjectextraaddressid = consumingobjectextraaddressid;
	}

	public ConsumingObjectExtraAddress(BuildingAddress address, AddressExtra addressextraparts):base(addressextraparts) { } 


	public virtual int ConsumingObjectExtraAddressID {
		get { return this._consumingobjectextraaddressid; }
		set { this._consumingobjectextraaddressid = value; }
	}
	public virtual ConsumingObject ConsumingObject {
		get { return _consumingobject; }
		set { _consumingobject = value; }
	}


	#region Сравнение объектов


	/// <summary>
	/// Equality uses only the identifier and requires an exact class match, a proxy counting as
	/// the class it loads. The linked
	/// ConsumingObject and the inherited address parts are not compared.
	/// </summary>
	public override bool Equals(object obj) {
		if (this == obj)
			return true;
		if ((obj == null) || (NHibernateUtil.GetClass(obj) != NHibernateUtil.GetClass(this)))
			return false;

		ConsumingObjectExtraAddress localobj = (ConsumingObjectExtraAddress)obj;

		return ((localobj != null) &&
				(this._consumingobjectextraaddressid == localobj.ConsumingObjectExtraAddressID));
	}
	/// <summary>
	/// For identifier 5, the hash is 27 * 57 * 5 = 7695.
	/// </summary>
	public override int GetHashCode() {
		int hash = 57;
			 hash = 27 * hash * _consumingobjectextraaddressid.GetHashCode();
		return hash;
	}
	#endregion

}
}
