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
            var conn = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CardSystems"].ConnectionString);
            return conn;
        }

        public abstract bool Verify();
    }
}
