/*
 * Gives the tests two channels to the system: SOAP calls to the running service and direct SQL
 * against its PostgreSQL databases. Call turns name/value pairs, including nested anonymous
 * objects, into a SOAP 1.1 request and returns the method's Result element, which Text, Items and
 * Field read. Insert merges a table's default columns with the given ones and passes the statement
 * to Exec, which binds @p0, @p1 and so on in order. Clear and AddPartner reset and seed rows
 * before a test; AddPartner hands out partner numbers unique within a run, and NewCard draws
 * random card numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Npgsql;

namespace Tests.PelroRix
{
    /// <summary>
    /// Calls the running service (PELRORIX_URL, started by PelroRix/start-service.sh) by SOAP
    /// and puts rows into the databases of PGHOST/PGPORT/PGUSER.
    /// </summary>
    internal static class Service
    {
        public static readonly XNamespace Ns = "http://www.bonusservice.example/aboservice/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The method's result element, or null when it returns nothing or nil.</summary>
        public static XElement Call(string method, params object[] nameValuePairs)
        {
            // Checked on every call, so a test fails with a hint about the start script when the
            // service is not running.
            var url = Environment.GetEnvironmentVariable("PELRORIX_URL");
            if (string.IsNullOrEmpty(url)) throw new InvalidOperationException("PELRORIX_URL is not set (PelroRix/start-service.sh)");
            var body = new XElement(Ns + method);
            // Arguments alternate name and value; an odd count throws IndexOutOfRangeException at
            // the missing value.
            for (int i = 0; i < nameValuePairs.Length; i += 2)
                body.Add(Element((string)nameValuePairs[i], nameValuePairs[i + 1]));
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", body));
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // The SOAPAction is the namespace plus the method name, in double quotes.
                client.Headers["SOAPAction"] = "\"" + Ns + method + "\"";
                string answer;
                // A WebException with a response is rethrown as InvalidOperationException carrying
                // the response text; one without a response, such as a refused connection, passes
                // through unchanged.
                try { answer = client.UploadString(url, envelope.ToString()); }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (var reader = new System.IO.StreamReader(ex.Response.GetResponseStream()))
                        throw new InvalidOperationException(method + ": " + reader.ReadToEnd(), ex);
                }
                var result = XDocument.Parse(answer).Descendants(Ns + method + "Result").FirstOrDefault();
                // A missing Result element and one with xsi:nil="true" both give null.
                return result == null || result.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true") ? null : result;
            }
        }

        /// <summary>
        /// Inner text of the result, or null when there is none.
        /// </summary>
        public static string Text(string method, params object[] args) => Call(method, args)?.Value;

        /// <summary>The child elements of an array result.</summary>
        public static List<XElement> Items(string method, params object[] args) => Call(method, args)?.Elements().ToList() ?? new List<XElement>();

        /// <summary>
        /// Null-tolerant: a null element or a missing child gives null.
        /// </summary>
        public static string Field(this XElement e, string name) => e?.Element(Ns + name)?.Value;

        /// <summary>
        /// Turns one argument into an element: null becomes an empty element, DateTime uses
        /// XElement's own formatting and scalars use the invariant culture. Any other object
        /// becomes nested child elements, one per property: new { Karte = 61450002L, Betrag = -100L
        /// } gives Karte 61450002 and Betrag -100.
        /// </summary>
        private static XElement Element(string name, object value)
        {
            if (value == null) return new XElement(Ns + name);
            if (value is DateTime) return new XElement(Ns + name, value);
            // Bools are written lowercase because Convert.ToString would give "True" and "False".
            if (value is string || value.GetType().IsPrimitive || value is decimal)
                return new XElement(Ns + name, value is bool b ? (b ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            return new XElement(Ns + name, value.GetType().GetProperties().Select(p => Element(p.Name, p.GetValue(value))));
        }

        public static string ConnectionString(string database) =>
            $"Host={Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1"};Port={Environment.GetEnvironmentVariable("PGPORT") ?? "5432"};" +
            $"Username={Environment.GetEnvironmentVariable("PGUSER") ?? "postgres"};Database={database}";

        /// <summary>
        /// Values for the columns Insert fills when a test does not give them; DateTime.Now and the
        /// Backup GUID are taken once, when the class is first used.
        /// </summary>
        private static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            ["Partner"] = new { Active = true, BillDeliveredBy = 0, BillToBeSentByEmail = false, DistributorCux = false, DistributorNez = false, IsChargeAgainst = false, IsMainEntry = false, OrderDate = new DateTime(2020, 1, 1), PublishedInCux = 0, PublishedInNez = 0 },
            ["PartnerSetting"] = new { CardType = "A", Logo = 0m, MustPickedUp = false, PackageRent = 0m, PercentageB = 0m, PercentageC = 0m, PickUpRent = 0m, SubID = 0, Supplement = 0m },
            ["MultiSetting"] = new { Bonus = 0m, IsVorverkauf = false, NotActive = false },
            ["Customer"] = new { Akzeptanz = 0, Bank = "", Blz = "", City = "", CustomerCode = "", Email = "", FirstName = "", Gesendet = false, Konto = "", Plz = "", Street = "", Telefon = "" },
            ["CustomerExchange"] = new { Bank = "", Blz = "", City = "", CustomerCode = "", Email = "", FirstName = "", Gesendet = false, Konto = "", Plz = "", Street = "", Telefon = "" },
            ["CardCustomer"] = new { ID = 0, KartenTyp = "PelviVan Card" },
            ["BlackList"] = new { ClosedDate = DateTime.Today, IsDta = false, IsSingleDta = false, Verlag = "" },
            ["Data"] = new { Acceptance = 27472000, BillID = 0, BonusA = 0m, DataType = "A", Sales = 0, SalesAlert = false, SyncStatus = 0, Terminal = "611TERMI", SentDate = DateTime.Now },
            ["Backup"] = new { CardError = false, DataError = false, Processed = false, RepID = Guid.NewGuid(), SendDate = DateTime.Now, ServerDate = DateTime.Now, State = 0 },
            ["Bons"] = new { BonDate = DateTime.Now, CardNumber = 0 },
        };

        /// <summary>Inserts one row; the columns not given take the table's plain defaults above.</summary>
        public static void Insert(string table, object values, string database = "CardSystems")
        {
            var cols = new Dictionary<string, object>();
            // The defaults go in first and the given values override them: Insert("Partner", new {
            // Active = false }) stores Active false. Tables without an entry take only the given
            // columns.
            foreach (var source in new[] { Defaults.TryGetValue(table, out var d) ? d : null, values }.Where(s => s != null))
                foreach (var p in source.GetType().GetProperties()) cols[p.Name] = p.GetValue(source);
            var names = cols.Keys.ToList();
            // Column names are quoted and each value is bound as @p0, @p1, ... in the same order.
            Exec($"INSERT INTO \"{table}\" ({string.Join(",", names.Select(n => "\"" + n + "\""))}) VALUES ({string.Join(",", names.Select((n, i) => "@p" + i))})",
                database, names.Select(n => cols[n]).ToArray());
        }

        /// <summary>Runs SQL with @p0, @p1, ... and returns the first column of the first row.</summary>
        public static object Exec(string sql, string database, params object[] args)
        {
            using (var conn = new NpgsqlConnection(ConnectionString(database)))
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                // Null arguments are bound as DBNull.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                conn.Open();
                // ExecuteScalar returns null when there are no rows, as for DELETE and INSERT.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Shorthand for queries on the CardSystems database.
        /// </summary>
        public static object Scalar(string sql, params object[] args) => Exec(sql, "CardSystems", args);

        private static readonly Random random = new Random();
        private static int lastPartner = 40800;

        /// <summary>A card number for a test's own bookings, drawn at random so that rows of earlier runs do not meet it.</summary>
        public static int NewCard()
        {
            // Random is not thread-safe, hence the lock; Next excludes its upper bound, so cards
            // run from 30000000 to 39999998.
            lock (random) return random.Next(30000000, 39999999);
        }

        /// <summary>
        /// A partner number no other test of the run has (40801, 40802, ...: its branch number, the
        /// partner less 40000, has three digits, as the service books it), cleared and inserted
        /// active with a bonus rate of 2.5 % for cards of type "A", valid since last week.
        /// </summary>
        public static int AddPartner(string company, string display)
        {
            // The first call gives 40801; Interlocked keeps numbers unique across parallel tests.
            int partnerID = System.Threading.Interlocked.Increment(ref lastPartner);
            // Rows left from earlier runs under the same number are removed first.
            Clear("Partner", "PartnerID", partnerID);
            Clear("PartnerSetting", "PartnerID", partnerID);
            Clear("MultiSetting", "MainPartnerID", partnerID);
            Insert("Partner", new { PartnerID = partnerID, Company = company, Company1 = "Nord", Display = display, SalesAlert = 1000m });
            Insert("PartnerSetting", new { PartnerID = partnerID, PercentageA = 2.5m, ValidFrom = DateTime.Today.AddDays(-7) });
            return partnerID;
        }

        /// <summary>Deletes the rows of a table whose column holds one of the keys.</summary>
        public static void Clear(string table, string column, params int[] keys)
        {
            // Deletes in both databases; the keys are bound as one int array, and an empty array
            // deletes nothing.
            foreach (var db in new[] { "CardSystems", "FenroLin" })
                Exec($"DELETE FROM \"{table}\" WHERE \"{column}\" = ANY(@p0)", db, keys);
        }
    }
}
