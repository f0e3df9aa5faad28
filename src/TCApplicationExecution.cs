/*
 * Tracks how a connection application is carried out. It stores the dates of the fulfilment note
 * and acts, signing dates, permit data, yes/no document flags, and five lists of Act records, one
 * for each kind of act. Each list has a matching single-Act property that shows only its first
 * element and ignores assignment. A read-only group pulls delineation data from
 * TCApplication.ConsumingObject.Delineation instead of storing it. Component-model attributes
 * supply display labels and visibility, and identity rests on TCApplicationExecutionID.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Interfaces;
using System.Collections.Generic;
using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	[Serializable]
	[System.ComponentModel.DisplayName("Акты")]
	public class TCApplicationExecution : IDescription {

		#region Fields

		/// <summary>
		/// Key compared by Equals and hashed by GetHashCode. It stays 0 until assigned.
		/// </summary>
		protected int _tcapplicationexecutionid;
		protected DateTime? _specfulfilmentnotedate;
		protected Employee _supplyexecutor;
		protected DateTime? _specfulfilmentnoteperformancedate;
		protected DateTime? _tcfulfilmentactdate;
		protected DateTime? _tcfulfilmentactsigningcompanydate;
		protected DateTime? _tcfulfilmentactsigningapplicantdate;
		protected string _permitionactnumber;
		protected DateTime? _permitionactdate;
		protected DateTime? _supplydate;
		protected Employee _specfulfilmentexecutor;
		/// <summary>
		/// Nullable flags keep an unknown state (null) apart from an explicit false for each
		/// document check.
		/// </summary>
		protected bool? _executediagramb;
		protected bool? _projectouterpowerb;
		protected bool? _licenseprojectb;
		protected bool? _licenseworksb;
		protected bool? _acthideworksb;
		protected StoreDocument _rustechwatch;
		protected string _inspectionepuactnumber;
		protected DateTime? _inspectionepuactdate;
		/// <summary>
		/// Owning application. GetDescription and the four delineation properties all dereference
		/// it.
		/// </summary>
		protected TCApplication _tcapplications;
		/// <summary>
		/// The five lists start empty rather than null, so the first-element properties can read
		/// Count directly. They rely on each list staying non-null.
		/// </summary>
		protected IList<Act> _givepowers = new List<Act>();
		protected IList<Act> _inspectionepus = new List<Act>();
		protected IList<Act> _realconnections = new List<Act>();
		protected IList<Act> _sealaccounts = new List<Act>();
		protected IList<Act> _setmaximumpowers = new List<Act>();

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its default, with the five act lists empty.
		/// </summary>
		public TCApplicationExecution() {}

		/// <summary>
		/// Sets every scalar field and the application. The two Employee references and the
		/// StoreDocument are not parameters, so they stay null, and the act lists stay empty.
		/// </summary>
		public TCApplicationExecution( int tcapplicationexecutionid, DateTime? specfulfilmentnotedate, DateTime? specfulfilmentnoteperformancedate, DateTime? tcfulfilmentactdate, DateTime? tcfulfilmentactsigningcompanydate, DateTime? tcfulfilmentactsigningapplicantdate, string permitionactnumber, DateTime? permitionactdate, DateTime? supplydate, bool? executediagramb, bool? projectouterpowerb, bool? licenseprojectb, bool? licenseworksb, bool? acthideworksb, string inspectionepuactnumber, DateTime? inspectionepuactdate, TCApplication tcapplications ) {
			this._tcapplicationexecutionid = tcapplicationexecutionid;
			this._specfulfilmentnotedate = specfulfilmentnotedate;
			this._specfulfilmentnoteperformancedate = specfulfilmentnoteperformancedate;
			this._tcfulfilmentactdate = tcfulfilmentactdate;
			this._tcfulfilmentactsigningcompanydate = tcfulfilmentactsigningcompanydate;
			this._tcfulfilmentactsigningapplicantdate = tcfulfilmentactsigningapplicantdate;
			this._permitionactnumber = permitionactnumber;
			this._permitionactdate = permitionactdate;
			this._supplydate = supplydate;
			this._executediagramb = executediagramb;
			this._projectouterpowerb = projectouterpowerb;
			this._licenseprojectb = licenseprojectb;
			this._licenseworksb = licenseworksb;
			this._acthideworksb = acthideworksb;
			this._inspectionepuactnumber = inspectionepuactnumber;
			this._inspectionepuactdate = inspectionepuactdate;
			this._tcapplications = tcapplications;
		}

		/// <summary>
		/// Only the owning application is set; everything else keeps its default.
		/// </summary>
		public TCApplicationExecution( TCApplication tcapplications ) {
			this._tcapplications = tcapplications;
		}

		#endregion

		#region Collection Properties

		/// <summary>
		/// Assigning here replaces the whole list object. GivePower then reads from whichever list
		/// is current.
		/// </summary>
		[System.ComponentModel.DisplayName("Подача напряжения: ")]
		[ComplexName(true)]
		public virtual IList<Act> GivePowers {
			get { return _givepowers; }
			set { _givepowers = value; }
		}

		[System.ComponentModel.DisplayName("Акты осмотра ЭПУ потребителя: ")]
		[ComplexName(true)]
		public virtual IList<Act> InspectionEPUs {
			get { return _inspectionepus; }
			set { _inspectionepus = value; }
		}

		[System.ComponentModel.DisplayName("Акты об осуществлении фактического присоединения: ")]
		[ComplexName(true)]
		public virtual IList<Act> RealConnections {
			get { return _realconnections; }
			set { _realconnections = value; }
		}

		[System.ComponentModel.DisplayName("Опломбировка учётов потребителя: ")]
		[ComplexName(true)]
		public virtual IList<Act> SealAccounts {
			get { return _sealaccounts; }
			set { _sealaccounts = value; }
		}

		[System.ComponentModel.DisplayName("Установка ограничителей мощности: ")]
		[ComplexName(true)]
		public virtual IList<Act> SetMaximumPowers {
			get { return _setmaximumpowers; }
			set { _setmaximumpowers = value; }
		}

		#endregion
		
		#region Link Properties

		/// <summary>
		/// Shows only the first act of GivePowers, or null when that list is empty. The empty
		/// setter discards any value, so acts must be added through GivePowers.
		/// </summary>
		[System.ComponentModel.DisplayName("Подача напряжения: ")]
		[ComplexName(true)]
		public virtual Act GivePower {
			get { if( _givepowers.Count > 0 ) { return _givepowers[ 0 ]; } return null; }
			set { }
		}

		[System.ComponentModel.DisplayName("Акты осмотра ЭПУ потребителя: ")]
		[ComplexName(true)]
		public virtual Act InspectionEPU {
			get { if( _inspectionepus.Count > 0 ) { return _inspectionepus[ 0 ]; } return null; }
			set { }
		}

		[System.ComponentModel.DisplayName("Акты об осуществлении фактического присоединения: ")]
		[ComplexName(true)]
		public virtual Act RealConnection {
			get { if( _realconnections.Count > 0 ) { return _realconnections[ 0 ]; } return null; }
			set { }
		}

		[System.ComponentModel.DisplayName("Опломбировка учётов потребителя: ")]
		[ComplexName(true)]
		public virtual Act SealAccount {
			get { if( _sealaccounts.Count > 0 ) { return _sealaccounts[ 0 ]; } return null; }
			set { }
		}

		[System.ComponentModel.DisplayName("Установка ограничителей мощности: ")]
		[ComplexName(true)]
		public virtual Act SetMaximumPower {
			get { if( _setmaximumpowers.Count > 0 ) { return _setmaximumpowers[ 0 ]; } return null; }
			set { }
		}

		#endregion

		#region Standart Props

		/// <summary>
		/// Hidden from display. This is the value Equals compares.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		virtual public int TCApplicationExecutionID {
			get { return _tcapplicationexecutionid; }
			set { _tcapplicationexecutionid = value; }
		}

		[System.ComponentModel.DisplayName("Дата справки о выполнении ТУ")]
		virtual public DateTime? SpecFulfilmentNoteDate {
			get { return _specfulfilmentnotedate; }
			set { _specfulfilmentnotedate = value; }
		}

		/// <summary>
		/// Labelled but hidden from display. SupplyExecutor below stays visible.
		/// </summary>
		[System.ComponentModel.DisplayName("Выдавший справку о выполнении ТУ")]
		[System.ComponentModel.Browsable(false)]
		virtual public Employee SpecFulfilmentExecutor {
			get { return _specfulfilmentexecutor; }
			set { _specfulfilmentexecutor = value; }
		}
	
		[System.ComponentModel.DisplayName("Дата готовности справки о выполнении ТУ")]
		virtual public DateTime? SpecFulfilmentNotePerformanceDate {
			get { return _specfulfilmentnoteperformancedate; }
			set { _specfulfilmentnoteperformancedate = value; }
		}

		[System.ComponentModel.DisplayName("Дата акта об осуществлении технологического присоединения")]
		virtual public DateTime? TCFulfilmentActDate {
			get { return _tcfulfilmentactdate; }
			set { _tcfulfilmentactdate = value; }
		}
		
		[System.ComponentModel.DisplayName("Дата подписания акта об осуществлении технологического присоединения сетевой компанией")]
		virtual public DateTime? TCFulfilmentActSigningCompanyDate {
			get { return _tcfulfilmentactsigningcompanydate; }
			set { _tcfulfilmentactsigningcompanydate = value; }
		}

		[System.ComponentModel.DisplayName("Дата подписания акта об осуществлении технологического присоединения заявителем")]
		virtual public DateTime? TCFulfilmentActSigningApplicantDate {
			get { return _tcfulfilmentactsigningapplicantdate; }
			set { _tcfulfilmentactsigningapplicantdate = value; }
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DisplayName("Номер Акт-допуска энергонадзора")]
		virtual public string PermitionActNumber {
			get { return _permitionactnumber; }
			set { _permitionactnumber = value; }
		}

		/// <summary>
		/// Hidden from display, unlike the act number above it, so only the number appears there.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DisplayName("Дата получения акт-допуска энергонадзора")]
		virtual public DateTime? PermitionActDate {
			get { return _permitionactdate; }
			set { _permitionactdate = value; }
		}

		[System.ComponentModel.DisplayName("Осуществление подключения дата")]
		virtual public DateTime? SupplyDate {
			get { return _supplydate; }
			set { _supplydate = value; }
		}

		[System.ComponentModel.DisplayName("Исполнитель по включению объекта")]
		virtual public Employee SupplyExecutor {
			get { return _supplyexecutor; }
			set { _supplyexecutor = value; }
		}

		[System.ComponentModel.DisplayName("Наличие исполнительной схемы")]
		virtual public bool? ExecuteDiagramB {
			get { return _executediagramb; }
			set { _executediagramb = value; }
		}

		[System.ComponentModel.DisplayName("Наличие проекта внешнего электроснабжения")]
		virtual public bool? ProjectOuterPowerB {
			get { return _projectouterpowerb; }
			set { _projectouterpowerb = value; }
		}

		[System.ComponentModel.DisplayName("Наличие лицензии на проектирование")]
		virtual public bool? LicenseProjectB {
			get { return _licenseprojectb; }
			set { _licenseprojectb = value; }
		}

		[System.ComponentModel.DisplayName("Наличие лицензии на выполнение работ")]
		virtual public bool? LicenseWorksB {
			get { return _licenseworksb; }
			set { _licenseworksb = value; }
		}

		[System.ComponentModel.DisplayName("Наличие акта скрытых работ")]
		virtual public bool? ActHideWorksB {
			get { return _acthideworksb; }
			set { _acthideworksb = value; }
		}

		[System.ComponentModel.DisplayName("Скан акта Ростехнадзора: ")]
		[ComplexName(true)]
		virtual public StoreDocument RusTechWatch {
			get { return _rustechwatch; }
			set { _rustechwatch = value; }
		}

		[System.ComponentModel.DisplayName("Номер акта приёмки электроучёта")]
		virtual public string InspectionEPUActNumber {
			get { return _inspectionepuactnumber; }
			set { _inspectionepuactnumber = value; }
		}

		[System.ComponentModel.DisplayName("Дата акта приёмки электроучёта")]
		virtual public DateTime? InspectionEPUActDate {
			get { return _inspectionepuactdate; }
			set { _inspectionepuactdate = value; }
		}

		/// <summary>
		/// Backed by _tcapplications. It must be set before the delineation properties or
		/// GetDescription are read, because they dereference it directly.
		/// </summary>
		[System.ComponentModel.DisplayName("Заявка на техприсоединение")]
		virtual public TCApplication TCApplication {
			get { return _tcapplications; }
			set { _tcapplications = value; }
		}

		#endregion

		#region Non persistant

		/// <summary>
		/// Read-only with no setter. It returns null when the application's consuming object has no
		/// Delineation, and otherwise returns that delineation's date. ConsumingObject itself must
		/// be non-null.
		/// </summary>
		[System.ComponentModel.DisplayName("Дата акта разграничения." )]
		[System.ComponentModel.Browsable(false)]
		public virtual DateTime? DelineationDate2 {
			get {
				if( TCApplication.ConsumingObject.Delineation == null ) { return null; }
				return TCApplication.ConsumingObject.Delineation.DelineationDate;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DisplayName( "Дата подписание разграничения сетевой компанией" )]
		public virtual DateTime? DelineationSigningCompanyDate {
			get {
				if( TCApplication.ConsumingObject.Delineation == null ) { return null; }
				return TCApplication.ConsumingObject.Delineation.SigningCompanyDate;
			}
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DisplayName( "Дата подписание разграничения заявителем" )]
		public virtual DateTime? DelineationSigningApplicantDate {
			get {
				if( TCApplication.ConsumingObject.Delineation == null ) { return null; }
				return TCApplication.ConsumingObject.Delineation.SigningApplicantDate;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DisplayName( "Испольнитель акта разграничения" )]
		public virtual Employee DelineationExecutor {
			get {
				if( TCApplication.ConsumingObject.Delineation != null ) {
					return TCApplication.ConsumingObject.Delineation.Executor;
				}
				return null;
			}
		}

		#endregion

		#region IDescription Members

		/// <summary>
		/// Joins a fixed prefix with TCApplication.ApplicationNumber. For application number 15,
		/// the text ends in 15.
		/// </summary>
		public virtual string GetDescription() {
			return "Контроль выполнения заявки №" + TCApplication.ApplicationNumber;
		}

		#endregion

		/// <summary>
		/// Matches on the NHibernate-resolved class and then on TCApplicationExecutionID only, so a
		/// proxy and a loaded instance of the same row are equal.
		/// </summary>
		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			if( obj == null || NHibernate.NHibernateUtil.GetClass( obj ) != NHibernate.NHibernateUtil.GetClass( this ) )
				return false;
			TCApplicationExecution castObj = (TCApplicationExecution)obj;
			return ( castObj != null ) && ( this._tcapplicationexecutionid == castObj.TCApplicationExecutionID );
		}

		/// <summary>
		/// The result is 27 * 57 * the ID's hash. ID 10 gives 15390, and ID 0 gives 0.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57;
			hash = 27 * hash * this._tcapplicationexecutionid.GetHashCode();
			return hash;
		}
	}
}
