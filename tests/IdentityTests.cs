/*
 * Checks equality and hashing of entities. AssertKeyed expects its first two objects to be equal
 * with the same hash, and the third to differ. The inspection link types are compared by both
 * parts of their composite keys, whichever side was set first. The other entities are compared by
 * their ID alone, whatever their other fields hold.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;
using Xunit;

namespace Lanrinix.InfoPower.Tests {
	/// <summary>
	/// Entities compare by their keys: the inspection links by their composite keys, the rest by
	/// their IDs.
	/// </summary>
	public class IdentityTests {

		/// <summary>
		/// a and b share a key, c has another.
		/// </summary>
		static void AssertKeyed( object a, object b, object c ) {
			// Equal objects must also give equal hashes, or hashed collections and NHibernate's
			// identity checks would treat them as different.
			Assert.Equal( a, b );
			Assert.Equal( a.GetHashCode(), b.GetHashCode() );
			Assert.NotEqual( a, c );
		}

		[Fact]
		public void InspectionLinksStartedFromEitherSideCompareByBothParts() {
			InspectionEPU inspection = new InspectionEPU();
			DictConstructionOrganizations contractor = new DictConstructionOrganizations { OrganizationID = 2 };
			InspectionEPUConstructions fromInspection = new InspectionEPUConstructions( inspection ) { DictConstructionOrganizations = contractor };
			InspectionEPUConstructions fromContractor = new InspectionEPUConstructions { DictConstructionOrganizations = new DictConstructionOrganizations { OrganizationID = 2 } };
			// Built from the contractor's side, with the inspection set afterwards. Its contractor
			// is a separate instance that shares OrganizationID 2.
			fromContractor.InspectionEPU = inspection;
			Assert.Same( inspection, fromInspection.Id.InspectionEPU );
			Assert.Same( contractor, fromInspection.Id.DictConstructionOrganizations );
			// These two are equal because they hold the same inspection and contractors that are
			// equal by ID. The third has contractor ID 3, so it differs.
			AssertKeyed( fromInspection, fromContractor, new InspectionEPUConstructions( inspection ) { DictConstructionOrganizations = new DictConstructionOrganizations { OrganizationID = 3 } } );

			TestingOrganization tester = new TestingOrganization();
			InspectionEPUTestings testedInspection = new InspectionEPUTestings( inspection ) { TestingOrganizations = tester };
			InspectionEPUTestings testedBy = new InspectionEPUTestings { TestingOrganizations = tester };
			// Here the tester is set first and the inspection afterwards, the reverse of the order
			// used for testedInspection.
			testedBy.InspectionEPU = inspection;
			Assert.Same( tester, testedInspection.Id.TestingOrganizations );
			Assert.Same( inspection, testedBy.Id.InspectionEPU );
			// The third object has the same tester but a new inspection, so it differs.
			AssertKeyed( testedInspection, testedBy, new InspectionEPUTestings( new InspectionEPU() ) { TestingOrganizations = tester } );
		}

		[Fact]
		public void EntitiesCompareByTheirIds() {
			AssertKeyed( new TCApplication { ApplicationID = 4, ApplicationNumber = "1" }, new TCApplication { ApplicationID = 4 }, new TCApplication { ApplicationID = 5 } );
			// Both have ID 4, but their runtime types differ, so they are not equal.
			Assert.NotEqual<AbstractApplication>( new AbstractApplication { ApplicationID = 4 }, new TCApplication { ApplicationID = 4 } );
			AssertKeyed( new Delineation { ContractID = 4, Cost = 1 }, new Delineation { ContractID = 4 }, new Delineation { ContractID = 5 } );
			// A TCContract goes by its own TCContractID, not the base ContractID.
			AssertKeyed( new TCContract( 3, null ) { ContractID = 8 }, new TCContract( 3, null ), new TCContract( 4, null ) { ContractID = 8 } );
			// A TCApplicationExecution whose ID was never set differs from one with ID 6.
			AssertKeyed( new TCApplicationExecution { TCApplicationExecutionID = 6 }, new TCApplicationExecution { TCApplicationExecutionID = 6 }, new TCApplicationExecution() );
			AssertKeyed( new BuildingAddress { BuildingAddressID = 2, Estate = "1" }, new BuildingAddress { BuildingAddressID = 2 }, new BuildingAddress() );
			// These are keyed by the first constructor argument: 7 and 7 are equal, while 8
			// differs.
			AssertKeyed( new ConsumingObjectExtraAddress( 7, null ), new ConsumingObjectExtraAddress( 7, null ), new ConsumingObjectExtraAddress( 8, null ) );
			AssertKeyed( new DictConstructionOrganizations { OrganizationID = 1, Name = "А" }, new DictConstructionOrganizations { OrganizationID = 1 }, new DictConstructionOrganizations() );
			AssertKeyed( new WorkTypeClass { WorkClassID = 1 }, new WorkTypeClass( "Проект", null ) { WorkClassID = 1 }, new WorkTypeClass() );
			// The objects have different Value fields but the same IndicationID 3, so they are
			// still equal.
			AssertKeyed( new IndicationValue { IndicationID = 3, Value = 1 }, new IndicationValue { IndicationID = 3 }, new IndicationValue { IndicationID = 4 } );
		}
	}
}
