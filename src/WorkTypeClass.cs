/*
 * Persistable dictionary entry for a class of design work, holding an integer id, a description,
 * an optional mandatory flag and its work types. Identity rests on the id alone: equality and
 * hashing use it, and the dictionary members expose it and the description.
 */
using System;
using System.Collections.Generic;

namespace Lanrinix.InfoPower.Hibernate.Objects
{
	/// <summary>
	/// классы работ по проектированию
	/// </summary>
	[Serializable]
	public class WorkTypeClass: AbstractDictEntry
	{
		#region Fields

        protected Int32 _workclassid;
        protected String _description;
        protected Boolean? _ismandatory;
	    protected IList<WorkType> _tcworktypes;
		#endregion

		public WorkTypeClass()
		{
		}

		public WorkTypeClass(String description, Boolean? ismandatory)
		{
			_description = description ;
			_ismandatory = ismandatory ;
		}

		#region Properties

		public virtual Int32 WorkClassID
		{
			get { return this._workclassid; }
			set { this._workclassid = value; }
		}

		public virtual String Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		public virtual Boolean? IsMandatory
		{
			get { return this._ismandatory; }
			set { this._ismandatory = value; }
		}

        public virtual IList<WorkType> TCWorkTypes
        {
            get { return _tcworktypes; }
            set { _tcworktypes = value; }
        }

		#endregion

		#region Equals & GetHash

		public override Boolean Equals(Object obj)
		{
			if (this == obj) return true;
			// NHibernateUtil.GetClass resolves lazy proxies, so a proxy and its loaded entity
			// still count as the same class.
			if (obj == null || NHibernate.NHibernateUtil.GetClass(obj) != NHibernate.NHibernateUtil.GetClass(this)) return false;
			WorkTypeClass castObj = (WorkTypeClass)obj;
			return (castObj != null) && (this._workclassid == castObj.WorkClassID);
		}

		public override Int32 GetHashCode()
		{
			Int32 hash = 57;
			// Example: id 3 gives 27 * 57 * 3 = 4617; every entry with id 0 hashes to 0, matching
			// Equals, which treats them as equal.
			hash = 27 * hash * (this._workclassid.GetHashCode());
			return hash;
		}

		#endregion

		#region Реализация IDictEntry

		public override Int32 DictID
		{
			get { return WorkClassID; }
		}

		public override String DictDescr
		{
			get 
			{ 
				// An id of 0 counts as unset, so a placeholder text is shown instead of the
				// description.
				if(DictID==0) return "<не задана>";
				else  return Description; 
			}
		}
		#endregion

		public override String ToString()
		{
			return Description;
		}

	}
}
