/*
 * Opens the local store as an Entity Framework ObjectContext and hands out one query set for each
 * of its six tables. Each set is created on first use and reused after that.
 */
using System.Data.Objects;

namespace Domain.MainModule.DatenEntities
{
    /// <summary>
    /// The local store: an Entity Framework context over a SQLite file (connection string from
    /// Helper.GetConnString, model DatenModel.csdl|ssdl|msl embedded in this assembly).
    /// </summary>
    public class sc_dataEntities : ObjectContext
    {
        public const string ContainerName = "sc_dataEntities";

        private ObjectSet<Data> _data;
        private ObjectSet<Kunden> _kunden;
        private ObjectSet<KarteKunde> _karteKunde;
        private ObjectSet<Blacklist> _blacklist;
        private ObjectSet<BelegeExtended> _belegeExtended;
        private ObjectSet<DatabaseProperties> _databaseProperties;

        /// <summary>
        /// The container name is passed as the default container, so the entity set names given to
        /// CreateObjectSet below resolve against it.
        /// </summary>
        public sc_dataEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
        }

        /// <summary>
        /// Each set is built once per context, and the string must match the entity set name in the
        /// model.
        /// </summary>
        public ObjectSet<Data> Data => _data ?? (_data = CreateObjectSet<Data>("Data"));

        public ObjectSet<Kunden> Kunden => _kunden ?? (_kunden = CreateObjectSet<Kunden>("Kunden"));

        public ObjectSet<KarteKunde> KarteKunde => _karteKunde ?? (_karteKunde = CreateObjectSet<KarteKunde>("KarteKunde"));

        public ObjectSet<Blacklist> Blacklist => _blacklist ?? (_blacklist = CreateObjectSet<Blacklist>("Blacklist"));

        public ObjectSet<BelegeExtended> BelegeExtended => _belegeExtended ?? (_belegeExtended = CreateObjectSet<BelegeExtended>("BelegeExtended"));

        public ObjectSet<DatabaseProperties> DatabaseProperties => _databaseProperties ?? (_databaseProperties = CreateObjectSet<DatabaseProperties>("DatabaseProperties"));
    }
}
