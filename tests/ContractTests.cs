/*
 * Builds TCContract objects in memory, with no database, and checks the payment rows that AddItem
 * creates, the sums and payment state worked out from those rows, and the text of the description.
 * The Pay helper adds a numbered row and sets its amounts. Each test then reads the contract's
 * computed properties as rows are added or its cost changes.
 */
using System;
using Lanrinix.InfoPower.Hibernate.Objects;
using Xunit;

namespace Lanrinix.InfoPower.Tests {
	/// <summary>
	/// Payment rows, payment state and the description of a TCContract.
	/// </summary>
	public class ContractTests {

		/// <summary>
		/// Adds payment row number itemnum to the contract and sets its amounts. Passing null for
		/// an amount leaves it unset.
		/// </summary>
		static void Pay( TCContract contract, int itemnum, decimal? paysize, decimal? companypart ) {
			ContractOutgoing row = (ContractOutgoing)contract.AddItem( typeof( ContractOutgoing ), itemnum );
			row.PaySize = paysize;
			row.CompanyPart = companypart;
		}

		[Fact]
		public void AddItemAddsPaymentRowsKeyedByTheContract() {
			TCContract contract = new TCContract( 5, new TCApplication() );
			object first = contract.AddItem( typeof( ContractOutgoing ), 1 );
			ContractOutgoing second = (ContractOutgoing)contract.AddItem( typeof( ContractOutgoing ), 2 );

			// The rows come back in the order they were added, and each one is keyed by the
			// contract's ID 5 and its own row number.
			Assert.Equal( new[] { first, second }, contract.TCContractOutgoings );
			Assert.Equal( new ContractOutgoingId( 5, 2 ), second.Id );
			Assert.NotEqual( ( (ContractOutgoing)first ).Id, second.Id );
			Assert.Same( contract, second.TCContracts );
			// AddItem returns null for an item type the contract does not manage, and it adds no
			// row, so the count stays at 2.
			Assert.Null( contract.AddItem( typeof( Act ), 3 ) );
			Assert.Equal( 2, contract.TCContractOutgoings.Count );
			Assert.True( contract.ColectionIsManaged( typeof( ContractOutgoing ) ) );
			Assert.False( contract.ColectionIsManaged( typeof( Act ) ) );
		}

		[Fact]
		public void PaymentsGiveSumsAndState() {
			// CostSum adds CostOpt to Cost: 1000 + 500 = 1500.
			TCContract contract = new TCContract( 1, null ) { Cost = 1000, CostOpt = 500 };
			Pay( contract, 1, 700, 70 );
			Pay( contract, 2, 500, 50 );

			// Paid is 700 + 500 = 1200 and the company part is 70 + 50 = 120. Because 1200 is less
			// than the 1500 cost, the state is Underpaid.
			Assert.Equal( 1200m, contract.PaySum );
			Assert.Equal( 120m, contract.CompanyPart );
			Assert.Equal( 1500m, contract.CostSum );
			Assert.Equal( TCContractState.Underpaid, contract.PayState );
			Assert.Equal( "частично оплачен", contract.PayStateString );

			// The third row brings the paid total to 1500, which equals the cost, so the state
			// becomes Paid. Its null company part adds nothing.
			Pay( contract, 3, 300, null );
			Assert.Equal( TCContractState.Paid, contract.PayState );
			Assert.Equal( "оплачен", contract.PayStateString );
		}

		[Fact]
		public void PayStateEdges() {
			TCContract contract = new TCContract( 1, null ) { Cost = 100 };
			// A contract with no rows at all is Unpaid.
			Assert.Equal( TCContractState.Unpaid, contract.PayState );
			Assert.Equal( "не оплачен", contract.PayStateString );

			// Rows with no amounts count as 0, so nothing is paid yet.
			Pay( contract, 1, null, null );
			Assert.Equal( 0m, contract.PaySum );
			Assert.Equal( 0m, contract.CompanyPart );
			Assert.Equal( TCContractState.Unpaid, contract.PayState );

			// With no cost at all, any positive payment is Paid.
			contract.Cost = null;
			// A null Cost counts as 0 in CostSum.
			Assert.Equal( 0m, contract.CostSum );
			Pay( contract, 2, 1, null );
			Assert.Equal( TCContractState.Paid, contract.PayState );
		}

		[Fact]
		public void DescriptionsNameTheApplication() {
			TCApplication application = new TCApplication { ApplicationNumber = "42/2026" };
			TCContract contract = new TCContract( 1, application ) { ContractNumber = "Д-15" };

			// The contract's description joins its own number to the number of its application.
			// The execution's description names only the application.
			Assert.Equal( "Договор №Д-15 к заявке №42/2026", contract.GetDescription() );
			Assert.Equal( "Контроль выполнения заявки №42/2026", new TCApplicationExecution( application ).GetDescription() );
		}
	}
}
