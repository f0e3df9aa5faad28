/*
 * Runs against a live PostgreSQL database. The test saves a contract that has two payment rows,
 * clears its payment collection in a second transaction, and then checks both through NHibernate
 * and with raw SQL that the contract is still there and its rows are gone.
 */
using System;
using Lanrinix.InfoPower.Hibernate;
using Lanrinix.InfoPower.Hibernate.Objects;
using NHibernate;
using Xunit;

namespace Lanrinix.InfoPower.Tests {
	/// <summary>
	/// TCContract.ClearCollection through Program.InfoPowerRepository on the PostgreSQL that
	/// INFOPOWER_DB names.
	/// </summary>
	public class RepositoryTests {

		/// <summary>
		/// Counts the rows with plain SQL so the result shows what the database holds, not what the
		/// session has cached.
		/// </summary>
		static long CountRows( ISession session, int contractid ) {
			return session.CreateSQLQuery( "select count(*) from ContractOutgoing where TCContractID = :id" )
				.SetInt32( "id", contractid ).UniqueResult<long>();
		}

		[Fact]
		public void ClearCollectionDeletesThePaymentRows() {
			// The repository must be set before ClearCollection runs, and the session used below
			// comes from it.
			Program.InfoPowerRepository = new InfoPowerRepository( Environment.GetEnvironmentVariable( "INFOPOWER_DB" ) );
			ISession session = Program.InfoPowerRepository.Session;
			// A random ID makes it unlikely that repeated runs on the same database clash with
			// rows already stored.
			int id = new Random().Next( 1, int.MaxValue );
			TCContract contract = new TCContract( id, new TCApplication() ) { Cost = 100 };
			( (ContractOutgoing)contract.AddItem( typeof( ContractOutgoing ), 1 ) ).PaySize = 40;
			contract.AddItem( typeof( ContractOutgoing ), 2 );
			// Saving the contract also writes both of its payment rows, so the count is 2.
			using( ITransaction tx = session.BeginTransaction() ) { session.Save( contract ); tx.Commit(); }
			Assert.Equal( 2, CountRows( session, id ) );

			using( ITransaction tx = session.BeginTransaction() ) { contract.ClearCollection( typeof( ContractOutgoing ) ); tx.Commit(); }
			// Clearing the session drops its cached objects, so the Load and Get that follow go to
			// the database.
			session.Clear();
			// A lazily loaded proxy of the same row equals the saved contract.
			Assert.True( contract.Equals( session.Load<TCContract>( id ) ) );

			// Reads the contract again from the database: Cost is still 100, but no payment rows
			// are left.
			TCContract loaded = session.Get<TCContract>( id );
			Assert.Equal( 100m, loaded.Cost );
			Assert.Empty( loaded.TCContractOutgoings );
			Assert.Equal( 0, CountRows( session, id ) );
		}
	}
}
