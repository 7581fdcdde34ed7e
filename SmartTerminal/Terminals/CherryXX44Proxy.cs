/*
 * Wraps a CherryXX44 device connection and turns card operations into reads and writes at fixed
 * byte positions. It uses a first argument of 0 for most fields and 1 for the block that
 * ReadDatenkarte dumps and WriteBlockData fills. The amount readers fetch hex text, convert hex
 * pairs that contain letters into decimal pairs, and divide by 100. Purse 2 is stored twice: at
 * 90–93, and at the scattered bytes 78, 56, 112 and 55. GetBonus compares the two copies through
 * TestControlBits, which leaves the control copy in ControlValue for its fallback logic. A data
 * block goes through OUTPUT.txt on disk: ReadDatenkarte writes the file, and ProcessData reads it
 * back and fills the collection that Elemente returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using SmartTerminal.Terminals.Smart;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ApiLibrary;
using DataMatches = CyreTec.DataCard.DataMatches;

namespace SmartTerminal.Terminals
{
    /// <summary>
    /// Keeps one connected device for its whole lifetime. Between calls it holds only the element
    /// list, ControlValue, the error flag and the reader name.
    /// </summary>
    public class CherryXX44Proxy : ITerminalObject
    {
        /// <summary>
        /// Assigned only in the constructor, so every read and write goes through the connection
        /// opened there.
        /// </summary>
        private CherryXX44 terminal;
        /// <summary>
        /// Returns the live collection that ProcessData appends to, so a bound view sees matches as
        /// they arrive. It is never cleared here, so repeated dumps add to the earlier entries.
        /// </summary>
        public ObservableCollection<string> Elemente()
        {
            return elemente;
        }

        /// <summary>
        /// Filled only by ProcessData, one string per regex match. Being readonly keeps the
        /// reference stable for anything bound to it.
        /// </summary>
        private readonly ObservableCollection<string> elemente = new ObservableCollection<string>();
        /// <summary>
        /// Set by TestControlBits and TestControlBitsPelviVan to the four control bytes as eight
        /// hex characters, and read by GetBonus right after that comparison. It stays empty when
        /// terminal is null.
        /// </summary>
        private string controlValue;
        private bool hasError;
        private string leser;

        public CherryXX44Proxy()
        {
            // Connecting happens here, so creating an instance already talks to the device before
            // any read or write.
            terminal = new CherryXX44();
            uint c = terminal.Connect();
        }


        /// <summary>
        /// Dumps the data block in 256-byte chunks to OUTPUT.txt and then parses that file. The
        /// returned list comes from ProcessData, while the matches themselves land in Elemente.
        /// </summary>
        public List<string> ReadDatenkarte()
        {
            int maxpos = 0;
            try
            {
                // GetMaxPos reads the length field at offset 6. Any failure, such as text that is
                // not hex, makes maxpos 0, so the loop below reads nothing and OUTPUT.txt stays
                // empty.
                maxpos = GetMaxPos();
            }
            catch
            {
                maxpos = 0;
            }


            // Deleting first makes the AppendText below start a fresh file instead of adding to
            // the previous dump.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt"))
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt");

            StreamWriter sw = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt");

            string s;

            int mcount = 0;
            // Steps by 256 up to a cap of 32768 and stops at the first chunk start at or past
            // maxpos. With maxpos 48 (the 0030 that WriteBlockData stores) only the chunk at 0 is
            // read; with maxpos 300 the chunks at 0 and 256 are read. Each chunk requests a full
            // 256 bytes even when maxpos falls inside it.
            for (int j = 0; j < 1024 * 32; j += 256)
            {
                if (j >= maxpos)
                    break;

                mcount++;
                // Reads with first argument 1, the same area WriteBlockData fills. Chunks are hex
                // text written back to back, with no separators between them.
                s = terminal.Read(1, j, 256, Target.HEX);

                sw.Write(s);
            }
            // The dump must be flushed and closed before ProcessData opens the same file, or the
            // reader could see only part of it.
            sw.Flush();
            sw.Close();

            return ProcessData();
        }


        /// <summary>
        /// Blocks until the WPF dispatcher has run queued work above Background priority, so the UI
        /// can repaint during the long loops below. Without a current Application it does nothing.
        /// </summary>
        public static void DoEvents()
        {
            if (Application.Current != null)
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, (ThreadStart) (() => { }));
        }

        /// <summary>
        /// Reads OUTPUT.txt back, finds records with the DataMatches pattern, adds each one to
        /// elemente and logs failures to the INDEX file. It always returns an empty list, so
        /// callers must read Elemente for the results.
        /// </summary>
        private List<string> ProcessData()
        {
            int dataErrorCount = 0;

            // When no dump file exists, it shows a message and returns an empty list without
            // touching elemente.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt"))
            {
                MessageBox.Show("Keine Daten!", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return new List<string>();
            }
            DoEvents();

            StreamReader sr = File.OpenText(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt");
            string all = sr.ReadToEnd();
            sr.Close();
            DoEvents();

            int anfangsLength = all.Length;
            DataMatches dc = new DataMatches();
            // The first match only fixes a starting point. The collection is searched from one
            // character after that match begins, so the first match itself is left out; with no
            // match, Index is 0 and the search starts at character 1.
            Match m = dc.Match(all);

            MatchCollection matches = dc.Matches(all, m.Index + 1);
            DoEvents();

            DoEvents();
            DoEvents();
            // INDEX is opened in append mode and is not deleted here, so error lines from earlier
            // runs stay in the file.
            StreamWriter sw = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\INDEX");
            int index = -1;

            dataErrorCount = 0;


            // index counts processed matches; the outer catch steps it back so that a failed entry
            // is not counted.
            foreach (Match match in matches)
            {
                index++;
                DoEvents();
                try
                {
                    try
                    {
                        // Adding to the observable collection notifies bound views. A failure here
                        // only raises dataErrorCount, and the loop continues with the next match.
                        elemente.Add(match.Value);
                    }
                    catch (Exception)
                    {
                        dataErrorCount++;
                    }
                }
                catch (Exception)
                {
                    // A failed match is tested against the DataHeader pattern. Only a value with
                    // no header match is logged to INDEX, as its position in the dump and its raw
                    // text separated by a tab.
                    CyreTec.DataCard.DataHeader helper = new CyreTec.DataCard.DataHeader();
                    MatchCollection matches1 = helper.Matches(match.Value);
                    if (matches1.Count == 0)
                    {
                        sw.WriteLine("Error: " + match.Index + "\t -- " + match.Value);
                        dataErrorCount++;
                    }
                    else
                    {
                    }
                    index--;
                }
            }
            DoEvents();

            sw.Close();
            DoEvents();

            return new List<string>();
        }


        /// <summary>
        /// Validity, card number and category are read before the purse, so these three come from
        /// the card even when GetBonus reports a mismatch through the error flag.
        /// </summary>
        public decimal ReadBonus(out string cardNumber, out string kategorie, out bool error, out string gueltigkeit)
        {
            gueltigkeit = GetGueltigkeit();
            cardNumber = GetCardNumber();
            kategorie = GetCategory();
            return GetBonus(out error);
        }

        /// <summary>
        /// falseNumber is always empty here. The formatted validity is replaced by the value the
        /// four-argument overload reads, because that overload assigns its out parameter.
        /// </summary>
        public decimal ReadBonus(out string cardNumber, out string kategorie, out bool error, out string falseNumber,
            out string gueltigkeit)
        {
            falseNumber = string.Empty;
            gueltigkeit = string.Format("{0} {1} {2}", 31, 12, 99);
            return ReadBonus(out cardNumber, out kategorie, out error, out gueltigkeit);
        }

        /// <summary>
        /// Card numbers starting with 88 use purse 1 at 60–63 through GetBoersePelviVan; all others
        /// use the three-byte bonus at 121–123 through GetBonusPelviVan. The category is the fixed
        /// string 39, not a value read from the card.
        /// </summary>
        public decimal ReadBonusPelviVan(out string cardNumber, out string kategorie, out bool error)
        {
            cardNumber = GetCardNumber();
            kategorie = "39";
            if (!cardNumber.StartsWith("88"))
                return GetBonusPelviVan(out error);
            else
                return GetBoersePelviVan(out error);
        }

        /// <summary>
        /// Pads the value to eight decimal digits, so 1250 becomes 00001250, and lets WriteValue
        /// split it into four one-byte pairs. Purses other than 1 and 2 write nothing and still
        /// return true.
        /// </summary>
        public bool WriteBoerse(int boerse, int boerseValue)
        {
            return WriteValue(boerse, boerseValue.ToString().PadLeft(8, '0'));
        }

        public string ReadBlock(int block)
        {
            // Only block 1 is read from the card: the id byte (9 shown as KK), then 00, then the
            // customer identification. With cc 123456789012 and id 9, the result is
            // KK00123456789012KK00. Every other block number returns sixteen zeros without reading
            // the device.
            switch (block)
            {
                case 1:
                    String kennung = GetKartenkennung();
                    if (kennung == "9")
                    {
                        kennung = "KK";
                    }
                    String cc = GetCustomerIdentification();

                    return kennung + "00" + cc;
            }

            return "0000000000000000";
        }

        /// <summary>
        /// Returns the customer identification for any block number.
        /// </summary>
        public string ReadBlockBytes(int block)
        {
            return GetCustomerIdentification();
        }

        /// <summary>
        /// Block 2 also writes the validity date. Every block writes the category, and the return
        /// value reflects only that category write.
        /// </summary>
        public bool WriteBlock(int block, int kategorie, DateTime gueltigkeit)
        {
            return WriteKartenBlock(block, kategorie, gueltigkeit);
        }

        public void WriteKundenkarte(string cc, string acceptance)
        {
            RestoreKundenkarte(cc, acceptance);
        }

        /// <summary>
        /// Builds the string for WriteDatum from these parts: the year minus 2000 without padding,
        /// the month, the day, a weekday code (Monday 00 through Sunday 06), and the hour and
        /// minute taken from characters 0–1 and 3–4 of zeit. So zeit must have at least five
        /// characters, such as 08:30.
        /// </summary>
        public void WriteDatumKarte(DateTime date, string zeit)
        {
            string wochentag = "00";
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    wochentag = "00";
                    break;
                case DayOfWeek.Tuesday:
                    wochentag = "01";
                    break;
                case DayOfWeek.Wednesday:
                    wochentag = "02";
                    break;
                case DayOfWeek.Thursday:
                    wochentag = "03";
                    break;
                case DayOfWeek.Friday:
                    wochentag = "04";
                    break;
                case DayOfWeek.Saturday:
                    wochentag = "05";
                    break;
                case DayOfWeek.Sunday:
                    wochentag = "06";
                    break;
            }
            // A Friday with zeit 14:05 ends in 04, 14, 05. With a two-digit year the whole string
            // is twelve hex characters, matching the six bytes WriteDatum writes.
            string datumZeit = string.Format("{0}{1:MM}{2:dd}{3}{4}{5}", (date.Year - 2000), date, date, wochentag, zeit.Substring(0, 2), zeit.Substring(3, 2));
            WriteDatum(datumZeit);
        }

        public void WriteInitKarte(bool datenSpeicher, string leserNr, String dgvnr, String cc, String acc, String firstBetrag, String min, String secondBetrag, String thirdBetrag, String fourthBetrag, bool isTuerleser, decimal seconds)
        {
            WriteInitKarteProxy(datenSpeicher, leserNr, dgvnr, cc, acc, firstBetrag, min, secondBetrag, thirdBetrag, fourthBetrag, isTuerleser, seconds);
        }

        /// <summary>
        /// Fills the data area through WriteBlockData, which also sets the length field that
        /// ReadDatenkarte relies on.
        /// </summary>
        public bool WriteDatenkarte(int block, String cc, String acceptance, String cardNumber)
        {
            WriteBlockData(cc, acceptance);
            return true;
        }

        public bool WriteLastEntry()
        {
            // Byte 54 must hold 31 (set by ResetSperrung) or FF (set by ResetLastEntry,
            // RestoreKundenkarte or an earlier call here). Any other value returns false and
            // writes nothing.
            string last = terminal.Read(0, 54, 4, Target.HEX);
            if(last.Substring(0, 2) != "31" && last.Substring(0, 2) != "FF")
                return false;
            // The time is stored as decimal digits in hex pairs, so 14:05:09 becomes FF140509. It
            // is written as four bytes from 54, which keeps byte 54 at FF, so the next call passes
            // the check.
            string wert = string.Format("{0}{1:00}{2:00}{3:00}","FF",DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            terminal.Write(0, 54, 4, 1, wert, Target.HEX);
            return true;
        }

        public void ResetLastEntry()
        {
            // Sets bytes 54–57 to FF, clearing the stored time and leaving byte 54 at a value
            // WriteLastEntry accepts.
            string wert = string.Format("{0}{1}{2}{3}", "FF", "FF", "FF", "FF");
            terminal.Write(0, 54, 4, 1, wert, Target.HEX);
        }

        public bool HasAccess()
        {
            return false;
        }

        public bool WriteHasAccess(bool hasAccess)
        {
            return true;
        }

        /// <summary>
        /// Reads the card number through ReadBonusPelviVan, which also reads a purse. The card
        /// counts as connected when those eight ASCII characters parse as an int; int.TryParse also
        /// accepts surrounding whitespace and a leading sign.
        /// </summary>
        public bool IsCardConnected(string karte)
        {
            string cardNumber = string.Empty;
            string kcat = string.Empty;
            bool error = false;
            ReadBonusPelviVan(out cardNumber, out kcat, out error);
                        
            int test = 0;
            if (int.TryParse(cardNumber, out test) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Setting this from outside affects GetBonus only until the next TestControlBits call,
        /// which overwrites it before GetBonus reads it.
        /// </summary>
        public string ControlValue
        {
            get { return controlValue; }
            set { controlValue = value; }
        }

        public bool Error
        {
            get { return hasError; }
            set { hasError = value; }
        }

        /// <summary>
        /// Pads to four decimal digits (7 becomes 0007) and writes two bytes at 128–129, with a
        /// fourth argument of 0 instead of the 1 that most writers here pass.
        /// </summary>
        public void SetDGV(int dgv)
        {
            terminal.Write(0, 128, 2, 0, dgv.ToString().PadLeft(4, '0'), Target.HEX);
        }



        /// <summary>
        /// Stores the value as six decimal digits in the three bytes GetBonusPelviVan reads, so
        /// 1250 reads back as 12.50. A return code of 0 counts as success, the same test
        /// WriteKartenBlock and WriteBlacklist use.
        /// </summary>
        public bool WriteBoersePelviVan(int newVal)
        {
            return terminal.Write(0, 121, 3, 0, newVal.ToString().PadLeft(6, '0'), Target.HEX) == 0;
        }

        public string ReadBonusData(int index)
        {
            return terminal.Read(0, index, 4, Target.HEX);
        }

        public string ReadByte(int index)
        {
            return terminal.Read(0, index, 1, Target.HEX);
        }

        public string ReadBytes(int index, int count)
        {
            return terminal.Read(0, index, count, Target.HEX);
        }

        /// <summary>
        /// PadRight to eight gives exactly the eight hex characters for the four bytes written;
        /// Write00 below does the same with zeros.
        /// </summary>
        public void WriteFF(int index)
        {
            terminal.Write(0, index, 4, 1, "F".PadRight(8, 'F'), Target.HEX);
        }

        public void Write00(int index)
        {
            terminal.Write(0, index, 4, 1, "0".PadRight(8, '0'), Target.HEX);
        }

        /// <summary>
        /// Byte 51 as one ASCII character. GetCustomerIdentification and ReadBlock show 9 as KK;
        /// WriteDatum and RestoreKundenkarte overwrite this byte.
        /// </summary>
        private string GetKartenkennung()
        {
            return terminal.Read(0, 51, 1, Target.ASCII);
        }

        /// <summary>
        /// Builds the identification from the twelve ASCII characters at 27, a kind code and 00.
        /// The kind is the byte at 51 (with 9 shown as KK), unless bytes 8–9 read IP, which takes
        /// priority. The two-argument overload compares the first four and the next eight
        /// characters of this string.
        /// </summary>
        public string GetCustomerIdentification()
        {
            //51 K
            string kennung = GetKartenkennung();
            if (kennung == "9")
            {
                kennung = "KK";
            }

            string ipken = GetIPKennung();
            if (ipken == "IP")
            {
                kennung = "IP";
            }



            //27-38 CC + Acceptance
            string cc = terminal.Read(0, 27, 12, Target.ASCII);
            return cc + kennung + "00";
        }

        /// <summary>
        /// Reads the same bytes 8–9 that IsKundenkarte and IsNotKundenkarte test as hex, here as
        /// ASCII.
        /// </summary>
        private string GetIPKennung()
        {
            return terminal.Read(0, 8, 2, Target.ASCII);
        }

        /// <summary>
        /// Eight ASCII characters at 39. IsCardConnected needs them all to parse as an int, and
        /// ReadBonusPelviVan branches on the 88 prefix.
        /// </summary>
        private string GetCardNumber()
        {
            return terminal.Read(0, 39, 8, Target.ASCII);
        }

        /// <summary>
        /// One byte at 65 as two hex characters; WriteKartenBlock writes the category there as two
        /// decimal digits.
        /// </summary>
        private string GetCategory()
        {
            return terminal.Read(0, 65, 1, Target.HEX);
        }

        /// <summary>
        /// Reads the three-byte bonus at 121–123 and divides by 100. Digit-only text is parsed
        /// directly, so 001250 gives 12.50. Otherwise every hex pair becomes its byte value written
        /// as decimal, so 0A1B2C becomes 102744 and then 1027.44. The error flag is never set to
        /// true here.
        /// </summary>
        private decimal GetBonusPelviVan(out bool error)
        {
            error = false;
            string bonus = terminal.Read(0, 121, 3, Target.HEX);
            // A read of all FF (three bytes, six Fs) is treated as an empty purse and gives zero.
            if (bonus == "FFFFFF")
            {
                bonus = "000000";
            }

            StringBuilder sb = new StringBuilder();
            // TestOnChar is true when the text does not parse as an int, so only values with hex
            // letters go through the conversion.
            if (TestOnChar(bonus))
            {
                int byteValue = 0;
                for (int i = 0; i < bonus.Length; i += 2)
                {
                    String subBonus = bonus.Substring(i, 2);
                    // In each pair, the first character counts sixteen times and the second is
                    // added, so C3 gives 12*16+3 = 195. ToUpper lets lowercase letters through,
                    // and any other character sets the pair's value to 0.
                    for (int j = 0; j < 2; j++)
                    {
                        switch (subBonus[j].ToString().ToUpper())
                        {
                            case "0":
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                            case "7":
                            case "8":
                            case "9":
                                if (j == 0)
                                {
                                    byteValue = Int32.Parse(subBonus[j].ToString()) * 16;
                                }
                                else
                                {
                                    byteValue += Int32.Parse(subBonus[j].ToString());
                                }

                                break;
                            case "A":
                                if (j == 0)
                                    byteValue = 10 * 16;
                                else
                                    byteValue += 10;
                                break;
                            case "B":
                                if (j == 0)
                                    byteValue = 11 * 16;
                                else
                                    byteValue += 11;
                                break;
                            case "C":
                                if (j == 0)
                                    byteValue = 12 * 16;
                                else
                                    byteValue += 12;
                                break;
                            case "D":
                                if (j == 0)
                                    byteValue = 13 * 16;
                                else
                                    byteValue += 13;
                                break;
                            case "E":
                                if (j == 0)
                                    byteValue = 14 * 16;
                                else
                                    byteValue += 14;
                                break;
                            case "F":
                                if (j == 0)
                                    byteValue = 15 * 16;
                                else
                                    byteValue += 15;
                                break;
                            default:
                                byteValue = 0;
                                break;
                        }
                    }
                    // Values below 10 get a leading zero, so 07 stays 07. Values of 100 or more
                    // keep all three digits, so C3 adds 195.
                    sb.Append(byteValue.ToString().PadLeft(2, '0'));
                }

                bonus = sb.ToString();
            }

            // new decimal(10000, 0, 0, false, 2) is 100.00, so this divides the digit string by
            // 100.
            return decimal.Parse(bonus) / new decimal(10000, 0, 0, false, 2);
        }

        /// <summary>
        /// Reads purse 2 at 90–93 and checks it against its copy in bytes 78, 56, 112 and 55. When
        /// the copies match, values with hex letters are converted as in GetBonusPelviVan and
        /// written back through WriteBoerse, which refreshes both copies. When they differ, error
        /// is set and a fallback value is chosen.
        /// </summary>
        private decimal GetBonus(out bool error)
        {
            error = false;
            string bonus = terminal.Read(0, 90, 4, Target.HEX);
            // An all-FF purse counts as zero before the comparison, so it passes only when the
            // control bytes are 00 as well.
            if (bonus == "FFFFFFFF")
            {
                bonus = "00000000";
            }

            // TestControlBits also fills ControlValue, which the fallback below uses, so it must
            // run before ControlValue is read.
            if (!TestControlBits(bonus))
            {
                error = true;
                // When both copies are numeric, the smaller wins: control 00001000 and purse
                // 00001250 give 10.00. When only one is numeric, that one is used. When neither
                // is, the result is -1.00, which is new decimal(100, 0, 0, true, 2).
                if (IsNumber(ControlValue))
                {
                    if (IsNumber(bonus))
                    {
                        if (decimal.Parse(ControlValue) < decimal.Parse(bonus))
                            return decimal.Parse(ControlValue) / new decimal(10000, 0, 0, false, 2);
                        else return decimal.Parse(bonus) / new decimal(10000, 0, 0, false, 2);
                    }
                    else return decimal.Parse(ControlValue) / new decimal(10000, 0, 0, false, 2);
                }
                else if (IsNumber(bonus))
                {
                    return decimal.Parse(bonus) / new decimal(10000, 0, 0, false, 2);
                }
                else return new decimal(100, 0, 0, true, 2);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                if (TestOnChar(bonus))
                {
                    int byteValue = 0;
                    for (int i = 0; i < bonus.Length; i += 2)
                    {
                        String subBonus = bonus.Substring(i, 2);
                        for (int j = 0; j < 2; j++)
                        {
                            switch (subBonus[j].ToString().ToUpper())
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    if (j == 0)
                                    {
                                        byteValue = Int32.Parse(subBonus[j].ToString()) * 16;
                                    }
                                    else
                                    {
                                        byteValue += Int32.Parse(subBonus[j].ToString());
                                    }

                                    break;
                                case "A":
                                    if (j == 0)
                                        byteValue = 10 * 16;
                                    else
                                        byteValue += 10;
                                    break;
                                case "B":
                                    if (j == 0)
                                        byteValue = 11 * 16;
                                    else
                                        byteValue += 11;
                                    break;
                                case "C":
                                    if (j == 0)
                                        byteValue = 12 * 16;
                                    else
                                        byteValue += 12;
                                    break;
                                case "D":
                                    if (j == 0)
                                        byteValue = 13 * 16;
                                    else
                                        byteValue += 13;
                                    break;
                                case "E":
                                    if (j == 0)
                                        byteValue = 14 * 16;
                                    else
                                        byteValue += 14;
                                    break;
                                case "F":
                                    if (j == 0)
                                        byteValue = 15 * 16;
                                    else
                                        byteValue += 15;
                                    break;
                                default:
                                    byteValue = 0;
                                    break;
                            }
                        }
                        sb.Append(byteValue.ToString().PadLeft(2, '0'));
                    }

                    bonus = sb.ToString();
                    // Writing back stores the converted digits in both copies, so a later read of
                    // the same card can parse them directly. int.Parse drops leading zeros, and
                    // WriteBoerse pads them back to eight digits.
                    WriteBoerse(2, int.Parse(bonus));
                }
                // Digit-only purses skip both the conversion and the write-back and are divided by
                // 100 as they are, so 00001250 gives 12.50.
                return decimal.Parse(bonus) / new decimal(10000, 0, 0, false, 2);
            }
        }

        /// <summary>
        /// char.IsNumber also accepts numeric characters outside 0–9. An empty string has no
        /// failing character, so it counts as a number.
        /// </summary>
        private bool IsNumber(String controlValue)
        {
            foreach (char c in controlValue)
            {
                if (!char.IsNumber(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when the text does not parse as an int: hex letters, but also digit strings above
        /// int.MaxValue. A leading sign or surrounding whitespace still parses, so those return
        /// false.
        /// </summary>
        private static bool TestOnChar(string realwert)
        {
            int a = -1;
            if (Int32.TryParse(realwert, out a))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same four reads, ControlValue update and pairwise comparison as TestControlBits.
        /// </summary>
        private bool TestControlBitsPelviVan(String realData)
        {
            ControlValue = string.Empty;
            if (terminal != null)
            {
                String control1 = terminal.Read(0, 78, 1, Target.HEX);
                ControlValue = control1;

                String control2 = terminal.Read(0, 56, 1, Target.HEX);
                ControlValue += control2;

                String control3 = terminal.Read(0, 112, 1, Target.HEX);
                ControlValue += control3;

                String control4 = terminal.Read(0, 55, 1, Target.HEX);
                ControlValue += control4;

                if (control1 == realData.Substring(0, 2))
                {
                    if (control2 == realData.Substring(2, 2))
                    {
                        if (control3 == realData.Substring(4, 2))
                        {
                            if (control4 == realData.Substring(6, 2))
                            {
                                return true;
                            }
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Reads the copy of purse 2 that WriteValue case 2 writes, in the order 78, 56, 112, 55,
        /// and compares it pair by pair with the first eight hex characters of realwert.
        /// ControlValue ends up as those four bytes joined, for example 00001250. When terminal is
        /// null, the result is false and ControlValue is empty.
        /// </summary>
        private bool TestControlBits(String realwert)
        {
            ControlValue = string.Empty;
            if (terminal != null)
            {
                String control1 = terminal.Read(0, 78, 1, Target.HEX);
                ControlValue = control1;

                String control2 = terminal.Read(0, 56, 1, Target.HEX);
                ControlValue += control2;

                String control3 = terminal.Read(0, 112, 1, Target.HEX);
                ControlValue += control3;

                String control4 = terminal.Read(0, 55, 1, Target.HEX);
                ControlValue += control4;

                if (control1 == realwert.Substring(0, 2))
                {
                    if (control2 == realwert.Substring(2, 2))
                    {
                        if (control3 == realwert.Substring(4, 2))
                        {
                            if (control4 == realwert.Substring(6, 2))
                            {
                                return true;
                            }
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            else return false;
        }

        public int WriteX(int position, int laenge, string ergebnisT, Target ziel)
        {
            return Write(0, position, laenge, 1, ergebnisT, Target.HEX);
        }

        /// <summary>
        /// All writers here reach the device through this method. Callers that check the return
        /// code treat 0 as success.
        /// </summary>
        private int Write(int p, int position, int laenge, int p_2, string ergebnisT, Target target)
        {
            return this.terminal.Write(p, position, laenge, p_2, ergebnisT, target);
        }

        /// <summary>
        /// Splits an eight-character value into four pairs and writes each pair to two places.
        /// Purse 1 goes to 60–63 (read by GetBoersePelviVan) with copies at 110, 89, 76 and 59.
        /// Purse 2 goes to 90–93 (read by GetBonus) with copies at 78, 56, 112 and 55. For 00001250
        /// in purse 2: 78 and 90 get 00, 56 and 91 get 00, 112 and 92 get 12, 55 and 93 get 50.
        /// Other purse numbers write nothing, and the result is true in every case.
        /// </summary>
        private bool WriteValue(int boerse, string ew)
        {
            switch (boerse)
            {
                case 1:
                    // Purse 1 uses ew unpadded, so it needs at least eight characters; WriteBoerse
                    // pads its value to eight.
                    string s = ew.Substring(0, 2);
                    WriteX(60, 1, s.PadLeft(2, '0'), Target.HEX);
                    WriteX(110, 1, s.PadLeft(2, '0'), Target.HEX);

                    s = ew.Substring(2, 2);
                    WriteX(61, 1, s.PadLeft(2, '0'), Target.HEX);
                    WriteX(89, 1, s.PadLeft(2, '0'), Target.HEX);

                    s = ew.Substring(4, 2);
                    WriteX(62, 1, s.PadLeft(2, '0'), Target.HEX);
                    WriteX(76, 1, s.PadLeft(2, '0'), Target.HEX);

                    s = ew.Substring(6, 2);
                    WriteX(63, 1, s.PadLeft(2, '0'), Target.HEX);
                    WriteX(59, 1, s.PadLeft(2, '0'), Target.HEX);
                    break;
                case 2:
                    string s2 = ew.PadLeft(8, '0').Substring(0, 2);
                    WriteX(78, 1, s2, Target.HEX);
                    WriteX(90, 1, s2, Target.HEX);

                    s2 = ew.PadLeft(8, '0').Substring(2, 2);
                    WriteX(56, 1, s2, Target.HEX);
                    WriteX(91, 1, s2, Target.HEX);

                    s2 = ew.PadLeft(8, '0').Substring(4, 2);
                    WriteX(112, 1, s2, Target.HEX);
                    WriteX(92, 1, s2, Target.HEX);

                    s2 = ew.PadLeft(8, '0').Substring(6, 2);
                    WriteX(55, 1, s2, Target.HEX);
                    WriteX(93, 1, s2, Target.HEX);
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }


            return true;
        }

        /// <summary>
        /// For block 2, the date is written as yyyyMMdd into 47–50, which GetGueltigkeit reads back
        /// from 48–50. The category goes to 65 as two decimal digits (5 becomes 05), and only that
        /// write decides the result.
        /// </summary>
        private bool WriteKartenBlock(int block, int kategorie, DateTime gueltigkeit)
        {
            
            if (block == 2)
            {
                WriteX(47, 4, string.Format("{0:yyyyMMdd}", gueltigkeit), Target.HEX);
            }            
            return Write(0, 65, 1, 1, kategorie.ToString().PadLeft(2, '0'), Target.HEX) == 0 ? true : false;
        }

        /// <summary>
        /// Rewrites fixed customer-card fields. FFFF at 8–9 makes IsKundenkarte true, FF at 54
        /// satisfies WriteLastEntry, 120–123 is zeroed (covering the bonus at 121–123), 136–139
        /// gets today's date as yyyyMMdd, and 192–207 become FF. The final WriteBoerse(2, 0) zeroes
        /// both copies of purse 2 so GetBonus finds them matching. It must come after the single
        /// write to 78, which it overwrites.
        /// </summary>
        private void RestoreKundenkarte(string cc, string acceptance)
        {
            Write(0, 8, 2, 1, "FFFF", Target.HEX);
            Write(0, 47, 4, 1, "20991231", Target.HEX);
            Write(0, 51, 1, 1, "39", Target.HEX);
            Write(0, 52, 2, 1, "2643", Target.HEX);
            Write(0, 54, 1, 1, "FF", Target.HEX);
            Write(0, 64, 1, 1, "96", Target.HEX);
            Write(0, 65, 1, 1, "31", Target.HEX);
            Write(0, 78, 1, 1, "00", Target.HEX);
            Write(0, 80, 3, 1, "FFFFFF", Target.HEX);
            Write(0, 89, 1, 1, "00", Target.HEX);
            Write(0, 114, 1, 1, "FF", Target.HEX);
            Write(0, 115, 1, 1, "31", Target.HEX);
            Write(0, 120, 4, 1, "00000000", Target.HEX);
            Write(0, 128, 2, 1, "0000", Target.HEX);
            Write(0, 134, 2, 1, "0000", Target.HEX);
            Write(0, 136, 4, 1, string.Format("{0:yyyyMMdd}", DateTime.Now.Date), Target.HEX);

            Write(0, 192, 1, 1, "FF", Target.HEX);
            Write(0, 193, 15, 1, "FF".PadLeft(30, 'F'), Target.HEX);

            WriteBoerse(2, 0);
        }

        /// <summary>
        /// The six bytes from 55 span 55–60. That range includes 55 and 56, which TestControlBits
        /// reads, and byte 60, the first byte of purse 1. Bytes 51 and 52 are set afterwards.
        /// </summary>
        private void WriteDatum(string datumZeit)
        {
            Write(0, 55, 6, 1, datumZeit, Target.HEX);
            Write(0, 51, 1, 1, "55", Target.HEX);
            Write(0, 52, 1, 1, "44", Target.HEX);
        }

        /// <summary>
        /// Parses two bytes at offset 6 of the data area as base 16, so 0030 gives 48. Text that is
        /// not hex throws, and ReadDatenkarte catches that.
        /// </summary>
        private int GetMaxPos()
        {
            return (int) Convert.ToUInt32(Read(1, 6, 2, Target.HEX), 16);
        }

        /// <summary>
        /// Reads with first argument 1, the data area that GetMaxPos inspects.
        /// </summary>
        private string Read(int cardType, int position, int length, Target target)
        {
            return terminal.Read(1, position, length, target);
        }

        /// <summary>
        /// Formats the data-area header and then sets the rest to FF. The digits of cc and
        /// acceptance become their ASCII codes in hex, so 1234 becomes 31323334. Fixed header bytes
        /// follow, including the length field 0030 at 6–7 that GetMaxPos reads as 48, and then FF
        /// blocks from 47 onward.
        /// </summary>
        private void WriteBlockData(String cc, String acceptance)
        {
            StringBuilder asciiCC = new StringBuilder();
            StringBuilder asciiAcc = new StringBuilder();


            // Each digit maps to its ASCII code as two hex characters. Any other character is
            // skipped, so the output length depends only on the number of digits.
            foreach (char c in cc)
            {
                switch (c)
                {
                    case '0':
                        asciiCC.Append("30");
                        break;
                    case '1':
                        asciiCC.Append("31");
                        break;
                    case '2':
                        asciiCC.Append("32");
                        break;
                    case '3':
                        asciiCC.Append("33");
                        break;
                    case '4':
                        asciiCC.Append("34");
                        break;
                    case '5':
                        asciiCC.Append("35");
                        break;
                    case '6':
                        asciiCC.Append("36");
                        break;
                    case '7':
                        asciiCC.Append("37");
                        break;
                    case '8':
                        asciiCC.Append("38");
                        break;
                    case '9':
                        asciiCC.Append("39");
                        break;
                    default:
                        break;
                }
            }

            foreach (char c in acceptance)
            {
                switch (c)
                {
                    case '0':
                        asciiAcc.Append("30");
                        break;
                    case '1':
                        asciiAcc.Append("31");
                        break;
                    case '2':
                        asciiAcc.Append("32");
                        break;
                    case '3':
                        asciiAcc.Append("33");
                        break;
                    case '4':
                        asciiAcc.Append("34");
                        break;
                    case '5':
                        asciiAcc.Append("35");
                        break;
                    case '6':
                        asciiAcc.Append("36");
                        break;
                    case '7':
                        asciiAcc.Append("37");
                        break;
                    case '8':
                        asciiAcc.Append("38");
                        break;
                    case '9':
                        asciiAcc.Append("39");
                        break;
                    default:
                        break;
                }
            }


            // cc fills four bytes at 27–30 and acceptance eight bytes at 31–38 of the data area.
            // Each gets two hex characters per digit.
            Write(1, 0, 4, 1, "64617461", Target.HEX);
            Write(1, 6, 2, 1, "0030", Target.HEX);
            Write(1, 8, 1, 1, "00", Target.HEX);
            Write(1, 27, 4, 1, asciiCC.ToString(), Target.HEX);
            Write(1, 31, 8, 1, asciiAcc.ToString(), Target.HEX);
            // Sets 47–246 to FF in two 100-byte blocks; "F".PadLeft(200, 'F') gives the 200 hex
            // characters for 100 bytes.
            Write(1, 47, 100, 1, "F".PadLeft(200, 'F'), Target.HEX);
            Write(1, 147, 100, 1, "F".PadLeft(200, 'F'), Target.HEX);
            // The loop fills 247, 347 and onward while the start is below 32704: 325 blocks, the
            // last at 32647. A failed block is passed over without notice, and the finally step
            // keeps the counter moving so the loop always ends.
            int counter = 247;

            while (counter < 32704)
            {
                
                try
                {
                    Write(1, counter, 100, 1, "F".PadLeft(200, 'F'), Target.HEX);
                }
                catch 
                {
                }
                finally
                {
                     counter += 100;
                }
                
            }
        }

        /// <summary>
        /// Writes the init layout into the first area. That covers fixed header bytes, the reader
        /// number at 73, bytes 77–79 (chosen from isTuerleser and seconds), cc and acceptance as
        /// ASCII hex at 80 and 84, four amounts, the dgv number and the storage flag, then FF over
        /// 117–128. The 4950 written at 8–9 makes IsNotKundenkarte true afterwards.
        /// </summary>
        private
        void WriteInitKarteProxy(bool datenSpeicher, string leserNr, String dgvnr, String cc, String acc, String firstBetrag, String min, String secondBetrag, String thirdBetrag, String fourthBetrag, bool isTuerleser, decimal seconds)
        {
            Write(0, 8, 2, 1, "4950", Target.HEX);
            Write(0, 47, 4, 1, "20991231", Target.HEX);
            Write(0, 52, 2, 1, "2643", Target.HEX);
            Write(0, 64, 3, 1, "616161", Target.HEX);
            Write(0, 67, 2, 1, "0368", Target.HEX);
            Write(0, 69, 1, 1, "50", Target.HEX);
            // leserNr is padded to two characters, so 5 becomes 05 and fills one byte.
            Write(0, 73, 1, 1, leserNr.PadLeft(2,'0'), Target.HEX);
            Write(0, 74, 3, 1, "FFFFFF", Target.HEX);
            // Byte 79 is chosen from seconds for a door reader: 0.5 gives 03, 1 gives 04, 2 gives
            // 05. A non-door reader gets the same bytes as 0.5. A door reader with any other
            // seconds value leaves 77–79 unwritten.
            if (!isTuerleser)
            {
                Write(0, 77, 1, 1, "02", Target.HEX);
                Write(0, 78, 1, 1, "02", Target.HEX);
                Write(0, 79, 1, 1, "03", Target.HEX);




            }
            else
            {
                if (seconds == 0.5m)
                {
                    Write(0, 77, 1, 1, "02", Target.HEX);
                    Write(0, 78, 1, 1, "02", Target.HEX);
                    Write(0, 79, 1, 1, "03", Target.HEX);
                }
                else if (seconds == 1)
                {
                    Write(0, 77, 1, 1, "02", Target.HEX);
                    Write(0, 78, 1, 1, "02", Target.HEX);
                    Write(0, 79, 1, 1, "04", Target.HEX);
                }
                else if (seconds == 2)
                {
                    Write(0, 77, 1, 1, "02", Target.HEX);
                    Write(0, 78, 1, 1, "02", Target.HEX);
                    Write(0, 79, 1, 1, "05", Target.HEX);
                }
            }
            StringBuilder asciiCC = new StringBuilder();
            StringBuilder asciiAcc = new StringBuilder();

            foreach (char c in cc)
            {
                switch (c)
                {
                    case '0':
                        asciiCC.Append("30");
                        break;
                    case '1':
                        asciiCC.Append("31");
                        break;
                    case '2':
                        asciiCC.Append("32");
                        break;
                    case '3':
                        asciiCC.Append("33");
                        break;
                    case '4':
                        asciiCC.Append("34");
                        break;
                    case '5':
                        asciiCC.Append("35");
                        break;
                    case '6':
                        asciiCC.Append("36");
                        break;
                    case '7':
                        asciiCC.Append("37");
                        break;
                    case '8':
                        asciiCC.Append("38");
                        break;
                    case '9':
                        asciiCC.Append("39");
                        break;
                    default:
                        break;
                }
            }

            foreach (char c in acc)
            {
                switch (c)
                {
                    case '0':
                        asciiAcc.Append("30");
                        break;
                    case '1':
                        asciiAcc.Append("31");
                        break;
                    case '2':
                        asciiAcc.Append("32");
                        break;
                    case '3':
                        asciiAcc.Append("33");
                        break;
                    case '4':
                        asciiAcc.Append("34");
                        break;
                    case '5':
                        asciiAcc.Append("35");
                        break;
                    case '6':
                        asciiAcc.Append("36");
                        break;
                    case '7':
                        asciiAcc.Append("37");
                        break;
                    case '8':
                        asciiAcc.Append("38");
                        break;
                    case '9':
                        asciiAcc.Append("39");
                        break;
                    default:
                        break;
                }
            }


            // cc fills four bytes from 80 and acceptance eight bytes from 84, two hex characters
            // per digit.
            Write(0, 80, 4, 1, asciiCC.ToString().Replace(" ", ""), Target.HEX);
            Write(0, 84, 8, 1, asciiAcc.ToString().Replace(" ", ""), Target.HEX);


            Write(0, 100, 2, 1, "0000", Target.HEX);
            Write(0, 102, 2, 1, "0368", Target.HEX);
            // Each amount has its spaces removed and is padded to four characters for two bytes,
            // so 250 becomes 0250. The fourth amount lands at 112–113.
            Write(0, 105, 2, 1, firstBetrag.Replace(" ", "").PadLeft(4, '0'), Target.HEX);
            Write(0, 107, 1, 1, "01", Target.HEX);
            Write(0, 108, 2, 1, secondBetrag.Replace(" ", "").PadLeft(4, '0'), Target.HEX);
            Write(0, 110, 2, 1, thirdBetrag.Replace(" ", "").PadLeft(4, '0'), Target.HEX);
            Write(0, 112, 2, 1, fourthBetrag.Replace(" ", "").PadLeft(4, '0'), Target.HEX);
            // dgvnr has its spaces removed but is not padded, unlike SetDGV, which pads to four
            // digits.
            Write(0, 114, 2, 1, dgvnr.Replace(" ", ""), Target.HEX);
            Write(0, 116, 1, 1, datenSpeicher ? "FF" : "30", Target.HEX);
            Write(0, 117, 12, 1, "FFFFFFFFFFFFFFFFFFFFFFFF", Target.HEX);
        }

        public bool TestWrite(int index, Int32 bytes)
        {
            return false;
        }

        /// <summary>
        /// RestoreKundenkarte writes FFFF to bytes 8–9 and WriteInitKarteProxy writes 4950 there.
        /// The first makes IsKundenkarte true, the second makes this method true.
        /// </summary>
        public bool IsNotKundenkarte()
        {
            string kennung = terminal.Read(0, 8, 2, Target.HEX);
            if (kennung != "FFFF")
                return true;
            return false;
        }

        public bool IsKundenkarte()
        {
            string kennung = terminal.Read(0, 8, 2, Target.HEX);
            if (kennung == "FFFF")
                return true;
            return false;
        }

        /// <summary>
        /// Compares the first four characters of the identification with countryCode and the next
        /// eight with acceptance, matching the twelve ASCII characters read from 27.
        /// </summary>
        public bool GetCustomerIdentification(string countryCode, string acceptance)
        {
            string cc = GetCustomerIdentification();
            if (countryCode != cc.Substring(0, 4))
                return false;
            else if (acceptance != cc.Substring(4, 8))
                return false;
            return true;
        }

        public String Leser
        {
            get { return leser; }
            set { leser = value; }
        }

        /// <summary>
        /// Writes a four-byte header at 51, chosen by whether lfd is 1 or less. Then each number
        /// becomes one nine-byte entry from 55: eight digit bytes plus 2A. The entry for 12345678
        /// is 3132333435363738 followed by 2A, and entries land at 55, 64, 73 and onward. The first
        /// failed write returns false, and entries already written stay on the card.
        /// </summary>
        public bool WriteBlacklist(int kategorie, IEnumerable<string> take, int lfd)
        {
            Write(0, 51, 4, 0, lfd <= 1 ? "4C31FF31" : "4C32FF31", Target.HEX);
            int i = 0;
            foreach (var s in take)
            {
                // Adding 30 in decimal turns a digit into its ASCII hex (7 gives 37). Each string
                // needs at least eight leading digits: a shorter string or a non-digit among the
                // first eight throws, and characters after the eighth are ignored.
                string t = (int.Parse(s.Substring(0, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(1, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(2, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(3, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(4, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(5, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(6, 1)) + 30).ToString() +
                           (int.Parse(s.Substring(7, 1)) + 30).ToString();

                if (Write(0, 55 + i*9, 9, 0, t + "2A", Target.HEX) != 0)
                    return false;
                i++;
            }

            return true;
        }

        /// <summary>
        /// Sets 80–82 to FF, the same value RestoreKundenkarte writes there.
        /// </summary>
        public void ResetPosition80()
        {
            Write(0, 80, 3, 1, "FFFFFF", Target.HEX);
        }

        public bool ResetSperrung(string cardNumber)
        {
            // Writes 31 to byte 54, a value WriteLastEntry accepts; success is a return code of 0.
            return WriteX(54, 1, "31", Target.HEX) == 0;
        }

        private string GetGueltigkeit()
        {
            // Reads bytes 48–50 and returns them in reverse order separated by spaces, so AABBCC
            // becomes CC BB AA. With the yyyyMMdd layout that WriteKartenBlock writes at 47–50,
            // the result is day, month and the last two year digits.
            string gue = terminal.Read(0, 48, 3, Target.HEX);
            return gue.Substring(4, 2) + " " + gue.Substring(2, 2) + " " + gue.Substring(0, 2);
        }

        /// <summary>
        /// Reads purse 1 at 60–63, which WriteValue case 1 writes. The conversion and the division
        /// by 100 follow GetBonusPelviVan, so 00001250 gives 12.50. There is no control-byte check,
        /// and error stays false.
        /// </summary>
        public decimal GetBoersePelviVan(out bool error)
        {
            error = false;
            string boerse = terminal.Read(0, 60, 4, Target.HEX);
            if (boerse == "FFFFFFFF")
            {
                boerse = "00000000";
            }

            StringBuilder sb = new StringBuilder();
            if (TestOnChar(boerse))
            {
                int byteValue = 0;
                for (int i = 0; i < boerse.Length; i += 2)
                {
                    var substring = boerse.Substring(i, 2);
                    for (int j = 0; j < 2; j++)
                    {
                        switch (substring[j].ToString().ToUpper())
                        {
                            case "0":
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                            case "7":
                            case "8":
                            case "9":
                                if (j == 0)
                                {
                                    byteValue = Int32.Parse(substring[j].ToString()) * 16;
                                }
                                else
                                {
                                    byteValue += Int32.Parse(substring[j].ToString());
                                }

                                break;
                            case "A":
                                if (j == 0)
                                    byteValue = 10 * 16;
                                else
                                    byteValue += 10;
                                break;
                            case "B":
                                if (j == 0)
                                    byteValue = 11 * 16;
                                else
                                    byteValue += 11;
                                break;
                            case "C":
                                if (j == 0)
                                    byteValue = 12 * 16;
                                else
                                    byteValue += 12;
                                break;
                            case "D":
                                if (j == 0)
                                    byteValue = 13 * 16;
                                else
                                    byteValue += 13;
                                break;
                            case "E":
                                if (j == 0)
                                    byteValue = 14 * 16;
                                else
                                    byteValue += 14;
                                break;
                            case "F":
                                if (j == 0)
                                    byteValue = 15 * 16;
                                else
                                    byteValue += 15;
                                break;
                            default:
                                byteValue = 0;
                                break;
                        }
                    }
                    sb.Append(byteValue.ToString().PadLeft(2, '0'));
                }

                boerse = sb.ToString();
            }

            return decimal.Parse(boerse)/new decimal(10000, 0, 0, false, 2);
        }
    }
}
