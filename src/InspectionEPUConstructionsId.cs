/*
 * Composite key pairing a construction organization with an inspection. Equals requires the exact
 * same runtime type and then matches both references through their own Equals. GetHashCode folds
 * both references' hashes into one product.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	[Serializable]
	public class InspectionEPUConstructionsId {

		#region Fields

		protected DictConstructionOrganizations _dictconstructionorganizations;
		protected InspectionEPU _inspectionepu;

		#endregion

		#region Constructors

		public InspectionEPUConstructionsId() { }

		public InspectionEPUConstructionsId( DictConstructionOrganizations dictconstructionorganizations, InspectionEPU inspectionepu ) {
			this._dictconstructionorganizations = dictconstructionorganizations;
			this._inspectionepu = inspectionepu;
		}

		#endregion

		#region Link Properties

		virtual public DictConstructionOrganizations DictConstructionOrganizations {
			get { return _dictconstructionorganizations; }
			set { _dictconstructionorganizations = value; }
		}

		virtual public InspectionEPU InspectionEPU {
			get { return _inspectionepu; }
			set { _inspectionepu = value; }
		}

		#endregion

		public override bool Equals( object obj ) {
			if( this == obj )
				return true;
			// Uses GetType rather than the NHibernate class lookup that the entity classes use, so
			// only objects of exactly this runtime type can match.
			if( obj == null || obj.GetType() != this.GetType() )
				return false;
			InspectionEPUConstructionsId castObj = (InspectionEPUConstructionsId)obj;
			// Both parts must match, and each one is compared through that part's own Equals.
			return ( castObj != null ) && this._dictconstructionorganizations.Equals( castObj.DictConstructionOrganizations ) && ( this._inspectionepu.Equals( castObj.InspectionEPU ) );
		}

		/// <summary>
		/// With part hashes a and b, the result is 27 * (27 * 57 * a) * b. For a = 1 and b = 1 that
		/// gives 41553, and a zero hash from either part makes the whole result 0.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57;
			hash = 27 * hash * this._dictconstructionorganizations.GetHashCode();
			hash = 27 * hash * this._inspectionepu.GetHashCode();
			return hash;
		}
	}
}
