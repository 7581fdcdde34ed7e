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
            var conn = new NpgsqlConnection("Server=localhost;Port=5432;Userid=postgres;Password=<DB_PASSWORD>;Protocol=3;Database=CardSystems;timeout=720");
            return conn;
        }

        public abstract bool Verify();
    }
}
