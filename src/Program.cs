using Lanrinix.InfoPower.Hibernate;

namespace Lanrinix.InfoPower {
	/// <summary>
	/// What the application holds for the whole run; the application sets the repository at its
	/// start.
	/// </summary>
	public static class Program {
		public static InfoPowerRepository InfoPowerRepository { get; set; }
	}
}
