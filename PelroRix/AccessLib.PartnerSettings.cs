/*
 * Builds bracketed text replies for partner and terminal lookups against a PostgreSQL card-system
 * database, and hands out receipt numbers. Each method opens its own CardSystems context over a
 * new connection from GetConn and disposes it before returning. GetMultiSettings and
 * GetMultiSettingsExtended serialise a main partner's linked partners, and take each one's
 * percentage from GetPartnerSettings. If a partner has no settings and is flagged IsVorverkauf,
 * the settings of its VorverkaufPartner are used instead. GetNextBelegNr advances a counter row
 * with a raw SQL statement, and the rest are small single-row lookups or text conversions.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using Npgsql;
using System.Text;
using DataLibrary;
using DbLinq.Data.Linq;
using DbLinq.PostgreSql;
using System.Data.Linq;
using System.Web;
using Cult = System.Globalization.CultureInfo;

namespace PelroRix
{
    public static partial class AccessLib
    {

        public static string GetMultiSettings(string acceptance)
        {
            // The acceptance code must be a decimal integer; int.Parse throws on anything else,
            // before any database work.
            var partnerID = int.Parse(acceptance);
            NpgsqlConnection mimaConn = GetConn();
            using (CardSystems multiDb = new CardSystems(mimaConn))
            {
                // Rows come back in Position order, so the output segments follow that order.
                var mList = multiDb.MultiSetting.Where(em => em.MainPartnerID == partnerID).OrderBy(em => em.Position).Select(em => em).ToList();
                var sb = new StringBuilder();
                foreach (var multiSetting in mList)
                {
                    var partner = multiDb.Partner.FirstOrDefault(em => em.PartnerID == multiSetting.PartnerID);
                    if (partner != null)
                    {
                        sb.Append("[" + partner.PartnerID + "]");
                        sb.Append("[" + partner.Display + "]");
                        // These values are only assigned to the loaded row object in memory, and
                        // nothing in this method submits changes.
                        multiSetting.Partner = (partner.Company + " " + partner.Company1).Trim();
                        multiSetting.PartnerLabel = partner.Display;

                        List<PartnerSetting> settings = GetPartnerSettings(multiSetting.PartnerID.Value, 0);
                        if (settings.Count == 0 && partner.IsVorverkauf != null
                                                && partner.IsVorverkauf.Value == true)
                        {
                            settings = GetPartnerSettings(partner.VorverkaufPartner.Value, 0);
                        }

                        // Settings arrive newest ValidFrom first, so this takes PercentageA from
                        // the latest row of any card type, or 0 when there is none.
                        decimal d = (settings != null && settings.Count > 0) ? settings[0].PercentageA : 00.00M;
                        // The format gives two decimals in the current culture, e.g. 12.5 becomes
                        // "12.50"; together with the lines above a segment reads "[101][Shop
                        // A][12.50]#".
                        sb.Append("[" + string.Format("{0:0.00}]", d));
                        sb.Append("#");
                    }
                }

                // The builder stays empty when there are no linked rows or none of their partners
                // exists; the main partner is then reported alone in the same layout.
                if (string.IsNullOrEmpty(sb.ToString()))
                {
                    var partner = multiDb.Partner.FirstOrDefault(em => em.PartnerID == partnerID);
                    if (partner != null)
                    {
                        sb.Append("[" + partner.PartnerID + "]");
                        sb.Append("[" + partner.Display + "]");
                        var settings = GetPartnerSettings(partnerID, 0);
                        if (settings.Count == 0 && partner.IsVorverkauf != null
                                                && partner.IsVorverkauf.Value == true)
                        {
                            settings = GetPartnerSettings(partner.VorverkaufPartner.Value, 0);
                        }
                        decimal d = (settings != null && settings.Count > 0) ? settings[0].PercentageA : 00.00M;
                        sb.Append("[" + string.Format("{0:0.00}]", d));
                        sb.Append("#");
                    }
                }

                // Only the trailing separators are removed, so two partners give
                // "[101][A][12.50]#[102][B][0.00]". If the main partner is unknown too, the result
                // is an empty string.
                if (sb.ToString().EndsWith("#"))
                    return sb.ToString().TrimEnd('#');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Output matches GetMultiSettings except for two things: linked rows with NotActive set
        /// are skipped, and each segment gets a fourth field.
        /// </summary>
        public static string GetMultiSettingsExtended(string acceptance)
        {
            var partnerID = int.Parse(acceptance);
            NpgsqlConnection mimaConn = GetConn();
            using (CardSystems multiDb = new CardSystems(mimaConn))
            {
                var mList = multiDb.MultiSetting.Where(em => (em.MainPartnerID == partnerID) && (em.NotActive == false)).OrderBy(em => em.Position).Select(em => em).ToList();
                var sb = new StringBuilder();
                foreach (var multiSetting in mList)
                {
                    var partner = multiDb.Partner.FirstOrDefault(em => em.PartnerID == multiSetting.PartnerID);
                    if (partner != null)
                    {
                        sb.Append("[" + partner.PartnerID + "]");
                        sb.Append("[" + partner.Display + "]");
                        multiSetting.Partner = (partner.Company + " " + partner.Company1).Trim();
                        multiSetting.PartnerLabel = partner.Display;

                        List<PartnerSetting> settings = GetPartnerSettings(multiSetting.PartnerID.Value, 0);
                        if (settings.Count == 0 && partner.IsVorverkauf != null
                                                && partner.IsVorverkauf.Value == true)
                        {
                            settings = GetPartnerSettings(partner.VorverkaufPartner.Value, 0);
                        }

                        decimal d = (settings != null && settings.Count > 0) ? settings[0].PercentageA : 00.00M;
                        sb.Append("[" + string.Format("{0:0.00}]", d));
                        // DistributorCux is written as the literal text TRUE or FALSE, e.g.
                        // "[101][Shop A][12.50][TRUE]#".
                        sb.Append("[" + (partner.DistributorCux ? "TRUE" : "FALSE") + "]");
                        sb.Append("#");
                    }
                }

                // This fallback for the main partner also carries the DistributorCux field, so
                // every segment has four fields.
                if (string.IsNullOrEmpty(sb.ToString()))
                {
                    var partner = multiDb.Partner.FirstOrDefault(em => em.PartnerID == partnerID);
                    if (partner != null)
                    {
                        sb.Append("[" + partner.PartnerID + "]");
                        sb.Append("[" + partner.Display + "]");
                        var settings = GetPartnerSettings(partnerID, 0);
                        if (settings.Count == 0 && partner.IsVorverkauf != null
                                                && partner.IsVorverkauf.Value == true)
                        {
                            settings = GetPartnerSettings(partner.VorverkaufPartner.Value, 0);
                        }
                        decimal d = (settings != null && settings.Count > 0) ? settings[0].PercentageA : 00.00M;
                        sb.Append("[" + string.Format("{0:0.00}]", d));
                        sb.Append("[" + (partner.DistributorCux ? "TRUE" : "FALSE") + "]");
                        sb.Append("#");
                    }
                }

                if (sb.ToString().EndsWith("#"))
                    return sb.ToString().TrimEnd('#');
                return sb.ToString();
            }
        }

        public static int GetNextBelegNr()
        {
            NpgsqlConnection mimaConn = GetConn();
            using (var multiDb = new CardSystems(mimaConn))
            {
                try
                {
                    // Only the first row returned is used as the counter; each call raises its
                    // BonID by one and returns the new value, in one statement, so calls at the
                    // same time each get a number of their own.
                    var bon = multiDb.Bons.FirstOrDefault();
                    if (bon != null)
                    {
                        var raise = new NpgsqlCommand("UPDATE \"Bons\" SET \"BonID\" = \"BonID\" + 1 WHERE \"ID\" = @id RETURNING \"BonID\"", mimaConn);
                        raise.Parameters.AddWithValue("id", bon.ID);
                        return (int)raise.ExecuteScalar();
                    }
                }
                catch
                { throw; }
                // Reached only when the Bons table has no row: 1 is returned and no counter row is
                // created, so repeated calls keep returning 1.
                return 1;
            }
        }

        /// <summary>
        /// Returns both company name fields joined by a space and trimmed, or an empty string for
        /// an unknown partner; a non-numeric code makes int.Parse throw.
        /// </summary>
        public static string GetPartnerName(string acceptance)
        {
            NpgsqlConnection mimaConn = GetConn();
            var id = int.Parse(acceptance);
            using (var multiDb = new CardSystems(mimaConn))
            {
                var partner = multiDb.Partner.FirstOrDefault(em => em.PartnerID == id);
                if (partner != null)
                {
                    return string.Format("{0} {1}", partner.Company, partner.Company1).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns every setting of the partner, newest ValidFrom first, with Active recomputed.
        /// The first (newest) row of card type "A" and the first of type "K" become active, and
        /// later rows of those types inactive. Rows of any other type keep their loaded Active
        /// value.
        /// </summary>
        public static List<PartnerSetting> GetPartnerSettings(int id, int mandantSelected)
        {
            NpgsqlConnection mimaConn = GetConn();
            using (var multiDb = new CardSystems(mimaConn))
            {
                var settings = multiDb.PartnerSetting.Where(em => em.PartnerID == id).OrderByDescending(em => em.ValidFrom).Select(em => em).ToList();
                // These dates serve only as "already seen" flags; their values are never read.
                DateTime? kValidDate = null;
                DateTime? aValidDate = null;
                foreach (var item in settings)
                {
                    if (item.CardType == "A")
                    {
                        if (!aValidDate.HasValue)
                        {
                            aValidDate = item.ValidFrom.GetValueOrDefault();
                            item.Active = true;
                        }
                        else
                        {
                            item.Active = false;
                        }
                    }
                    if (item.CardType == "K")
                    {
                        if (!kValidDate.HasValue)
                        {
                            kValidDate = item.ValidFrom.GetValueOrDefault();
                            item.Active = true;
                        }
                        else
                        {
                            item.Active = false;
                        }
                    }
                }
                return settings;
            }
        }

        public static string GetPositionOnTerminal(string pos)
        {
            // Only an exactly four-character value is converted; anything else, including null, is
            // returned unchanged.
            if (!string.IsNullOrEmpty(pos) && pos.Length == 4)
            {
                // The four characters are read as hex digits, most significant first, e.g. "00FF"
                // gives 15 + 15*16 = 255. A non-hex character makes Convert throw a
                // FormatException.
                int num = Convert.ToInt32(pos[3].ToString(), 16);
                num = num + (Convert.ToInt32(pos[2].ToString(), 16) * 16);
                num = num + (Convert.ToInt32(pos[1].ToString(), 16) * 16 * 16);
                num = num + (Convert.ToInt32(pos[0].ToString(), 16) * 16 * 16 * 16);
                // Padding to four digits gives "0255" for the example. "FFFF" yields 65535, which
                // is already five digits and is not padded.
                return num.ToString().PadLeft(4, '0');
            }
            return pos;
        }

        public static string GetSoftwareVersion(string acceptance)
        {
            NpgsqlConnection mimaConn = GetConn();
            using (var multiDb = new CardSystems(mimaConn))
            {
                // The highest ID is taken as the current version. This query runs even for the
                // codes handled just below.
                var software = multiDb.Software.OrderByDescending(em => em.ID).Select(em => em).FirstOrDefault();
                #region workaround because of old pos system
                // These five acceptance codes always get this fixed text, with its two leading
                // spaces, whatever the Software table holds.
                if(acceptance == "40104"
                    || acceptance == "40110"
                    || acceptance == "40201"
                    || acceptance == "40202"
                    || acceptance == "40200")
                    return "  Version 2011.4";
                #endregion

                // An empty Software table gives an empty string.
                return software == null ? string.Empty : software.Version;
            }
        }
    }
}
