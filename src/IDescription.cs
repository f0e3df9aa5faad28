namespace Lanrinix.InfoPower.Hibernate.Interfaces {
	/// <summary>
	/// An entity that gives a one-line description of itself for captions.
	/// </summary>
	public interface IDescription {
		string GetDescription();
	}
}
