/*
 * Data-access helpers for a card bonus system, all working against one PostgreSQL database through
 * a LINQ to SQL style CardSystems context built on an Npgsql connection from GetConn, with
 * GetDataSynchro reading through an NpgsqlDataAdapter instead. SetDataBlock stores each received
 * 136-byte block in Backup, hands it to ProcessDataBlock and then marks it processed, while
 * TestDataBonus rebuilds the entry a block would create and compares it with a stored row.
 * Umbuchen moves all entries of one card to another and records the change in the blacklist,
 * customer and changed-card tables. Other methods flag sales alerts, align sent dates with booking
 * dates and copy object graphs by reflection; most public methods open a fresh context per call.
 */
using RendaRoService.BaseLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Npgsql;
using DataLibrary;
using System.Web.Mail;
using System.Data;
using System.Data.Linq;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Sets the SentDate to the BookingDate for all unbilled terminal entries where both dates differ
        /// </summary>
        public static void SentDateByBookingDate()
        {
            // GetConn returns a new, unopened connection; the context opens and uses it as needed.
            var conn = GetConn();
            // Entries whose SentDate lies before this cutoff, or is null, are left as they are.
            var minDate = new DateTime(2011, 1, 1);
            using (var entities = new CardSystems(conn))
            {
                // Selects entries with a BookingDate that differs from SentDate, a terminal name
                // ending in TERMI or VERIF, and a BillID of zero or below.
                var data =
                    (from em in entities.Data
                     where
                        em.BookingDate.HasValue &&
                        em.BookingDate != em.SentDate &&
                        em.SentDate >= minDate &&
                        (em.Terminal.EndsWith("TERMI") || em.Terminal.EndsWith("VERIF")) &&
                        em.BillID <= 0
                     select em).ToList();

                // The context tracks these edits, so a single SubmitChanges writes them all.
                foreach (var d in data) { d.SentDate = d.BookingDate; }
                // With ContinueOnConflict every update is attempted, and any conflicts are
                // reported together once the batch has run, instead of stopping at the first one.
                entities.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
        }
        /// <summary>
        /// Checks whether or not a sales alert should be triggered
        /// </summary>
        /// <param name="acceptance"></param>
        /// <param name="verfuegbar"></param>
        /// <param name="cardNumber"></param>
        /// <returns></returns>
        public static bool ShowSalesAlert(string acceptance, decimal verfuegbar, string cardNumber)
        {
            var conn = GetConn();
            // A non-numeric or out-of-range card number makes int.Parse throw here, and nothing in
            // this method catches it.
            int card = int.Parse(cardNumber);
            using (var entities = new CardSystems(conn))
            {
                // Counts entries for the card that carry SalesAlert and are not deleted, hidden or
                // marked NotCardRelevant; a null flag counts as false.
                var result =
                    (from em in entities.Data
                     where
                        em.Card == card &&
                        (em.Deleted == false || em.Deleted.HasValue == false) &&
                        (em.Hide == false || em.Hide.HasValue == false) &&
                        em.SalesAlert &&
                        (em.NotCardRelevant == false || em.NotCardRelevant.HasValue == false)
                     select em).Count();

                return result > 0;
            }
        }
        /// <summary>
        /// Simulates a, necessary, database entry if a duplicate Block was detected in SetDataBlock
        /// </summary>
        /// <param name="dataReceived"></param>
        /// <param name="sendID"></param>
        /// <param name="dataID"></param>
        /// <returns></returns>
        public static bool TestDataBonus(string dataReceived, int sendID, long dataID)
        {
            try
            {
                var conn = GetConn();
                using (var entities = new CardSystems(conn))
                {
                    // The block is read as a three-digit partner prefix (chars 0-2), a five-digit
                    // hex sales value (chars 3-7) and the card number (char 8 on). Example: sales
                    // "003E8" is 1000, giving 10.00; with a percentage of 2 the bonus is 20,
                    // rounded to whole units away from zero.
                    decimal dBonusSumme = Math.Round((Convert.ToInt32(dataReceived.Substring(3, 5), 16) / (decimal)100) * GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)), dataReceived.Substring(8)), 0, MidpointRounding.AwayFromZero);
                    // The entry is only built in memory and never added to the context; it serves
                    // purely as the expected value for the comparison below.
                    DataLibrary.Data nEntry = new DataLibrary.Data()
                    {
                        ID = 0,
                        BonusA = GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)), dataReceived.Substring(8)),
                        BillID = 0,
                        Bonus = Convert.ToInt32(dBonusSumme),
                        BillRelevant = true,
                        Card = int.Parse(dataReceived.Substring(8)),
                        Created = DateTime.Now,
                        DataType = "A"
                    };

                    // The prefix becomes the order ID by adding 40000, so "123" gives 40123.
                    if (nEntry.BonusA != 0.01M)
                        nEntry.OrderID = int.Parse(dataReceived.Substring(0, 3)) + 40000;
                    else
                        nEntry.OrderID = int.Parse(dataReceived.Substring(0, 3)) + 40000;

                    // When any setting for this order has FixBonus set, the bonus becomes BonusA ×
                    // 100 (0.5 gives 50) instead of the sales-derived amount.
                    var partnerSettings = GetPartnerSettings(nEntry.OrderID, 0);
                    if (partnerSettings != null && partnerSettings.Count > 0)
                    {
                        var f = partnerSettings.Any(em => em.FixBonus.HasValue && em.FixBonus.Value);

                        if (f)
                            nEntry.Bonus = Convert.ToInt32(nEntry.BonusA * 100);
                    }
                    nEntry.RepID = Guid.NewGuid().ToString();
                    nEntry.Sales = Convert.ToInt32(dataReceived.Substring(3, 5), 16);
                    nEntry.SentBy = sendID;
                    nEntry.SentDate = DateTime.Now;
                    nEntry.SyncStatus = (int)SyncTypes.Card;

                    nEntry.NotCardRelevant = !IsPartnerActive(nEntry.OrderID);

                    // The terminal is the prefix plus "KARTE", for example "123KARTE".
                    nEntry.Terminal = dataReceived.Substring(0, 3) + "KARTE";
                    // The card is padded to eight digits before testing its first digit, so card
                    // 5000001 becomes "05000001" and takes the second code.
                    nEntry.Acceptance = nEntry.Card.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000;

                    // Without a stored row for dataID there is nothing to compare, so the result
                    // is false.
                    var existingEntry = entities.Data.FirstOrDefault(em => em.ID == dataID);
                    if (existingEntry == null)
                        return false;

                    // Only card, bonus, sales and the three-character terminal prefix are
                    // compared; dates, IDs and the other fields may differ.
                    if (existingEntry.Card == nEntry.Card && existingEntry.Bonus == nEntry.Bonus && existingEntry.Sales == nEntry.Sales && existingEntry.Terminal.StartsWith(nEntry.Terminal.Substring(0, 3)))
                        return true;
                    else
                        return false;
                }
            }
            catch
            {
                // Any failure, such as a block shorter than eight characters, a non-numeric part
                // or a stored row without a terminal, yields false.
                return false;
            }
        }
        /// <summary>
        /// Creates datas based on a specific time interval
        /// </summary>
        /// <param name="von"></param>
        /// <param name="bis"></param>
        /// <param name="partnerID"></param>
        /// <returns></returns>
        internal static List<Data> GetDataSynchro(DateTime von, DateTime bis, int partnerID)
        {
            List<Data> currentData = new List<Data>();
            DateTime d_von = von.Date;
            // The range covers whole days, from midnight of von through 23:59:59 of bis.
            DateTime d_bis = bis.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            try
            {
                var conn = GetConn();
                // This query goes through a data adapter on an explicitly opened connection
                // instead of the context.
                conn.Open();
                DataSet ds = new DataSet("tab1");
                // Parameterised query for one order within the range; entries of DataType 'R' are
                // excluded in SQL.
                string strSQl = "SELECT * from \"public\".\"Data\" WHERE \"OrderID\" = @partnerID AND \"SentDate\" >= @von AND \"SentDate\" <= @bis and \"DataType\" <> 'R'";
                var adap = new NpgsqlDataAdapter(strSQl, conn);
                adap.SelectCommand.Parameters.AddWithValue("@partnerID", partnerID);
                adap.SelectCommand.Parameters.AddWithValue("@von", d_von);
                adap.SelectCommand.Parameters.AddWithValue("@bis", d_bis);
                adap.Fill(ds, "tab1");
                DataTable table = ds.Tables["tab1"];
                conn.Close();

                foreach (DataRow item in table.Rows)
                {
                    // Deleted, Hide and NotCardRelevant are filtered in memory, where a DBNull
                    // counts as false.
                    if (Convert.IsDBNull(item["Deleted"]) || Convert.ToBoolean(item["Deleted"]) == false)
                    {
                        if ((Convert.IsDBNull(item["Hide"]) || Convert.ToBoolean(item["Hide"]) == false) && (Convert.IsDBNull(item["NotCardRelevant"]) || Convert.ToBoolean(item["NotCardRelevant"]) == false))
                        {
                            // The Data built here is a different type from DataLibrary.Data and
                            // maps columns onto its own members, for example Bonus to Betrag and
                            // Sales to Neubetrag.
                            var d = new Data()
                            {
                                Akzeptanz = Convert.ToInt32(item["Acceptance"]),
                                Auftrag = Convert.ToInt32(item["OrderID"]),
                                AutomatID = 0,
                                Betrag = Convert.ToInt32(item["Bonus"]),
                                Datum = Convert.ToDateTime(item["SentDate"]),
                                Gesendet = true,
                                ID = Convert.ToInt64(item["ID"]),
                                Ident = item["RepID"].ToString(),
                                Karte = Convert.ToInt32(item["Card"]),
                                Kartentyp = "Bonuskarte",
                                Kostenart = "A",
                                Namen = string.Empty,
                                Neubetrag = Convert.ToInt32(item["Sales"])
                            };
                            d.RepID = d.Ident;
                            d.RgNr = Convert.ToInt32(item["BillID"]);
                            d.SA = item["DataType"].ToString();
                            d.Terminal = item["Terminal"].ToString();
                            d.UserID = 0;
                            d.UserName = string.Empty;

                            currentData.Add(d);
                        }
                    }
                }

                return currentData;
            }
            catch
            {
                // Any failure, including a DBNull in a column read with Convert.ToInt32, returns
                // an empty list that cannot be told apart from a range with no rows.
                return new List<Data>();
            }
        }
        internal static void SendS(string acceptance)
        {
        }
        /// <summary>
        /// Stores a data block of 136 bytes and processes it
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cardNumber"></param>
        /// <param name="partnerID"></param>
        /// <param name="cardError"></param>
        /// <param name="dataError"></param>
        /// <param name="date"></param>
        /// <param name="completed"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        internal static string SetDataBlock(string data, int cardNumber, int partnerID, bool cardError, bool dataError, DateTime date, bool completed, int state)
        {
            var conn = GetConn();
            using (var entities = new CardSystems(conn))
            {
                StringBuilder block = new StringBuilder();

                // data must hold at least 272 hex characters (136 bytes × 2), or Substring throws;
                // "0A1B…" becomes "0A 1B …", and the trailing space is trimmed when stored.
                for (int i = 0; i < 136; i++)
                {
                    block.Append(data.Substring((i)* 2, 2));
                    block.Append(" ");
                }
                // Blocks in the DataTemp state are stored as already processed and never passed to
                // ProcessDataBlock; all other states go through the duplicate check.
                if (state != (int)RendaRoService.BaseLib.RepStates.DataTemp)
                {
                    // Only the newest unprocessed ClientData backup for this card is used for the
                    // duplicate check.
                    var alreadyCheckedEntry = (from em in entities.Backup
                                               where em.CardNumber == cardNumber && em.Processed == false && em.State == (int)BackupTypes.ClientData
                                               orderby em.ServerDate descending
                                               select em).FirstOrDefault();

                    if (alreadyCheckedEntry != null)
                    {
                        // The earlier RepID is returned without storing anything only when block
                        // and card error match and that entry was saved more than five seconds
                        // ago; any other case is stored and processed again.
                        if (alreadyCheckedEntry.Block == block.ToString().TrimEnd(' ') && alreadyCheckedEntry.CardError == cardError)
                        {
                            if (alreadyCheckedEntry.ServerDate.AddSeconds(5) < DateTime.Now)
                                return alreadyCheckedEntry.RepID.ToString();
                        }
                        Backup nEntry = new Backup()
                        {
                            Block = block.ToString().TrimEnd(' '),
                            CardNumber = cardNumber,
                            CardError = cardError,
                            DataError = dataError,
                            PartnerID = partnerID,
                            SendDate = date,
                            ServerDate = DateTime.Now,
                            RepID = Guid.NewGuid()
                        };
                        // On this path a failed insert is reported by SendEmailStatus, and
                        // processing still goes ahead.
                        try { entities.Backup.InsertOnSubmit(nEntry); entities.SubmitChanges(ConflictMode.ContinueOnConflict); }
                        catch (Exception ex) { SendEmailStatus(cardNumber, block.ToString(), ex); }
                        // The backup is saved before processing, so if ProcessDataBlock throws,
                        // the row stays as first saved and is not flagged processed.
                        ProcessDataBlock(data, cardNumber, partnerID);
                        nEntry.Processed = true;
                        nEntry.State = (int)RendaRoService.BaseLib.RepStates.DispatchItemTimeout;
                        entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                        return nEntry.RepID.ToString();
                    }
                    // With no earlier unprocessed entry the same save-process-mark sequence runs,
                    // but here an insert failure propagates to the caller.
                    Backup newEntry = new Backup()
                    {
                        Block = block.ToString().TrimEnd(' '),
                        CardNumber = cardNumber,
                        CardError = cardError,
                        DataError = dataError,
                        PartnerID = partnerID,
                        SendDate = date,
                        ServerDate = DateTime.Now,
                        RepID = Guid.NewGuid()
                    };
                    entities.Backup.InsertOnSubmit(newEntry);
                    entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                    ProcessDataBlock(data, cardNumber, partnerID);
                    newEntry.Processed = true;
                    newEntry.State = (int)RendaRoService.BaseLib.RepStates.DispatchItemTimeout;
                    entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                    return newEntry.RepID.ToString();
                }
                // The DataTemp path stores the block already flagged Processed with the same final
                // state, in one submit.
                Backup newBackup = new Backup()
                {
                    Block = block.ToString().TrimEnd(' '),
                    CardNumber = cardNumber,
                    CardError = cardError,
                    DataError = dataError,
                    PartnerID = partnerID,
                    SendDate = date,
                    ServerDate = DateTime.Now,
                    Processed = true,
                    State = (int)RendaRoService.BaseLib.RepStates.DispatchItemTimeout,
                    RepID = Guid.NewGuid()
                };
                entities.Backup.InsertOnSubmit(newBackup);
                entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                return newBackup.RepID.ToString();
            }
        }
        /// <summary>
        /// Sets a card number to old and a new number in the CardCustomer Entity
        /// </summary>
        /// <param name="oldCardNumber"></param>
        /// <param name="newCardNumber"></param>
        /// <param name="oldWert"></param>
        /// <param name="newWert"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        internal static bool Umbuchen(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId)
        {
            var conn = GetConn();
            using (var entities = new CardSystems(conn))
            {
                // All entries of the old card, whatever their state, are moved to the new card.
                var oldEntities = (from em in entities.Data
                                   where em.Card == oldCardNumber
                                   select em).ToList();

                foreach (var oe in oldEntities)
                {
                    oe.OldCardNumber = oldCardNumber;
                    oe.Card = newCardNumber;

                    // OldCard keeps a comma-separated history, so "111" followed by card 222
                    // becomes "111,222".
                    if (string.IsNullOrEmpty(oe.OldCard))
                        oe.OldCard = oldCardNumber.ToString();
                    else
                        oe.OldCard += ("," + oldCardNumber.ToString());
                }
                // A zero-amount marker entry of type "U" records the move; orderId 40123 gives
                // terminal "123UMBUC", and NotCardRelevant keeps it out of the card-relevant
                // queries.
                var newEntity = new DataLibrary.Data()
                {
                    ID = 0,
                    BonusA = 0,
                    BillID = 0,
                    Bonus = 0,
                    BillRelevant = false,
                    Card = newCardNumber,
                    Created = DateTime.Now,
                    DataType = "U",
                    OrderID = orderId,
                    RepID = Guid.NewGuid().ToString(),
                    Sales = 0,
                    SentBy = orderId,
                    SentDate = DateTime.Now,
                    SyncStatus = (int)SyncTypes.Block,
                    Acceptance = newCardNumber.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000,
                    BillPath = string.Empty,
                    IsClosed = false,
                    Deleted = false,
                    EndDate = string.Empty,
                    FirstName = string.Empty,
                    Hide = false,
                    KundenNr = string.Empty,
                    LastName = string.Empty,
                    NotCardRelevant = true,
                    OldCard = oldCardNumber.ToString().PadLeft(8, '0'),
                    OldCardNumber = oldCardNumber,
                    Remarks = string.Empty,
                    SalesAlert = false,
                    Terminal = string.Format("{0}UMBUC", orderId - 40000),
                    TerminalID = string.Empty,
                    Umsatzalarm = false,
                    VerifyRepID = string.Empty,
                    Vorkasse = string.Empty
                };

                // The marker is added only when LastSynchroTest accepts it; the remaining changes
                // are made either way.
                if (LastSynchroTest(newEntity))
                    entities.Data.InsertOnSubmit(newEntity);

                // The old card is closed in the blacklist by updating its existing entry or, if it
                // has none, by adding a new one.
                var blacklistEntry = entities.BlackList.FirstOrDefault(em => em.CardNumber == oldCardNumber);
                if (blacklistEntry != null)
                {
                    blacklistEntry.Remark = "Umbuchung auf Karte " + newCardNumber.ToString();
                    blacklistEntry.Verlag = "SC-" + orderId.ToString();
                    blacklistEntry.ClosedDate = DateTime.Now;
                }
                else
                {
                    var blEntry = new BlackList()
                    {
                        CardNumber = oldCardNumber,
                        ClosedDate = DateTime.Now,
                        IsDta = false,
                        IsSingleDta = false,
                        Remark = "Umbuchung auf Karte " + newCardNumber.ToString(),
                        Verlag = "SC-" + orderId.ToString()
                    };

                    entities.BlackList.InsertOnSubmit(blEntry);
                }
                // When the old card has a customer record, a new record with the same Identifier
                // is added for the new card and the old one's card type is changed; without one,
                // nothing is added.
                var oldCustomer = entities.CardCustomer.FirstOrDefault(em => em.KartenNr == oldCardNumber);
                var newCustomer = new CardCustomer();

                if (oldCustomer != null)
                {
                    newCustomer.Akzeptanz = 40999;
                    newCustomer.ID = 0;
                    newCustomer.Identifier = oldCustomer.Identifier;
                    newCustomer.KartenNr = newCardNumber;
                    newCustomer.KartenTyp = "PelviVan Card";
                    oldCustomer.KartenTyp = "PelviVan - inaktiv";
                    newCustomer.PartnerID = orderId;
                    entities.CardCustomer.InsertOnSubmit(newCustomer);
                }
                // A changed-card record is written only once per old card, so moving the same old
                // card again adds no second record.
                var changedC = entities.ChangedCards.FirstOrDefault(em => em.CardNumberOld == oldCardNumber);
                if (changedC == null)
                {
                    var cc = new ChangedCards() { CardNumberOld = oldCardNumber, CardNumberNew = newCardNumber, ChangedDate = DateTime.Now, Reason = "Umbuchung" };
                    entities.ChangedCards.InsertOnSubmit(cc);
                }
                // All moves, the marker, blacklist, customer and changed-card records are written
                // in this single submit.
                entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                // The result is true whenever no exception is thrown; failures propagate to the
                // caller.
                return true;
            }
        }
        /// <summary>
        /// Updates a group of Data entities based on a card number, acceptance, and timespan
        /// </summary>
        /// <param name="card"></param>
        /// <param name="acceptance"></param>
        internal static void UpdateData(string card, string acceptance)
        {
            var conn = GetConn();
            using (var entities = new CardSystems(conn))
            {
                // Parsing happens before the try block, so a non-numeric card or acceptance throws
                // to the caller.
                int acc = int.Parse(acceptance);
                int cardNumber = int.Parse(card);
                // Only entries sent within the last 15 seconds are matched.
                DateTime sentAfter = DateTime.Now.AddSeconds(-15);

                try
                {
                    // Selects entries still in CommandPerform state that this acceptance sent for
                    // the card within the window, skipping deleted and hidden ones.
                    var pending = from em in entities.Data
                                  where
                                     em.SentDate.Value >= sentAfter &&
                                     em.SyncStatus == (int)SyncTypes.CommandPerform
                                     && em.Card == cardNumber &&
                                     em.SentBy == acc &&
                                     (em.Deleted == false || em.Deleted.HasValue == false) &&
                                     (em.Hide == false || em.Hide.HasValue == false)
                                  select em;

                    var data = from em in pending
                               select em;

                    foreach (var d in data)
                    {
                        // Moving them to the Card state takes them out of this query on later
                        // calls.
                        d.SyncStatus = (int)SyncTypes.Card;
                    }

                    entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds a new array of the target's element type with the source length and fills it by
        /// copying each source element into a freshly created element via CopyObjectData; the
        /// element type needs a parameterless constructor.
        /// </summary>
        private static void CopyArray(Object source, Object target, System.Reflection.BindingFlags memberAccess, System.Reflection.PropertyInfo piTarget, System.Reflection.PropertyInfo sourceField, Object sourceValue)
        {
            int count = (int)sourceValue.GetType().InvokeMember("Length", System.Reflection.BindingFlags.GetProperty, null, sourceValue, null);
            Array newInstance = Array.CreateInstance(piTarget.PropertyType.GetElementType(), count);
            Array arr1 = (Array)sourceField.GetValue(source, null);

            for (int i = 0; i < arr1.Length; i++)
            {
                var arr1Val = arr1.GetValue(i);
                // Create the array element and copy into the new array.
                var element = Activator.CreateInstance(piTarget.PropertyType.GetElementType());
                CopyObjectData(arr1Val, element, "", memberAccess);
                newInstance.SetValue(element, i);
            }

            piTarget.SetValue(target, newInstance, null);
        }
        /// <summary>
        /// Reference-type targets other than string are created when null, filled recursively
        /// through CopyObjectData and assigned back. For value types and strings the value is
        /// copied directly when both properties have the same full type name; otherwise
        /// CopyObjectData copies the source value into the owning target object.
        /// </summary>
        private static void CopySingleData(Object source, Object target, System.Reflection.BindingFlags memberAccess, System.Reflection.PropertyInfo piTarget, System.Reflection.PropertyInfo sourceField, Object targetValue, Object sourceValue)
        {
            if (targetValue == null && !piTarget.PropertyType.IsValueType && piTarget.PropertyType != typeof(string))
            {
                // Since the initial value is null, create a new instance and set the property value
                // so we can avoid a second recursion with the new instance
                if (piTarget.PropertyType.IsArray)
                {
                    targetValue = Activator.CreateInstance(piTarget.PropertyType.GetElementType());
                }
                else
                {
                    targetValue = Activator.CreateInstance(piTarget.PropertyType);
                }
            }

            if (!piTarget.PropertyType.IsValueType && piTarget.PropertyType != typeof(string))
            {
                CopyObjectData(sourceValue, targetValue, "", memberAccess);
                piTarget.SetValue(target, targetValue, null);
            }
            else
            {
                if (piTarget.PropertyType.FullName == sourceField.PropertyType.FullName)
                {
                    var value = sourceField.GetValue(source, null);
                    piTarget.SetValue(target, value, null);
                }
                else
                {
                    CopyObjectData(sourceValue, target, "", memberAccess);
                }
            }
        }
        /// <summary>
        /// Passes its arguments straight through to SendUmsatzAlarm.
        /// </summary>
        private static void EventUmsatzalarm(int id, int umsatz, int card, int? sentBy, bool? cardRelevant, DateTime dsDate)
        {
            SendUmsatzAlarm(id, umsatz, card, sentBy, cardRelevant, dsDate);
        }
        /// <summary>
        /// Sales are in hundredths, so 6000 is 60.00: a missing partner, a partner without a
        /// threshold, or a threshold below the sales returns true with umsatzAlarm true. Below 1.00
        /// (80 is 0.80) with a higher threshold, umsatzAlarm is true but the result is false;
        /// otherwise both are false.
        /// </summary>
        private static bool EvaluateSalesAlertStatus(int id, int umsatz, int card, int? sentBy, bool? cardRelevant, DateTime dsDate, out bool umsatzAlarm)
        {
            var conn = GetConn();
            umsatzAlarm = false;
            using (var entities = new CardSystems(conn))
            {
                var partner = entities.Partner.FirstOrDefault(em => em.PartnerID == id);

                if (partner != null)
                {
                    if (!partner.SalesAlert.HasValue)
                    {
                        umsatzAlarm = true;
                        return true;
                    }
                    else if (partner.SalesAlert.Value < ((decimal)umsatz / 100))
                    {
                        umsatzAlarm = true;
                        return true;
                    }
                    else if (((decimal)umsatz / 100) < 1)
                    {
                        umsatzAlarm = true;
                        return false;
                    }
                }
                else
                {
                    umsatzAlarm = true;
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// Each call creates a new, unopened connection from the "CardSystems" connection string; a
        /// missing entry makes the indexer return null, and reading its ConnectionString then
        /// throws.
        /// </summary>
        private static NpgsqlConnection GetConn()
        {
            return new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CardSystems"].ConnectionString);
        }
        /// <summary>
        /// Gets data related to the Logo
        /// </summary>
        /// <param name="partnerID">The Partner's ID</param>
        /// <param name="year1"></param>
        /// <param name="pMonth">Pass the current month</param>
        /// <returns></returns>
        private static decimal GetLogoData(int partnerID, int year1, int pMonth)
        {
            decimal logoFee = 0;
            decimal packageRent = 0;

            NpgsqlConnection conn = GetConn();
            PartnerSetting po = null;

            //Get values from DataBase
            using (var entities = new CardSystems(conn))
            {
                // Settings are ordered by ValidTill and then by SubID descending, so the first
                // match below is the earliest valid one.
                var settings =
                    (from em in entities.PartnerSetting
                     where
                        em.PartnerID == partnerID
                     orderby em.ValidTill, em.SubID descending
                     select em).ToList();

                // Keeps SubID 0 settings valid in year1 up to pMonth; a SubID 0 setting without
                // ValidTill makes .Value throw, which is not caught here.
                var q =
                    from em in settings
                    where
                        em.SubID == 0 &&
                        (
                            (em.ValidTill.Value.Year == year1 && em.ValidTill.Value.Month <= pMonth) ||
                            (em.ValidTill.Value.Year == year1 && em.ValidTill.Value.Month == pMonth)
                        )
                    select em;

                foreach (var qq in q)
                {
                    po = qq;
                    break;
                }
            }

            // Without a matching setting both amounts stay zero and the result is 0.
            if (po != null)
            {
                logoFee = po.Logo;
                packageRent = po.PackageRent;
            }

            // Each amount is multiplied by 1.19 and rounded to cents separately before adding, for
            // example logo 10 and rent 20 give 11.90 + 23.80 = 35.70.
            return Math.Round(logoFee * 1.19M, 2) + Math.Round(packageRent * 1.19M, 2);
        }
        /// <summary>
        /// Creates an entry of the data type S
        /// </summary>
        /// <param name="data"></param>
        /// <param name="currentMonth"></param>
        /// <param name="appointment"></param>
        /// <param name="entities"></param>
        /// <param name="d1"></param>
        /// <returns></returns>
        private static bool HandleDataTypeS(DataTempExt data, int currentMonth, PartnerAppointment appointment, CardSystems entities, DataLibrary.Data d1)
        {
            // Builds an "S" entry with no amounts, taking both SentDate and BookingDate from d1
            // and the order ID as 40000 plus d1's three-character terminal prefix (for "123…",
            // 40123).
            var d = new DataLibrary.Data()
            {
                Acceptance = data.Acceptance,
                BillID = 0,
                Bonus = 0,
                BonusA = 0,
                BonusTotal = 0,
                BillRelevant = false,
                BookingDate = d1.SentDate,
                Card = 88888888,
                Created = DateTime.Now,
                DataType = "S",
                EndDate = string.Empty,
                OrderID = 40000 + int.Parse(d1.Terminal.Substring(0, 3)),
                RepID = Guid.NewGuid().ToString(),
                Sales = 0,
                SalesAlert = false,
                SentBy = data.SentBy,
                SentDate = d1.SentDate,
                SyncStatus = (int)SyncTypes.Block,
                Terminal = d1.Terminal,
                SentByTerminal = data.SentBy,
                DateTerminal = DateTime.Now,
                TerminalID = string.Empty,
                Version = d1.Version
            };

            // The entry is added only when LastSynchroTest accepts it; the submit below runs
            // either way.
            if (LastSynchroTest(d))
                entities.Data.InsertOnSubmit(d);

            try
            {
                // The context belongs to the caller, so this submit also writes any other changes
                // already pending in it.
                entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                // SentDateByBookingDate opens its own context and runs after this submit, so it
                // sees the rows just written.
                SentDateByBookingDate();

                return true;
            }
            catch { return false; }
        }
    }
}
