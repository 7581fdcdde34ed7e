/*
 * Base for card records: subclasses supply the value and verification rules, while the base
 * reaches card-system storage over PostgreSQL.
 */
using DataLibrary;
using Npgsql;
using PelroRix.Interfaces;

namespace PelroRix.Models
{
    public abstract class AbstractData : IVerifyCard
    {
        private Data _data;

        public abstract decimal GetValue();

        public void Save()
        {
            using (var cardSystem = new CardSystems(GetConn()))
            {
            }
        }

        private NpgsqlConnection GetConn()
        {
            // Each call builds a new, unopened connection from the CardSystems entry in the
            // application configuration.
            return new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CardSystems"].ConnectionString);
        }

        public abstract bool Verify();
    }
}
