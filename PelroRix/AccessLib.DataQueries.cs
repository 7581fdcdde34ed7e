/*
 * Reads partner bonus rates, customer lists, card data rows, backup blocks and partner ID lists
 * from the card database, and hands out pending exchange rows. Most methods build a CardSystems
 * context over a connection from GetConn, filter one table by an acceptance code or card number,
 * and copy the matching rows into Data or CustomerResponse objects for the caller. The two
 * exchange-insert methods flag each row they return as sent and save it before moving on, so once
 * saved a row is not offered again. GetDataSelection takes a caller-written SELECT, renames its
 * columns onto the Data table, moves its literals into parameters and checks the remaining text
 * against a pattern before running it. Most methods parse the acceptance with int.Parse and throw
 * on non-numeric text; GetCustomerList uses TryParse and returns an empty list instead.
 */
namespace PelroRix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Npgsql;
    using DataLibrary;
    using System.Web.Services;

    

    public static partial class AccessLib
    {

        /// <summary>
        /// Returns the PercentageA of the newest partner setting already valid today, or 0 when
        /// there is none or the query fails. The SQL text is built by concatenating partnerID and
        /// the formatted date.
        /// </summary>
        public static decimal GetCurrentBonus(string acceptance, string cardType)
        {
            var conn = GetConn();
            // Short acceptance codes are shifted into the partner range, so "104" gives 40104,
            // while a value of 40000 or more is used unchanged. A non-numeric acceptance throws
            // here, before the try block.
            var partnerID = 40000 + int.Parse(acceptance);
            if (int.Parse(acceptance) >= 40000)
                partnerID = int.Parse(acceptance);
            // Today's date as yyyy-MM-dd, compared as text against ValidFrom so that settings
            // starting after today are skipped.
            var dt = string.Format("{0:yyyy-MM-dd}", DateTime.Now.Date);
            var cmd = new NpgsqlCommand("select \"PercentageA\" from \"PartnerSetting\" where \"PartnerID\"=" + partnerID + " and \"ValidFrom\" is not null and \"ValidFrom\" <= '" + dt + "' " +
                "order by \"ValidFrom\" desc", conn);
            // The connection is opened outside the try, so a failure to open propagates to the
            // caller instead of returning 0.
            conn.Open();
            object obj = null;
            try
            {
                // ExecuteScalar yields the first row's value, which the descending ValidFrom order
                // makes the newest setting; with no rows it yields null.
                obj = cmd.ExecuteScalar();
                conn.Close();

                // A NULL PercentageA comes back as DBNull, which Convert.ToDecimal cannot convert;
                // the resulting exception lands in the catch and gives 0.
                if (obj != null)
                    return Convert.ToDecimal(obj);

                return 0.00M;
            }
            catch
            {
                // Any query or conversion error is reported the same way as a missing setting, as
                // 0.
                conn.Close();
                return 0.00M;
            }
        }

        /// <summary>
        /// Gets the customer list.
        /// </summary>
        /// <param name="acceptance">The acceptance.</param>
        /// <returns></returns>
        public static List<Customer> GetCustomerList(string acceptance)
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                int id;
                // Non-numeric acceptance gives an empty list without querying.
                if (!int.TryParse(acceptance, out id))
                    return new List<Customer>();

                // These five codes and the range 40990 to 40999 see every customer, not only their
                // own.
                if (acceptance == "40104" || acceptance == "40110" || acceptance == "40200" || acceptance == "40201" || acceptance == "40202" ||
                    (int.Parse(acceptance) >= 40990 && int.Parse(acceptance) <= 40999))
                {
                    // All customers, last name descending and then first name descending.
                    return db.Customer.OrderByDescending(em => em.LastName).ThenByDescending(em => em.FirstName).Select(em => em).ToList();
                }

                // Other partners get customers only if a partner row with this ID exists and has
                // IsChargeAgainst set.
                Partner partner = db.Partner.FirstOrDefault(em => em.IsChargeAgainst == true && em.PartnerID == id);

                if (partner == null)
                    return new List<Customer>();

                // First names are sorted ascending here, unlike the all-customers branch above.
                return db.Customer.Where(em => em.PartnerID == id).OrderByDescending(em => em.LastName).ThenBy(em => em.FirstName).
                    ToList();
            }
        }

        /// <summary>
        /// Gets the customers.
        /// </summary>
        /// <param name="acceptance">The acceptance.</param>
        /// <returns></returns>
        public static CustomerResponse[] GetCustomersInserts(string acceptance)
        {
            int accept = 0;
            // Throws on non-numeric or null acceptance.
            accept = int.Parse(acceptance);
            var list = new List<CustomerResponse>();
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                List<CustomerExchange> tbl;
                // Only rows of this acceptance that have not yet been handed out.
                tbl = db.CustomerExchange.Where(em => em.Akzeptanz == accept && em.Gesendet == false).ToList();

                CustomerResponse res;
                foreach (CustomerExchange row in tbl)
                {
                    res = new CustomerResponse();

                    // -1 marks a response that carries no customer ID.
                    res.CustomerID = -1;
                    res.Akzeptanz = row.Akzeptanz;
                    res.Ident = row.Ident;
                    res.LastName = row.LastName;
                    res.FirstName = row.FirstName;
                    res.CustomerCode = row.CustomerCode;
                    res.Telefon = row.Telefon;
                    res.Plz = row.Plz;
                    res.City = row.City;
                    res.Street = row.Street;
                    res.Email = row.Email;
                    res.Bank = row.Bank;
                    res.Blz = row.Blz;
                    res.Konto = row.Konto;
                    list.Add(res);
                    // The flag is set and submitted per row, so rows handed out before a later
                    // failure are already saved as sent.
                    row.Gesendet = true;
                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static List<Data> GetData(string cardNumber)
        {
            var conn = GetConn();

            // The card number must parse as int, or this throws.
            var card = int.Parse(cardNumber);
            using (var db = new CardSystems(conn))
            {
                // Keeps only the five listed data types; a NULL Deleted or Hide counts as false.
                // Rows come newest SentDate first.
                var res = db.Data.Where(em => em.Card== card && (em.DataType == "1" || em.DataType == "1E" || em.DataType == "A" || em.DataType == "A1" || em.DataType == "R") &&
                    (em.Deleted == null || em.Deleted == false) && (em.Hide == null || em.Hide == false)).OrderByDescending(em => em.SentDate).Select(em => em).ToList();

                var list = new List<Data>();
                Data newData;
                foreach (var row in res)
                {
                    newData = new Data();
                    newData.Akzeptanz = row.Acceptance;
                    newData.Auftrag = row.OrderID;
                    newData.AutomatID = 0;
                    newData.Betrag = row.Bonus;
                    // A row without SentDate gets DateTime.MinValue.
                    newData.Datum = row.SentDate.GetValueOrDefault();
                    newData.Gesendet = true;
                    newData.ID = row.ID;
                    newData.Ident = row.RepID;
                    newData.Karte = row.Card;
                    // The card type label is chosen by whether Acceptance equals 27472000; any
                    // other acceptance gets the second label.
                    newData.Kartentyp = row.Acceptance == 27472000 ? "PelviVan" : "KüstenCard";
                    newData.Kostenart = "B";
                    newData.Namen = string.Empty;
                    newData.Neubetrag = row.Sales;
                    newData.RepID = row.RepID;
                    newData.RgNr = row.BillID;
                    newData.SA = row.DataType;
                    // Keeps only the first three characters of Terminal; a Terminal shorter than
                    // three characters throws here.
                    newData.Terminal = row.Terminal.Substring(0, 3);
                    newData.UserID = 0;
                    newData.UserName = string.Empty;

                    list.Add(newData);
                }

                return list;
            }
        }

        /// <summary>
        /// Gets the data block.
        /// </summary>
        /// <param name="partnerID">The partner id.</param>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static string GetDataBlock(int partnerID, int cardNumber)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the data block.
        /// </summary>
        /// <param name="partnerID">The partner id.</param>
        /// <param name="cardNumber">The card number.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public static string GetDataBlock(int partnerID, int cardNumber, DateTime date)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the data block.
        /// </summary>
        /// <param name="repID">The rep ID.</param>
        /// <returns></returns>
        public static string GetDataBlock(string repID)
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                // Throws when repID is not valid GUID text.
                Guid targetGuid = new Guid(repID);
                // Returns the Block of the first Backup row with this RepID, or an empty string
                // when there is none.
                Backup b = db.Backup.FirstOrDefault(em => em.RepID == targetGuid);

                if (b != null)
                    return b.Block;

                return string.Empty;
            }
        }

        /// <summary>
        /// Copies every unsent exchange row of the acceptance into a Data object and flags that row
        /// as sent, saving after each one.
        /// </summary>
        public static Data[] GetDataExchangeInserts(string acceptance)
        {
            var accept = int.Parse(acceptance);
            var list = new List<Data>();
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                var res = db.DataExchange.Where(em => em.Akzeptanz == accept && em.Gesendet == false).Select(em=>em).ToList();
                Data newData;
                foreach (var row in res)
                {
                    newData = new Data();
                    newData.Betrag = row.Betrag;
                    newData.Datum = row.Datum;
                    // The returned copy already reports itself as sent, matching the flag written
                    // back to the row.
                    newData.Gesendet = true;
                    newData.Ident = row.Ident;
                    newData.RepID = row.RepID;
                    newData.Karte = row.Karte;
                    newData.Kostenart = row.Kostenart;
                    newData.Namen = row.Namen;
                    newData.RgNr = row.RgNr;
                    newData.SA = row.Sa;
                    newData.Auftrag = row.Auftrag;
                    newData.Neubetrag = row.Neubetrag;
                    newData.Terminal = row.Teminal;
                    newData.Akzeptanz = row.Akzeptanz;
                    newData.UserID = row.UserID;
                    newData.UserName = row.UserName;
                    row.Gesendet = true;
                    list.Add(newData);
                    // Each flag change is submitted right after its row is copied.
                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }

            return list.ToArray();
        }

        public static DataResponse[] GetDataInserts(string name)
        {
            var list = new List<DataResponse>();

            return list.ToArray();
        }

        public static List<Data> GetDataSelection(string selection)
        {
            // The whole text is uppercased first, so string literals in the condition are compared
            // in upper case too, and only uppercase column names are matched below.
            var _selection = selection.ToUpper().Replace("SELECT * FROM DATA", "SELECT * FROM public.\"Data\"");
            _selection = _selection.Replace("KARTE", "\"Card\"");
            _selection = _selection.Replace("DATUM", "\"SentDate\"");
            _selection = _selection.Replace("TERMINAL", "\"Terminal\"");
            // Conditions on USERID now compare against the constant 0.
            _selection = _selection.Replace("USERID", "0");
            _selection = _selection.Replace("RGNR", "\"BillID\"");
            // A cost-type test such as KOSTENART = 'X' becomes 0 <> 'X'.
            _selection = _selection.Replace("KOSTENART = ", "0 <> ");
            _selection = _selection.Replace("SA", "\"DataType\"");

            string sTerminal = null;
            if (_selection.Contains("\"Terminal\" = '"))
            {
                // The 14 skipped characters are exactly the text "Terminal" = ' with its quotes,
                // so the next ten characters start at the value.
                sTerminal = _selection.Substring(_selection.IndexOf("\"Terminal\" = '") + 14, 10);
                sTerminal = sTerminal.Replace("'", "").Trim();
                // A value longer than eight characters after trimming loses its first character.
                if (sTerminal.Length > 8)
                    sTerminal = sTerminal.Substring(1);
                int tNr = 0;
                string tNr2 = "000";
                // A numeric value keeps its characters from index 5 on; otherwise the first three
                // are kept as the prefix.
                if (int.TryParse(sTerminal, out tNr))
                {
                    tNr2 = sTerminal.Substring(5);
                }
                else
                {
                    tNr2 = sTerminal.Substring(0,3);
                }

                // Example: "Terminal" = '123TERMI' gives prefix 123, and this turns it into
                // "Terminal" like '123%%123TERMI'.
                _selection = _selection.Replace("\"Terminal\" = '", "\"Terminal\" like '" + tNr2 + "%%");
                var idx = _selection.IndexOf("%%") + 1;
                // Removes the second % and the eight characters of the old value, leaving like
                // '123%'. The count of 9 assumes an eight-character value.
                _selection = _selection.Remove(idx, 9);
            }

            // The caller's values go in as parameters; what is left may only name the table's columns
            // and plain condition words, so the selection reads Data and runs nothing else.
            var parameters = new List<NpgsqlParameter>();
            // Each quoted string, with '' turned back into ', and each number becomes @p0, @p1 and
            // so on in order of appearance; numbers are passed as their text. The Unknown type
            // lets the server infer each value's type from its context.
            _selection = Regex.Replace(_selection, @"'(?:[^']|'')*'|-?\b\d+(?:\.\d+)?\b", m =>
            {
                parameters.Add(new NpgsqlParameter("p" + parameters.Count, NpgsqlTypes.NpgsqlDbType.Unknown)
                    { Value = m.Value.StartsWith("'") ? m.Value.Substring(1, m.Length - 2).Replace("''", "'") : m.Value });
                return "@p" + (parameters.Count - 1);
            });
            // Any text that is not SELECT * FROM public."Data" followed only by quoted names,
            // placeholders, brackets, commas, comparisons and the listed keywords returns an empty
            // list without querying.
            if (!Regex.IsMatch(_selection, @"^\s*SELECT \* FROM public\.""Data""(\s|""\w+""|@p\d+|[(),<>=]|!=|\b(WHERE|AND|OR|NOT|ORDER|BY|ASC|DESC|LIKE|IS|NULL|BETWEEN|IN)\b)*(;\s*)?$", RegexOptions.IgnoreCase))
                return new List<Data>();

            var list = new List<Data>();
            try
            {
                // The connection is opened inside the try, so a failure to connect also ends in an
                // empty list.
                var conn = GetConn();
                conn.Open();

                var ds = new DataSet("tab1");
                string sqlSel = _selection;

                var myAdapter = new NpgsqlDataAdapter(sqlSel, conn);
                myAdapter.SelectCommand.Parameters.AddRange(parameters.ToArray());
                myAdapter.Fill(ds, "tab1");
                var dt = ds.Tables["tab1"];
                conn.Close();

                Data sData;
                foreach (DataRow row in dt.Rows)
                {
                    // Deleted, hidden and not-card-relevant rows are dropped in memory; NULL
                    // counts as false for all three flags.
                    if ((Convert.IsDBNull(row["Deleted"]) || Convert.ToBoolean(row["Deleted"]) == false) &&
                        (Convert.IsDBNull(row["Hide"]) || Convert.ToBoolean(row["Hide"]) == false) &&
                        (Convert.IsDBNull(row["NotCardRelevant"]) || Convert.ToBoolean(row["NotCardRelevant"]) == false))
                    {
                        sData = new Data();
                        // A NULL in any of the converted columns throws here, and the catch then
                        // discards the whole result.
                        sData.Akzeptanz = Convert.ToInt32(row["Acceptance"]);
                        sData.Auftrag = Convert.ToInt32(row["OrderID"]);
                        sData.AutomatID = 0;
                        sData.Betrag = Convert.ToInt32(row["Bonus"]);
                        sData.Datum = Convert.ToDateTime(row["SentDate"]);
                        sData.Gesendet = true;
                        sData.ID = Convert.ToInt64(row["ID"]);
                        sData.Ident = row["RepID"].ToString();
                        sData.Karte = Convert.ToInt32(row["Card"]);
                        sData.Kartentyp = "Bonuskarte";
                        sData.Kostenart = "A";
                        sData.Namen = string.Empty;
                        sData.Neubetrag = Convert.ToInt32(row["Sales"]);
                        sData.RepID = sData.Ident;
                        sData.RgNr = Convert.ToInt32(row["BillID"]);
                        sData.SA = row["DataType"].ToString();
                        sData.Terminal = row["Terminal"].ToString();
                        sData.UserID = 0;
                        sData.UserName = string.Empty;

                        list.Add(sData);
                    }
                }
            }
            catch 
            {
                // Any failure while connecting, querying or converting gives an empty list, the
                // same as no matches.
                return new List<Data>();

            }

            return list;
        }

        public static int[] GetEinloeser()
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                // IDs of partners that are both Active and flagged IsChargeAgainst.
                var tbl = db.Partner.Where(em => em.Active && em.IsChargeAgainst).Select(em => em.PartnerID);
                var list = tbl.ToList();

                return list.ToArray();

            }
        }

        public static int[] GetFixBoni()
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                // A partner with several FixBonus settings is listed once.
                return db.PartnerSetting.Where(em => em.FixBonus.HasValue && em.FixBonus.Value == true).Select(em => em.PartnerID).Distinct().ToArray();

            }
        }

        /// <summary>
        /// Gets the karte ident.
        /// </summary>
        /// <param name="cardNumber">The card number.</param>
        /// <param name="acceptance">The acceptance.</param>
        /// <returns></returns>
        public static string GetKarteIdent(int cardNumber, string acceptance)
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                // Takes the card's row with the highest ID; the acceptance argument is not used.
                var kt = db.CardCustomer.Where(em => em.KartenNr == cardNumber).OrderByDescending(em=>em.ID).FirstOrDefault();
                if (kt != null)
                    return kt.Identifier;

                return null;
            }
        }

        public static List<CardCustomer> GetKartenList(string ident, string acceptance)
        {
            var tList = new List<CardCustomer>();
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                // All card rows carrying this identifier; the acceptance argument is not used.
                var res = db.CardCustomer.Where(em => em.Identifier == ident).Select(em => em).ToList();
                tList.AddRange(res);
            }

            return tList;
        }
    }
}
