using System;

namespace Lanrinix.InfoPower.Hibernate.Objects
{
	/// <summary>
	/// Results of electrical tests for INSPECTION_EPU
	/// </summary>
	[Serializable]
	public class InspectionEPUTestings
	{
		protected InspectionEPUTestingsId _id;
		protected string _actnumber;
		protected DateTime? _actdate;

		public InspectionEPUTestings() {}

		/// <summary>
		/// for required fields
		/// </summary>
		/// 

		public InspectionEPUTestings(InspectionEPU inspectionepu)
		{
			this.InspectionEPU = inspectionepu;
		}

		/// <summary>
		/// for for all fields except auto-incremented and TIMESTAMP
		/// </summary>

		public InspectionEPUTestings(InspectionEPUTestingsId id, string actnumber, DateTime? actdate)
		{
			this._id = id;
			this._actnumber = actnumber;
			this._actdate = actdate;
		}

		/// <summary>
		/// Composite id
		/// </summary>

		public virtual InspectionEPUTestingsId Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Act Number
		/// </summary>

		public virtual string ActNumber
		{
			get { return _actnumber; }
			set { _actnumber = value; }
		}

		/// <summary>
		/// Act date
		/// </summary>

		public virtual DateTime? ActDate
		{
			get { return _actdate; }
			set { _actdate = value; }
		}

		/// <summary>
		/// Reference to target table
		/// </summary>

		public virtual InspectionEPU InspectionEPU
		{
			// Both references live inside the composite id, so they read as null while the id is
			// null.
			get { return (_id != null) ? _id.InspectionEPU : null; }
			set
			{
				// With no id yet, a new composite id is created holding only this reference; the
				// organisation part stays null until set.
				if (_id == null) _id = new InspectionEPUTestingsId(value, null);
				else _id.InspectionEPU = value; 
			}
		}

		/// <summary>
		/// Reference to target table
		/// </summary>

		public virtual TestingOrganization TestingOrganizations
		{
			get { return (_id != null) ? _id.TestingOrganizations : null; }
			set
			{
				// Same as the InspectionEPU setter: the first reference assigned creates the id,
				// the other part stays null.
				if (_id == null) _id = new InspectionEPUTestingsId(null, value);
				else _id.TestingOrganizations = value; 
			}
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if (obj == null || NHibernate.NHibernateUtil.GetClass(obj) != NHibernate.NHibernateUtil.GetClass(this)) return false;
			InspectionEPUTestings castObj = (InspectionEPUTestings) obj;
			// Identity is the composite id alone; act number and date do not take part. Throws if
			// this object has no id.
			return (castObj != null) && (this._id.Equals(castObj.Id));
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// Equal ids give equal hashes, as Equals requires. Example: id hash 2 gives 27*57*2 =
			// 3078.
			hash = 27*hash* (this._id.GetHashCode());
			return hash;
		}
	}
}
