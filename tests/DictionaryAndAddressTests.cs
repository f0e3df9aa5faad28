/*
 * Checks two things. First, that different dictionary types expose their own ID and caption
 * through the shared AbstractDictEntry members. Second, that copy constructors of address types
 * keep the parts of the source.
 */
using System;
using System.Linq;
using Lanrinix.InfoPower.Hibernate.Objects;
using Xunit;

namespace Lanrinix.InfoPower.Tests {
	/// <summary>
	/// Dictionary codes and captions, and addresses copied from other addresses.
	/// </summary>
	public class DictionaryAndAddressTests {

		[Fact]
		public void DictionariesGiveTheirKeyAndCaption() {
			// The three entries are read only through the base class. DictID comes from each
			// type's own ID property, and DictDescr comes from its name, description or caption.
			AbstractDictEntry[] entries = {
				new DictConstructionOrganizations( "Энергомонтаж", "Л-1", new DateTime( 2020, 1, 1 ), null ) { OrganizationID = 3 },
				new DictTariffDecisions { DecisionID = 4, Description = "Решение 4" },
				new WorkTypeClass( "Проект", true ) { WorkClassID = 5 }
			};
			Assert.Equal( new[] { 3, 4, 5 }, entries.Select( e => e.DictID ) );
			Assert.Equal( new[] { "Энергомонтаж", "Решение 4", "Проект" }, entries.Select( e => e.DictDescr ) );
		}

		[Fact]
		public void WorkTypeClassWithoutKeyShowsPlaceholder() {
			// With WorkClassID not set, the caption is the placeholder text instead of the given
			// name.
			Assert.Equal( "<не задана>", new WorkTypeClass( "Проект", true ).DictDescr );
		}

		[Fact]
		public void CopiedAddressesKeepTheirParts() {
			Locality locality = new Locality();
			Street street = new Street();
			BuildingAddress source = new BuildingAddress( null, locality, street, "12", 1, "а", "2", "3", "угол" ) { BuildingAddressID = 9 };
			BuildingAddress copy = new BuildingAddress( source );
			Assert.Same( locality, copy.Localition );
			Assert.Same( street, copy.Street );
			// The copy keeps every address part and the same locality and street instances, but
			// not BuildingAddressID: the source's 9 becomes 0 in the copy.
			Assert.Equal( new object[] { "12", 1, "а", "2", "3", "угол", 0 },
				new object[] { copy.Estate, copy.EstateType, copy.Fraction, copy.Housing, copy.BuildingString, copy.Note, copy.BuildingAddressID } );

			ConsumingObject consumingobject = new ConsumingObject();
			// A copy made from a copy still points at the very same ConsumingObject instance.
			ConsumingObjectExtraAddress extra = new ConsumingObjectExtraAddress( new ConsumingObjectExtraAddress( consumingobject ) );
			Assert.Same( consumingobject, extra.ConsumingObject );
		}

		[Fact]
		public void CopyFromNullSourceIsEmpty() {
			// The cast makes the compiler pick the copy constructor rather than the overload that
			// takes a ConsumingObject. A null source leaves ConsumingObject null.
			Assert.Null( new ConsumingObjectExtraAddress( (ConsumingObjectExtraAddress)null ).ConsumingObject );
		}
	}
}
