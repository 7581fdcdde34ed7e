/*
 * Drives a chip-card reader through native calls into csremote.dll and builds dump, read, write
 * and card-test operations on top of them. All members are static and share one session state:
 * loggedIn tells each operation whether it must call Login first, and Login asks for the COM port
 * in a Schnittstelle dialog on its first use only. Raw bytes read from the card are turned into
 * text by ConvertBytes according to the chosen Target. Dump256 and Dump32K log out when they
 * finish, while Read, ExistCard, TestI2CCard and WriteX leave the session open on success. A
 * failed login or read shows a message box, calls Logout and returns null or an error code.
 */
using System;

namespace Fenneto
{

    /// <summary>
    /// Schnittstelle zum Chipkarten-Lesegerät
    /// </summary>
    public class Fenneto
    {


        #region enum
        //Definition der Dump-Möglichkeiten an den Benutzer
        public enum Target { ASC, DEC, HEX }
        /// <summary>
        /// Set to true only when login returns 0 in Login and cleared by every Logout; the public
        /// operations check it so that an open session is reused instead of logging in again.
        /// </summary>
        private static bool loggedIn = false;
        /// <summary>
        /// COM port for the next login; Login overwrites it with the port it actually passes to
        /// login, even when that login fails.
        /// </summary>
        private static int port = 1;
        /// <summary>
        /// Becomes true after the first Login call however the dialog ends, so the port dialog
        /// appears at most once per process.
        /// </summary>
        private static bool ShowLogin = false;
        /// <summary>
        /// The constructor is private, so the class is used only through its static members.
        /// </summary>
        private Fenneto()
        {
        }

        #endregion

        #region dll_Methoden
        /// <summary>
        /// Login treats a return value of 0 as success and any other value as an error number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "login")]
        public static extern int login(int cnr, int baud, String c);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_c", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int remote_c(byte[] buffer);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "logout")]
        public static extern int logout(int cnr);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_A")]
        public static extern int remote_A(String c);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_tt")]
        public static extern int remote_tt(int ton);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_T")]
        public static extern int remote_T(int zeit, int taste, System.Text.StringBuilder rueckgabe);

        /// <summary>
        /// Liest den Inhalt einer Chip-Card
        /// </summary>
        /// <param name="card">0=Speicherkarte, 1=Logikkarte</param>
        /// <param name="position">Anzufangende Position</param>
        /// <param name="laenge">Auszulesende Länge</param>
        /// <param name="buffer">Puffer</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_n")]
        public static extern int remote_n(int card, int position, int laenge, byte[] buffer);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_m", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int remote_m(int card, int code, int adresse, int laenge, byte[] text);

        [System.Runtime.InteropServices.DllImport("csremote.dll", EntryPoint = "remote_h")]
        public static extern int remote_h([System.Runtime.InteropServices.MarshalAs(
                                              System.Runtime.InteropServices.UnmanagedType.LPTStr)]
                                          System.Text.StringBuilder buffer, ref int len);


        #endregion

        #region public Methoden

        /// <summary>
        /// DUMPt die 256 Byte
        /// </summary>
        public static System.Text.StringBuilder Dump256(Target ziel)
        {
            int result;
            // Logs in only when no session is open, so a session left open by an earlier call is
            // used as it is.
            if (!loggedIn)
            {
                result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    // Logout also runs after a failed login, which resets loggedIn to false.
                    Logout(1);
                    return null;
                }
            }
            System.Text.StringBuilder puffer = new System.Text.StringBuilder(256);
            byte[] buffer = new byte[256];
            // Reads 256 bytes from card type 0, starting at offset 0, into buffer.
            int ret = remote_n(0, 0, 256, buffer);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("Fehler beim Lesen! " + ret.ToString());
                Logout(1);
                return null;
            }
            else
            {
                // The bytes are already in buffer, so the session is closed before the conversion.
                Logout(1);
                //Daten aufbereiten
                ConvertBytes convByte = new ConvertBytes();
                string temp = string.Empty;
                // For the 256 bytes, HEX yields 512 characters, DEC yields between 512 and 768,
                // and ASC yields 256.
                switch (ziel)
                {
                    case Target.ASC:
                        temp = convByte.ConvertToASC(buffer);
                        break;
                    case Target.DEC:
                        temp = convByte.ConvertToDEC(buffer);
                        break;
                    case Target.HEX:
                        temp = convByte.ConvertToHEX(buffer);
                        break;
                }
                puffer.Append(temp);
                return puffer;
            }
        }

        /// <summary>
        /// DUMPt die 32KByte
        /// </summary>
        public static System.Text.StringBuilder Dump32K(Target ziel)
        {
            int result;
            if (!loggedIn)
            {
                result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    Logout(1);
                    return null;
                }
            }
            System.Text.StringBuilder puffer = new System.Text.StringBuilder(32 * 1024);
            // Reads 32 blocks of 1024 bytes from card type 1 at offsets 0, 1024, up to 31744,
            // which is 32768 bytes in all; the text for each block is appended in order.
            for (int j = 0; j < 32; j++)
            {
                Console.WriteLine("Anfang I: " + j.ToString());
                byte[] buffer = new byte[1024];
                int ret = remote_n(1, j * 1024, 1024, buffer);
                // A failed block returns null, so the text gathered from the earlier blocks is
                // dropped.
                if (ret != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Lesen! " + ret.ToString());
                    Logout(1);
                    return null;
                }
                //Daten aufbereiten
                ConvertBytes convByte = new ConvertBytes();
                string temp = string.Empty;
                switch (ziel)
                {
                    case Target.ASC:
                        temp = convByte.ConvertToASC(buffer);
                        break;
                    case Target.DEC:
                        temp = convByte.ConvertToDEC(buffer);
                        break;
                    case Target.HEX:
                        temp = convByte.ConvertToHEX(buffer);
                        break;
                }
                puffer.Append(temp);
                Console.WriteLine("I: " + j.ToString());
            }
            // The session is closed only after all 32 blocks have been read.
            Logout(1);

            return puffer;
        }

        /// <summary>
        /// Meldet sich am Lesegerät an
        /// </summary>
        /// <param name="port_number"></param>
        /// <param name="baud"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static int Login(int port_number, int baud, String msg)
        {
            // The dialog is modal. ShowLogin becomes true however the dialog is closed; the port
            // picked there replaces port_number only when it is closed with OK.
            if (!ShowLogin)
            {
                // The dialog is modal; its Port stays at 1 unless OK was pressed with another
                // radio button checked.
                Schnittstelle objSchnitt = new Schnittstelle();
                if (objSchnitt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    port_number = objSchnitt.Port;
                ShowLogin = true;
            }

            // Lets pending window messages run, such as the repaint after the dialog closes,
            // before the blocking native login call.
            System.Windows.Forms.Application.DoEvents();
            port = port_number;
            int ret = login(port, baud, msg);
            if (ret == 0)
                loggedIn = true;
            else
                loggedIn = false;
            return ret;
        }

        public static int Logout(int port_number)
        {
            // Only a positive return is reported as a failed logout; loggedIn is cleared whatever
            // the result.
            int retVal = logout(port_number);
            if (retVal > 0)
            {
                System.Windows.Forms.MessageBox.Show("Logout verlief nicht erfolgreich!");
                loggedIn = false;
            }
            loggedIn = false;
            return retVal;
        }

        public static string Read(int pos, int len, int cardType, Target ziel)
        {
            int result;
            if (!loggedIn)
            {
                result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    Logout(1);
                    return null;
                }
            }
            // Both allocations take len, so a negative len throws before the reader is called.
            System.Text.StringBuilder puffer = new System.Text.StringBuilder(null, len);
            int ret = -1;
            byte[] buffer = new byte[len];

            // cardType is passed straight to remote_n, whose parameter documentation names 0 as a
            // memory card and 1 as a logic card.
            ret = remote_n(cardType, pos, len, buffer);

            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("Fehler beim Lesen! " + ret.ToString());
                Logout(1);
                return null;
            }
            else
            {
                //Daten aufbereiten
                ConvertBytes convByte = new ConvertBytes();
                string temp = string.Empty;
                switch (ziel)
                {
                    case Target.ASC:
                        temp = convByte.ConvertToASC(buffer);
                        break;
                    case Target.DEC:
                        temp = convByte.ConvertToDEC(buffer);
                        break;
                    case Target.HEX:
                        // If the conversion throws, a message box is shown and temp stays empty,
                        // so Read returns an empty string and not null.
                        try
                        {
                            temp = convByte.ConvertToHEX(buffer);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show(buffer.ToString());
                        }
                        break;
                }
                puffer.Append(temp);
                // On success the session stays open, and loggedIn stays true for the next call.
                return puffer.ToString();
            }
        }

        public static int ExistCard()
        {
            int retVal = 0;
            int result;
            byte[] buffer = new byte[1];
            if (!loggedIn)
            {
                result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    Logout(1);
                    // Returning 2 keeps a login failure apart from 1, which means the status byte
                    // did not match.
                    return 2;
                }
            }

            // remote_c fills the one-byte buffer with a status byte.
            retVal = remote_c(buffer);
            ConvertBytes convByte = new ConvertBytes();
            // The status byte is turned back into a number through its decimal text: byte 8 gives
            // "08" and then 8, so the method returns 0, while byte 200 gives "200" and the method
            // returns 1.
            int statusByte = int.Parse(convByte.ConvertToDEC(buffer));
            if (statusByte == 1 || statusByte == 8)
                return 0;
            return 1;
        }

        /// <summary>
        /// Prüft Kartentype LOGIK vs Speicher genau sowie auch die Lesefähigkeit dieser
        /// </summary>
        /// <returns></returns>
        public static int TestI2CCard()
        {
            int retVal = 0;
            int result;
            byte[] buffer = new byte[1];
            if (!loggedIn)
            {
                result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    Logout(1);
                    return 2;
                }
            }
            // Reads one byte from card type 0 at offset 0.
            retVal = remote_n(0, 0, 1, buffer);
            ConvertBytes convByte = new ConvertBytes();
            string firstByteHex = convByte.ConvertToHEX(buffer);
            // The comparison is made on the hex text, so byte 0x92 gives "92" and the method
            // returns 0; any other value returns 1, and a failed login returns 2.
            if (firstByteHex == "92" || firstByteHex == "A2")
                return 0;
            return 1;
        }

        /// <summary>
        /// Schreibt Datenstring in Chipkarte
        /// </summary>
        /// <param name="card">0 = Speicher, 1 = Logik</param>
        /// <param name="position">Offset</param>
        /// <param name="laenge">wie lang das zu schreibende Stueck werden soll</param>
        /// <param name="text">gibt einen String der zu schreibenden Daten</param>
        /// <param name="ziel"></param>
        /// <returns></returns>
        public static int WriteX(int card, int position, int laenge, byte[] text, Target ziel)
        {
            if (!loggedIn)
            {
                int result = Login(port, 38400, "Erfolgreich eingeloggt");
                if (result != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Einloggen in Port: " + port.ToString() + " !\nFehlernummer: " + result.ToString());
                    Logout(1);
                    return -1;
                }
            }
            byte[] buffer = new byte[laenge];

            // text goes to remote_m unchanged, with the code value 4 and the given position and
            // length; the native result is returned and the session is left open.
            return remote_m(card, 4, position, laenge, text);
        }

        /// <summary>
        /// Schreibt Datenstring in Chipkarte
        /// </summary>
        /// <param name="card">0 = Speicher, 1 = Logik</param>
        /// <param name="position">Offset</param>
        /// <param name="laenge">wie lang das zu schreibende Stueck werden soll</param>
        /// <param name="text">gibt einen String der zu schreibenden Daten</param>
        /// <param name="ziel"></param>
        /// <returns></returns>
        public static int WriteX_Date(int card, int position, int laenge, byte[] text, Target ziel)
        {
            // Unlike WriteX, this checks no login and returns whatever remote_m returns.
            byte[] buffer = new byte[laenge];
            return remote_m(card, 4, position, laenge, text);
        }

        /// <summary>
        /// Baut den hexadezimalenn Wert aus einem BCD Wert
        /// </summary>
        /// <param name="ergebnis">Der konvertierte Ergebnisstring</param>
        /// <returns>Das Ergebnis des Datenbankaufbaustrings</returns>
        public static string RebuildValToBCD(string ergebnis)
        {
            string str = string.Empty;
            string eingabe = ergebnis;
            Int32 erg;
            Int32 erg2;
            // Each space-separated part must be a decimal integer; an empty or non-numeric part
            // makes Int32.Parse throw. Example: "18 37" gives 18 → "1","2" and 37 → "2","5", so
            // the result is "1225".
            foreach (string part in eingabe.Split(' '))
            {
                erg = Int32.Parse(part.ToString());
                erg2 = erg / 16;
                // The high part is written in decimal, so values of 160 or more give two digits
                // there: 165 becomes "10" followed by "5".
                str += (erg / 16).ToString();
                str += (erg - erg2 * 16).ToString();
            }
            return str;
        }
        #endregion
    }
}
