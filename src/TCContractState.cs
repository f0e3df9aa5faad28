namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Payment state of a TCContract.
	/// </summary>
	public enum TCContractState {
		Unpaid,
		Underpaid,
		Paid
	}
}
