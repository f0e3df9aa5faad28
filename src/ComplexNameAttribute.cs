using System;

namespace Lanrinix.InfoPower.Hibernate.Objects {
	/// <summary>
	/// Marks a property whose value is a complex object; the property editor reads the flag.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	public class ComplexNameAttribute : Attribute {

		#region Constructors

		public ComplexNameAttribute( bool iscomplex ) {
			this.IsComplex = iscomplex;
		}

		#endregion

		public bool IsComplex { get; }
	}
}
