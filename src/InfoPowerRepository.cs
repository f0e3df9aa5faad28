using NHibernate;
using NHibernate.Cfg;

namespace Lanrinix.InfoPower.Hibernate {
	/// <summary>
	/// NHibernate on PostgreSQL with the mappings embedded in this assembly; creates the missing
	/// tables and holds the one session that entities work through.
	/// </summary>
	public class InfoPowerRepository {

		#region Fields

		protected ISession _session;

		#endregion

		#region Constructors

		public InfoPowerRepository( string connectionstring ) {
			Configuration cfg = new Configuration();
			cfg.SetProperty( Environment.Dialect, typeof( NHibernate.Dialect.PostgreSQL83Dialect ).AssemblyQualifiedName );
			cfg.SetProperty( Environment.ConnectionDriver, typeof( NHibernate.Driver.NpgsqlDriver ).AssemblyQualifiedName );
			cfg.SetProperty( Environment.ConnectionString, connectionstring );
			cfg.SetProperty( Environment.Hbm2ddlAuto, "update" );
			cfg.AddAssembly( typeof( InfoPowerRepository ).Assembly );
			this._session = cfg.BuildSessionFactory().OpenSession();
		}

		#endregion

		public ISession Session {
			get { return _session; }
		}
	}
}
