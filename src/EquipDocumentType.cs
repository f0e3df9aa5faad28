namespace Lanrinix.InfoPower {
	/// <summary>
	/// Document type codes that entities hand to their base classes.
	/// </summary>
	public enum EquipDocumentType {
		BuildingAddress,
		TCContract
	}
}
