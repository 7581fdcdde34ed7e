using System;
using System.Collections.Generic;
using System.Linq;
using DataLibrary;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// True when no stored booking carries the RepID of d yet, so d may be inserted; a resent
        /// booking is dropped. Rows without a RepID always pass.
        /// </summary>
        private static bool LastSynchroTest(DataLibrary.Data d)
        {
            if (string.IsNullOrEmpty(d.RepID))
                return true;
            using (var db = new CardSystems(GetConn()))
                return !db.Data.Any(em => em.RepID == d.RepID);
        }

        /// <summary>
        /// The terminal counter arrives as hex and is stored as decimal padded to 4 digits, e.g.
        /// "00FF" gives "0255".
        /// </summary>
        private static string WandleHextToInt32(string hex)
        {
            return Convert.ToInt32(hex, 16).ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// The bonus percentage of a partner for a card: the newest setting of the card's type
        /// ("K" for cards whose 8-digit number starts with 5, else "A") valid before today, else
        /// the newest setting with a non-zero percentage, else 0. Partner numbers below 40000 are
        /// branch numbers and get 40000 added.
        /// </summary>
        public static decimal GetBonusPercentage(int orderID, string cardNumber)
        {
            var partnerID = orderID < 40000 ? 40000 + orderID : orderID;
            var cardType = (cardNumber ?? string.Empty).Trim().PadLeft(8, '0').StartsWith("5") ? "K" : "A";
            var today = DateTime.Now.Date;
            using (var db = new CardSystems(GetConn()))
            {
                var ps = db.PartnerSetting.Where(em => em.PartnerID == partnerID && em.CardType == cardType && em.ValidFrom.HasValue && em.ValidFrom.Value < today)
                    .OrderByDescending(em => em.ValidFrom).FirstOrDefault();
                if (ps == null)
                    ps = db.PartnerSetting.Where(em => em.PartnerID == partnerID && em.ValidFrom.HasValue && em.PercentageA != 0.00m)
                        .OrderByDescending(em => em.ValidFrom).FirstOrDefault();
                return ps != null ? ps.PercentageA : 0.00m;
            }
        }

        /// <summary>The bonus on a card in currency units that can be paid out (Auszahlbar).</summary>
        public static decimal GetBonus(string cardNumber)
        {
            return Auszahlbar(int.Parse(cardNumber));
        }

        /// <summary>
        /// The bonus in cents of the booking with this RepID (or VerifyRepID) on the card, 0 when
        /// there is none.
        /// </summary>
        public static int GetBonusValue(string repID, string cardNumber)
        {
            var card = int.Parse(cardNumber);
            using (var db = new CardSystems(GetConn()))
            {
                var d = db.Data.FirstOrDefault(em => em.Card == card && (em.RepID == repID || em.VerifyRepID == repID));
                return d != null ? d.Bonus : 0;
            }
        }

        /// <summary>
        /// The card assignments of the partner for its local store, as GetCustomersInserts hands
        /// on the customers: ID -1, the client numbers them itself.
        /// </summary>
        public static CardCustomerResponse[] GetCardCustomerInserts(string acceptance)
        {
            var accept = int.Parse(acceptance);
            using (var db = new CardSystems(GetConn()))
            {
                return db.CardCustomer.Where(em => em.Akzeptanz == accept).OrderBy(em => em.IddAta).ToList()
                    .Select(row => new CardCustomerResponse
                    {
                        ID = -1,
                        Akzeptanz = row.Akzeptanz,
                        Identifier = row.Identifier,
                        KartenNr = row.KartenNr,
                        KartenTyp = row.KartenTyp
                    }).ToArray();
            }
        }

        /// <summary>
        /// The card bookings a partner sent that still wait for its confirmation (sync status
        /// CommandPerform, which UpdateData turns into Card and DeleteData removes), newest first,
        /// in the shape GetData uses.
        /// </summary>
        public static List<Data> ReceiveData(int acceptance)
        {
            using (var db = new CardSystems(GetConn()))
            {
                var res = db.Data.Where(em => em.SentBy == acceptance && em.SyncStatus == (int)SyncTypes.CommandPerform &&
                    (em.Deleted == null || em.Deleted == false) && (em.Hide == null || em.Hide == false)).OrderByDescending(em => em.SentDate).ToList();
                return res.Select(row => new Data
                {
                    Akzeptanz = row.Acceptance,
                    Auftrag = row.OrderID,
                    AutomatID = 0,
                    Betrag = row.Bonus,
                    Datum = row.SentDate.GetValueOrDefault(),
                    Gesendet = false,
                    ID = row.ID,
                    Ident = row.RepID,
                    Karte = row.Card,
                    Kartentyp = row.Acceptance == 27472000 ? "PelviVan" : "KüstenCard",
                    Kostenart = "B",
                    Namen = string.Empty,
                    Neubetrag = row.Sales,
                    RepID = row.RepID,
                    RgNr = row.BillID,
                    SA = row.DataType,
                    Terminal = row.Terminal,
                    UserID = 0,
                    UserName = string.Empty
                }).ToList();
            }
        }

        /// <summary>One month of GetVerlagData(partnerID, year).</summary>
        public static ExtListData GetVerlagData(int partnerID, int year, int month)
        {
            return GetVerlagData(partnerID, year.ToString())[month - 1];
        }
    }
}
