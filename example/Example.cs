// Does the application's part: sets the repository, builds the entities, shows them as a property
// editor would, and clears a contract's payments on the PostgreSQL that INFOPOWER_DB names.
using System;
using System.ComponentModel;
using Lanrinix.InfoPower.Hibernate;
using Lanrinix.InfoPower.Hibernate.Objects;
using NHibernate;

// The connection string is read from INFOPOWER_DB. If it is missing or empty, the run ends with
// exit code 1 before any database work starts.
string connectionstring = Environment.GetEnvironmentVariable( "INFOPOWER_DB" );
if( string.IsNullOrEmpty( connectionstring ) ) {
	Console.Error.WriteLine( "INFOPOWER_DB is empty: set it to a PostgreSQL connection string or run through ./with-postgres" );
	return 1;
}
// The shared repository must be set before the contract is saved or cleared, because the session
// taken below comes from it.
Lanrinix.InfoPower.Program.InfoPowerRepository = new InfoPowerRepository( connectionstring );

TCApplication application = new TCApplication {
	ApplicationNumber = "42/2026",
	ConsumingObject = new ConsumingObject { Delineation = new Delineation { SigningCompanyDate = new DateTime( 2026, 3, 2 ) } }
};
// The ID is random in the range 1 to int.MaxValue - 1, since the upper bound is exclusive, so a
// rerun is unlikely to reuse a stored contract.
TCContract contract = new TCContract( Random.Shared.Next( 1, int.MaxValue ), application ) { ContractNumber = "Д-15", Cost = 1500 };
// AddItem returns an object that must be cast. The row numbers 1 and 2 become the second part of
// each row's key.
ContractOutgoing payment = (ContractOutgoing)contract.AddItem( typeof( ContractOutgoing ), 1 );
payment.PaySize = 700;
payment.CompanyPart = 70;
payment = (ContractOutgoing)contract.AddItem( typeof( ContractOutgoing ), 2 );
payment.PaySize = 500;
payment.CompanyPart = 50;
TCApplicationExecution execution = new TCApplicationExecution( application );
execution.InspectionEPUs.Add( new InspectionEPU() );

Console.WriteLine( contract.GetDescription() );
Console.WriteLine( execution.GetDescription() );
// Prints PaySum, which is 700 + 500 = 1200, and CompanyPart, which is 70 + 50 = 120, against a
// cost of 1500.
Console.WriteLine( $"Paid: {contract.PaySum}; company's part: {contract.CompanyPart}; state: {contract.PayState} ({contract.PayStateString})" );
Console.WriteLine( $"First EPU inspection act: {execution.InspectionEPU}; delineation signed by the company: {execution.DelineationSigningCompanyDate:yyyy-MM-dd}" );
Console.WriteLine( "Contract in a property editor:" );
// Prints only the properties that a property grid would show, using their display names.
foreach( PropertyDescriptor property in TypeDescriptor.GetProperties( contract ) ) {
	if( property.IsBrowsable ) { Console.WriteLine( $"  {property.DisplayName}: {property.GetValue( contract )}" ); }
}

ISession session = Lanrinix.InfoPower.Program.InfoPowerRepository.Session;
// The save and the clear run in separate transactions, so the rows are inserted and committed
// before they are deleted.
using( ITransaction tx = session.BeginTransaction() ) { session.Save( contract ); tx.Commit(); }
using( ITransaction tx = session.BeginTransaction() ) { contract.ClearCollection( typeof( ContractOutgoing ) ); tx.Commit(); }
// Clearing the session makes the Get below read the contract and its rows from the database, so
// the printed count shows what remains stored.
session.Clear();
Console.WriteLine( $"Payments left after ClearCollection: {session.Get<TCContract>( contract.TCContractID ).TCContractOutgoings.Count}" );
return 0;
