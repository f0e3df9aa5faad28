/*
 * Link record between an inspection and a construction organization, keyed by a composite
 * InspectionEPUConstructionsId that holds both references. The two reference properties here read
 * and write through that key object and create it on first write, so they always mirror the key.
 * Equality and hashing pass to the key, which compares both references.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	[Serializable]
	public class InspectionEPUConstructions {

		#region Fields

		protected InspectionEPUConstructionsId _id;
		protected string _actnumber;
		protected DateTime? _actdate;

		#endregion

		#region Constructors

		public InspectionEPUConstructions() { }
		
		public InspectionEPUConstructions( InspectionEPUConstructionsId id, string actnumber, DateTime? actdate ) {
			this._id = id;
			this._actnumber = actnumber;
			this._actdate = actdate;
		}

		/// <summary>
		/// Creates the key through the InspectionEPU setter. The organization part stays null until
		/// DictConstructionOrganizations is set.
		/// </summary>
		public InspectionEPUConstructions( InspectionEPU inspectionepu ) {
			this.InspectionEPU = inspectionepu;
		}

		#endregion

		#region Standart Props

		virtual public InspectionEPUConstructionsId Id {
			get { return _id; }
			set { _id = value; }
		}

		virtual public string ActNumber {
			get { return _actnumber; }
			set { _actnumber = value; }
		}

		virtual public DateTime? ActDate {
			get { return _actdate; }
			set { _actdate = value; }
		}

		#endregion

		#region Not Persistant Properties

		virtual public DictConstructionOrganizations DictConstructionOrganizations {
			// Returns null while no key exists; otherwise it reads the organization part of the
			// key.
			get { if( _id != null ) { return _id.DictConstructionOrganizations; } return null; }
			// If no key exists yet, a new one is made with this value and a null inspection.
			// Otherwise only this part of the existing key changes.
			set { if( _id == null ) { _id = new InspectionEPUConstructionsId( value, null ); return; } _id.DictConstructionOrganizations = value; }
		}

		virtual public InspectionEPU InspectionEPU {
			get { if( _id != null ) { return _id.InspectionEPU; } return null; }
			// Mirror of the organization setter: it creates a key with a null organization, or
			// updates only the inspection part.
			set { if( _id == null ) { _id = new InspectionEPUConstructionsId( null, value ); return; } _id.InspectionEPU = value; }
		}
		#endregion

		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			if( obj == null || NHibernate.NHibernateUtil.GetClass( obj ) != NHibernate.NHibernateUtil.GetClass( this ) )
				return false;
			InspectionEPUConstructions castObj = (InspectionEPUConstructions)obj;
			return ( castObj != null ) && ( this._id.Equals( castObj.Id ) );
		}

		/// <summary>
		/// The hash is 27 * 57 * the key's hash, so it changes whenever either reference held in
		/// the key is reassigned.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57;
			hash = 27 * hash * this._id.GetHashCode();
			return hash;
		}
	}
}
