/*
 * Checks that TCApplicationExecution exposes each act list through a single-act property, and that
 * it reads delineation values through its application's consuming object at the time each property
 * is read.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;
using Xunit;

namespace Lanrinix.InfoPower.Tests {
	/// <summary>
	/// The execution stage: first acts of its lists and the delineation values of its application.
	/// </summary>
	public class ExecutionTests {

		[Fact]
		public void LinksGiveTheFirstActOrNull() {
			TCApplicationExecution execution = new TCApplicationExecution( new TCApplication() );
			// Each single-act property returns null while its list is empty.
			Assert.Null( execution.GivePower );
			Assert.Null( execution.InspectionEPU );
			Assert.Null( execution.RealConnection );
			Assert.Null( execution.SealAccount );
			Assert.Null( execution.SetMaximumPower );

			Act[] acts = { new Act(), new InspectionEPU(), new Act(), new Act(), new Act() };
			execution.GivePowers.Add( acts[ 0 ] );
			// A second act is added after acts[0], so GivePower must give the first act of its
			// list, not the last.
			execution.GivePowers.Add( new Act() );
			execution.InspectionEPUs.Add( acts[ 1 ] );
			execution.RealConnections.Add( acts[ 2 ] );
			execution.SealAccounts.Add( acts[ 3 ] );
			execution.SetMaximumPowers.Add( acts[ 4 ] );

			// Each property gives back exactly the first act added to its own list.
			Assert.Equal( acts, new[] { execution.GivePower, execution.InspectionEPU, execution.RealConnection, execution.SealAccount, execution.SetMaximumPower } );
		}

		[Fact]
		public void DelineationComesThroughTheApplication() {
			TCApplication application = new TCApplication { ConsumingObject = new ConsumingObject() };
			TCApplicationExecution execution = new TCApplicationExecution( application );
			// With a consuming object that has no delineation yet, all four delineation properties
			// return null.
			Assert.Null( execution.DelineationDate2 );
			Assert.Null( execution.DelineationSigningCompanyDate );
			Assert.Null( execution.DelineationSigningApplicantDate );
			Assert.Null( execution.DelineationExecutor );

			Employee executor = new Employee();
			// The delineation is attached after the execution was built. The asserts below pass
			// only because the execution looks the values up through the application each time
			// they are read, rather than copying them when it is constructed.
			application.ConsumingObject.Delineation = new Delineation {
				DelineationDate = new DateTime( 2026, 3, 1 ),
				SigningCompanyDate = new DateTime( 2026, 3, 2 ),
				SigningApplicantDate = new DateTime( 2026, 3, 3 ),
				Executor = executor
			};
			Assert.Equal( new DateTime( 2026, 3, 1 ), execution.DelineationDate2 );
			Assert.Equal( new DateTime( 2026, 3, 2 ), execution.DelineationSigningCompanyDate );
			Assert.Equal( new DateTime( 2026, 3, 3 ), execution.DelineationSigningApplicantDate );
			Assert.Same( executor, execution.DelineationExecutor );
		}
	}
}
