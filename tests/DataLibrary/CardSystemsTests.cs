/*
 * Runs the CardSystems LINQ context against a live PostgreSQL database. Rows are seeded with plain
 * SQL through AddData and Scalar, then read, inserted, changed and deleted through the context,
 * and the outcome is checked with plain SQL again. Each test draws a random acceptance number and
 * filters on it, so its rows do not mix with rows of other tests or earlier runs. No test here
 * deletes the rows it seeds.
 */
using System;
using System.Data.Linq;
using System.Linq;
using DataLibrary;
using Npgsql;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.DataLibrary
{
    /// <summary>The CardSystems context against the local PostgreSQL (PGHOST/PGPORT/PGUSER, database CardSystems).</summary>
    public class CardSystemsTests
    {
        /// <summary>
        /// One Random shared by all tests; NewAcceptance locks it because Random is not safe for
        /// concurrent use.
        /// </summary>
        static readonly Random random = new Random();

        static NpgsqlConnection Connection() => new NpgsqlConnection(ConnectionString("CardSystems"));

        static int NewAcceptance()
        {
            // Next excludes its upper bound, so the number always has nine digits and fits an int.
            lock (random) return random.Next(100000000, 999999999);
        }

        // Writes a booking with plain SQL, as another program would, and returns its ID.
        static long AddData(int acceptance, int card, int sales, string terminal, int? sentBy = null) =>
            (long)Scalar("INSERT INTO \"Data\" (\"Acceptance\", \"BillID\", \"Bonus\", \"BonusA\", \"Card\", \"DataType\", \"OrderID\", \"Sales\", \"SalesAlert\", \"SyncStatus\", \"Terminal\", \"SentBy\") "
                + "VALUES (@p0, 0, 1, 0.5, @p1, 'U', 0, @p2, false, 0, @p3, @p4) RETURNING \"ID\"", acceptance, card, sales, terminal, sentBy);

        [Fact]
        public void Query_FiltersOrdersCountsAndSumsTheDatabaseRows()
        {
            // Five rows with sales 10, 30, 20, 40 and 0, which sum to 100. Only the first two have
            // terminals ending in TERMI; one has a null terminal and one a terminal of only two
            // characters.
            int acceptance = NewAcceptance();
            AddData(acceptance, 1001, 10, "123TERMI", 5);
            long top = AddData(acceptance, 1002, 30, "124TERMI");
            AddData(acceptance, 1003, 20, "125SENDE");
            AddData(acceptance, 1004, 40, null);
            AddData(acceptance, 1005, 0, "12");

            using (var conn = Connection())
            using (var db = new CardSystems(conn))
            {
                // The null terminal of card 1004 does not match EndsWith, so only cards 1001 and
                // 1002 are counted.
                var rows = db.Data.Where(d => d.Acceptance == acceptance && d.Terminal.EndsWith("TERMI"));
                Assert.Equal(2, rows.Count());
                // Of the two TERMI rows, the one with sales 30 comes first in descending order,
                // and its ID is the one AddData returned.
                Assert.Equal(top, rows.OrderByDescending(d => d.Sales).First().ID);
                Assert.Equal(100, db.Data.Where(d => d.Acceptance == acceptance).Sum(d => d.Sales));
                // The short terminal "12" and the null terminal are expected simply not to match
                // rather than fail the query, which leaves cards 1001 and 1002 in card order.
                Assert.Equal(new[] { 1001, 1002 }, db.Data.Where(d => d.Acceptance == acceptance && d.Terminal.Substring(3) == "TERMI")
                    .OrderBy(d => d.Card).Select(d => d.Card).ToArray());
                // Only card 1001 was given a SentBy value; Single also fails if any other row of
                // this acceptance had one.
                Assert.Equal(1001, db.Data.Single(d => d.Acceptance == acceptance && d.SentBy.HasValue).Card);
                // The local array goes into Contains: 9 matches nothing, and 1003 matches the row
                // with terminal 125SENDE.
                Assert.True(db.Data.Any(d => new[] { 1003, 9 }.Contains(d.Card) && d.Acceptance == acceptance && d.Terminal.StartsWith("125")));
                // The largest sales value is 40, so no row is greater and FirstOrDefault gives
                // null.
                Assert.Null(db.Data.FirstOrDefault(d => d.Acceptance == acceptance && d.Sales > 40));
            }
        }

        [Fact]
        public void InsertOnSubmit_WritesPartnerAndDataAndReadsTheGeneratedIds()
        {
            int acceptance = NewAcceptance();
            using (var conn = Connection())
            using (var db = new CardSystems(conn))
            {
                // Both objects start without an ID; the assertions below expect SubmitChanges to
                // fill in the IDs the database generated.
                var partner = new Partner { PartnerID = acceptance, Company = "Test GmbH", OrderDate = new DateTime(2012, 7, 3), Active = true };
                var data = new Data { Acceptance = acceptance, Card = 4711, DataType = "U", Sales = 12, BonusA = 1.25m, Created = new DateTime(2012, 7, 3, 10, 30, 0) };
                db.Partner.InsertOnSubmit(partner);
                db.Data.InsertOnSubmit(data);
                db.SubmitChanges(ConflictMode.ContinueOnConflict);

                Assert.True(partner.ID > 0);
                Assert.True(data.ID > 0);
                Assert.Equal("Test GmbH", Scalar("SELECT \"Company\" FROM \"Partner\" WHERE \"ID\" = @p0", partner.ID));
                // The timestamp read back with plain SQL must equal the one written, with no
                // time-zone shift.
                Assert.Equal(new DateTime(2012, 7, 3, 10, 30, 0), Scalar("SELECT \"Created\" FROM \"Data\" WHERE \"ID\" = @p0", data.ID));
                // The context must hand back the very object it inserted, not a new one built from
                // the row.
                Assert.Same(partner, db.Partner.First(p => p.PartnerID == acceptance));
            }
        }

        [Fact]
        public void SubmitChanges_WritesChangedRowsAndDeletesQueuedRows()
        {
            int acceptance = NewAcceptance();
            // Three rows: one to change, one to delete, and one left alone to show that nothing
            // else is touched.
            long changedId = AddData(acceptance, 2001, 10, "200TERMI");
            long deletedId = AddData(acceptance, 2002, 20, "201TERMI");
            long keptId = AddData(acceptance, 2003, 30, "202TERMI");

            using (var conn = Connection())
            using (var db = new CardSystems(conn))
            {
                var changed = db.Data.First(d => d.ID == changedId);
                changed.Sales = 99;
                // Setting the terminal to null must write SQL NULL, which plain SQL reads as
                // DBNull.Value.
                changed.Terminal = null;
                db.Data.DeleteOnSubmit(db.Data.First(d => d.ID == deletedId));
                db.SubmitChanges();
            }

            Assert.Equal(99, Scalar("SELECT \"Sales\" FROM \"Data\" WHERE \"ID\" = @p0", changedId));
            Assert.Equal(DBNull.Value, Scalar("SELECT \"Terminal\" FROM \"Data\" WHERE \"ID\" = @p0", changedId));
            // count(*) is bigint in PostgreSQL, so Scalar returns a long and the expected value is
            // 0L.
            Assert.Equal(0L, Scalar("SELECT count(*) FROM \"Data\" WHERE \"ID\" = @p0", deletedId));
            Assert.Equal(30, Scalar("SELECT \"Sales\" FROM \"Data\" WHERE \"ID\" = @p0", keptId));
        }

        [Fact]
        public void NullColumnsReadAsNull_AndANotNullViolationFailsTheWholeSubmit()
        {
            int acceptance = NewAcceptance();
            // The row has no terminal, no SentBy and no Created value, so all three must read back
            // as null.
            long id = AddData(acceptance, 3001, 10, null);

            using (var conn = Connection())
            using (var db = new CardSystems(conn))
            {
                var row = db.Data.Single(d => d.ID == id);
                Assert.Null(row.Terminal);
                Assert.Null(row.SentBy);
                Assert.Null(row.Created);

                // Three changes are queued: an update, a Partner insert, and a Data insert whose
                // null DataType the database rejects.
                row.Sales = 55;
                db.Partner.InsertOnSubmit(new Partner { PartnerID = acceptance, OrderDate = DateTime.Today });
                db.Data.InsertOnSubmit(new Data { Acceptance = acceptance, Card = 3002, DataType = null });
                var error = Assert.Throws<PostgresException>(() => db.SubmitChanges());
                // 23502 is PostgreSQL's not_null_violation code.
                Assert.Equal("23502", error.SqlState);
            }

            // Neither the update nor the Partner insert remained, so the failed submit was undone
            // as a whole.
            Assert.Equal(10, Scalar("SELECT \"Sales\" FROM \"Data\" WHERE \"ID\" = @p0", id));
            Assert.Equal(0L, Scalar("SELECT count(*) FROM \"Partner\" WHERE \"PartnerID\" = @p0", acceptance));
        }
    }
}
