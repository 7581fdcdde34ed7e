/*
 * Records one incoming card or terminal booking report in the Data table, or pairs it with an
 * earlier report from the other side. SendPelvivanOld copies the DataTemp into a new Data entity,
 * normalises terminal code and order number, applies the partner's bonus percentage and swaps in
 * the newest card number. It then skips reports whose RepID is already stored and dispatches on
 * the terminal suffix: a report matching an open booking from the other side marks that row VERIF,
 * while an unmatched one is inserted after a sales-alert check. Exceptions caught in a write block
 * give false.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;
using System.Net.Mail;
using Npgsql;
using NpgsqlTypes;

using DataLibrary;

using DbLinq.Data.Linq;

namespace PelroRix
{
    public static partial class AccessLib 
    {
        /// <summary>
        /// Returns true when the report was stored, paired, already known or a duplicate; false
        /// comes only from the catch blocks, and errors outside them (parsing, queries before the
        /// try blocks) propagate to the caller.
        /// </summary>
        public static bool SendPelvivanOld(DataTemp data)
        {

            // Every query, insert and SubmitChanges below goes through the CardSystems context
            // built on this connection.
            NpgsqlConnection connection = GetConn();
            using (var db = new CardSystems(connection))
            {
                // BillRelevant is forced to true, whatever the incoming data says; every other
                // field is copied as is.
                var d1 = new DataLibrary.Data {
                    Acceptance = data.Acceptance,
                    BillID = data.BillID,
                    Bonus = data.Bonus,
                    BonusA = data.BonusA,
                    BonusTotal = data.BonusTotal,
                    BillRelevant = true,
                    Card = data.Card,
                    Created = data.Created,
                    DataType = data.DataType,
                    EndDate = data.EndDate,
                    OrderID = data.OrderID,
                    RepID = data.RepID,
                    Sales = data.Sales,
                    SalesAlert = data.SalesAlert,
                    SentBy = data.SentBy,
                    SentDate = data.SentDate,
                    SyncStatus = data.SyncStatus,
                    Terminal = data.Terminal,
                    TerminalID = data.TerminalID

                };
            // The incoming data and d1 are both rewritten here. For example, "0123KARTE" becomes
            // "123KARTE" and OrderID becomes 123 + 40000 = 40123.
            if(data.Terminal.Length == 9)
                if(data.Terminal.StartsWith("0"))
                {
                data.Terminal = data.Terminal.Substring(1);
                data.OrderID = int.Parse(data.Terminal.Substring(0,3))+40000;
                d1.Terminal = data.Terminal;
                d1.OrderID = data.OrderID;
                }
                // Sent-by and date stamps are set only for data types other than S and R; the
                // suffix after the three-digit prefix picks which pair is filled.
                if (d1.DataType != "S" && d1.DataType != "R")
                {
                  switch (d1.Terminal.ToUpper().Substring(3)) 
                  {
                    case "KARTE":
                      d1.SentByCard = data.SentBy;
                      d1.DateCard = DateTime.Now;
                      break;
                    case "TERMI":
                      d1.SentByTerminal = data.SentBy;
                      d1.DateTerminal = DateTime.Now;
                      break;
                  }
                }


            // Based on the order number after normalisation, so the 40000 offset above is already
            // applied.
            d1.NotCardRelevant = !IsPartnerActive(d1.OrderID);
  
            string cardType = "A";
	          // Card 51234567 gives card type K, while card 5000 pads to 00005000 and stays A.
	          if(d1.Card.ToString().PadLeft(8,'0').StartsWith("5"))
	            cardType = "K";
            // Takes the partner setting with the latest ValidFrom for this partner and card type.
            var psEntry = db.PartnerSetting.Where(em => em.PartnerID == d1.OrderID && em.CardType == cardType).OrderByDescending(em => em.ValidFrom).FirstOrDefault();
          	if(psEntry == null)
			    {
		              // Fallback when no setting exists for the card type: the latest dated
		              // setting of the partner with a non-zero PercentageA, of any card type.
		              psEntry = db.PartnerSetting.Where(em => em.PartnerID == d1.OrderID && em.ValidFrom.HasValue && em.PercentageA != 0.00M).OrderByDescending(em => em.ValidFrom).FirstOrDefault();		
			    }
			    if(psEntry != null)
			    {
				d1.BonusA = psEntry.PercentageA;

				if(d1.BonusA != 0.00M)
				{

			      // With a bonus given, Sales is derived from it: Bonus 30 at 2.5 percent gives 30
			      // * 100 / 2.5 = 1200. Otherwise Bonus is derived from Sales: 1234 / 100 * 2.5 =
			      // 30.85, rounded away from zero to 31.
			      if(d1.Bonus > 0)
				      d1.Sales = Convert.ToInt32(Math.Round((decimal)d1.Bonus * 100.00M / psEntry.PercentageA, 0, MidpointRounding.AwayFromZero));
				   else
				      d1.Bonus = Convert.ToInt32(Math.Round((decimal)d1.Sales / 100.00M * psEntry.PercentageA, 0, MidpointRounding.AwayFromZero));

				}
			     }
			    

          // Bookings are filed under the newest card number; the reported number is kept in
          // OldCardNumber only when it was replaced.
          int oldCard = d1.Card;
          d1.Card = GetNewestCardNumber(oldCard);
          if (d1.Card != oldCard)
            d1.OldCardNumber = oldCard;

            //Check für doppelte Buchung
          bool inserted = false;
          // A report counts as known when its RepID is stored either as a row's own RepID or as
          // the VerifyRepID of a paired row; if the lookup throws, the report is treated as new.
          try
          {
            inserted = db.Data.Any(em => em.RepID == d1.RepID);
            if (!inserted)
              inserted = db.Data.Any(em => em.VerifyRepID == d1.RepID);
          }
          catch { }

            

            if (!inserted)
            {
                // Terminal must have at least three characters here, otherwise Substring throws;
                // this switch runs for every data type, including S and R.
                switch(d1.Terminal.ToUpper().Substring(3)) 
                {
                        case "KARTE":


                      // A card report looks for the earliest live (not deleted, not hidden)
                      // terminal booking of type A with the same card, sales and order. Unlike the
                      // terminal branch, the sent date does not have to match.
                      var terminalBooking = db.Data.Where(em => em.Card == d1.Card && em.Created.HasValue && em.SentDate.HasValue && em.DataType == "A" && em.Terminal.Substring(3) == "TERMI" && em.Sales == d1.Sales && em.OrderID == d1.OrderID && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false)).OrderBy(em=>em.Created).FirstOrDefault();
                      if (terminalBooking == null)
                      {

                        try
                        {
                          bool blUmsatzalarm = false;

                          // Sets the sales alert from order, sales, card and sender; the out flag
                          // says whether a sales alarm must be raised.
                          d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault(), out blUmsatzalarm);
                          if (blUmsatzalarm) {
                              d1.Umsatzalarm = true;
                          }

                
                          // The row is inserted only when LastSynchroTest allows it, yet the alarm
                          // below is raised either way.
                          if (LastSynchroTest(d1))
                            db.Data.InsertOnSubmit(d1);
				                  if (blUmsatzalarm) {
					                    // Raised before SubmitChanges, so it happens even if the
					                    // submit then throws.
					                    EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault());
                            blUmsatzalarm = false;
                          }
                          db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                          return true;

                        }
                        catch
                        {
                          return false;
                        }
                      }
                      else 
                      {
                        // Marks the matched row as confirmed by both sides; the row now carries
                        // VERIF, which the terminal branch also accepts as a match.
                        terminalBooking.Terminal = terminalBooking.Terminal.Replace("KARTE","VERIF");
                        terminalBooking.Terminal = terminalBooking.Terminal.Replace("TERMI", "VERIF");
                        terminalBooking.SentBy = data.SentBy;
                        terminalBooking.Created = DateTime.Now;
                        terminalBooking.OldCardNumber = d1.OldCardNumber;
						// Uses the incoming data, whose terminal code was already trimmed above;
						// EndsWith is not affected by the removed leading zero.
						if (data.DataType != "S") 
                        { 
					        if (data.Terminal.EndsWith("TERMI")) 
					        {
					            terminalBooking.SentByTerminal = data.SentBy;
					            terminalBooking.DateTerminal = DateTime.Now;
					        }
					        else 
					        {
					            if (data.Terminal.EndsWith("KARTE")) 
					            {
					              terminalBooking.SentByCard = data.SentBy;
					              terminalBooking.DateCard = DateTime.Now;
					            }
					        }
						}
                        try
						{
                          terminalBooking.BookingDate = d1.SentDate;
                          // Queries the database, where the matched row still has its stored
                          // booking date, for any live row with the same booking date, order and
                          // bonus; if one exists, none of the changes made to the matched row are
                          // saved, yet true is returned.
                          bool boInserted = db.Data.Any(em => em.BookingDate == terminalBooking.BookingDate && em.OrderID == terminalBooking.OrderID && em.Bonus == terminalBooking.Bonus && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false));
                          if (!boInserted) 
						  {
                            // The sent date follows the booking date only while the row has no
                            // bill id greater than zero.
                            if(!(terminalBooking.BillID > 0))
							    terminalBooking.SentDate = terminalBooking.BookingDate;
                            // Storing the second report's RepID here lets the duplicate check
                            // above catch a repeat of it.
                            terminalBooking.VerifyRepID = d1.RepID;
                            db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                          }
                          return true;
                        }
                        catch
                        {
                          return false;
                        }
                      }

                    case "TERMI":

                      // A terminal report pairs only with a card booking of the same sent date
                      // whose suffix is still KARTE or already VERIF.
                      var cardBooking = db.Data.Where(em => em.Card == d1.Card && em.Created.HasValue && em.SentDate.HasValue && em.SentDate == d1.SentDate && em.DataType == "A" && (em.Terminal.Substring(3) == "KARTE" || em.Terminal.Substring(3) == "VERIF") && em.Sales == d1.Sales && em.OrderID == d1.OrderID && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false)).OrderBy(em=>em.Created).FirstOrDefault();
                      if (cardBooking != null)
                      {
                       
						// Only the KARTE replacement can apply here, given the suffixes selected
						// above; a VERIF row keeps its code.
						cardBooking.Terminal = cardBooking.Terminal.Replace("KARTE","VERIF");
                        cardBooking.Terminal = cardBooking.Terminal.Replace("TERMI", "VERIF"); 
					if (data.DataType != "S") 
					{ 
					  if (data.Terminal.EndsWith("TERMI")) 
					  {
					    cardBooking.SentByTerminal = data.SentBy;
					    cardBooking.DateTerminal = DateTime.Now;
					  }
					  else 
					  {
					    if (data.Terminal.EndsWith("KARTE")) 
					    {
					      cardBooking.SentByCard = data.SentBy;
     					  cardBooking.DateCard = DateTime.Now;
					    }
					  }
					}
					cardBooking.SentBy = data.SentBy;
                      cardBooking.Created = DateTime.Now;
                       try
                        {
                          cardBooking.OldCardNumber = d1.OldCardNumber;
                          cardBooking.BookingDate = d1.SentDate;
                          // Same duplicate guard as in the card branch: a live row with the same
                          // booking date, order and bonus blocks the save but still yields true.
                          bool boInserted = db.Data.Any(em => em.BookingDate == cardBooking.BookingDate && em.OrderID == cardBooking.OrderID && em.Bonus == cardBooking.Bonus && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false));
                          if (!boInserted) {
                            if(!(cardBooking.BillID > 0))
							    cardBooking.SentDate = cardBooking.BookingDate;
                            db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                          }
                          return true;
                        }
                        catch
                        {
                          return false;
                        }
                      }
                      else
                      {
                        try
                        {
                          bool blUmsatzalarm = false;

                          d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault(), out blUmsatzalarm);
                          // Set before the duplicate check, which compares booking dates.
                          d1.BookingDate = d1.SentDate;
                          if (blUmsatzalarm) {
                              d1.Umsatzalarm = true;
                          }

                          // An identical live booking already exists, so nothing is written and
                          // the alarm is not raised.
                          bool boInserted = db.Data.Count(em => em.BookingDate == d1.BookingDate && em.OrderID == d1.OrderID && em.Bonus == d1.Bonus && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false)) > 0;
                          if (boInserted)
                            return true;

                          if (LastSynchroTest(d1))
                            db.Data.InsertOnSubmit(d1);
                          if (blUmsatzalarm) {
                            EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault());
                            blUmsatzalarm = false;
                          }
                          db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                          return true;
                        }
                        catch
                        {
                          return false;
                        }
                      }

                      // Any other suffix is inserted as a plain row, with no pairing and no
                      // sales-alert evaluation.
                      default:
                      try 
					  {
                        if (LastSynchroTest(d1))
                          db.Data.InsertOnSubmit(d1);
                        db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                        return true;
					  }
					  catch 
					  {
						return false;
					  }

                }
            }
            // Reached only when the RepID was already known, so nothing was written.
            return true;

            }
        }
    }
}
