/*
 * Reads a text log of recorded API calls from the working directory and splits it into per-call
 * records. Each record goes into a combined text and, depending on the call's name, into one of
 * three category texts. ucitajLog must run first to fill the four fields that ispisiUcitaniLog
 * later returns by tab index; it then renames the log file with a timestamp. If the log file is
 * missing, only a warning box is shown and no text is added.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace nAPI
{
    class Log
    {
        private string logPath;
        /// <summary>
        /// ispisAkt holds every record, while the other three hold only file, network and memory
        /// records respectively.
        /// </summary>
        private string ispisAkt = "";
        private string ispisDat = "";
        private string ispisMre = "";
        private string ispisMem = "";

        public Log(string nazivAplikacije)
        {
            logPath = Environment.CurrentDirectory + "\\nAPI-" + nazivAplikacije + ".txt";
        }

        public void ucitajLog()
        {
            int brojLinija = 0, brojLinijaBajtovi = 0;
            string temp = "", nazivFje = "";
            try
            {
                string s;
                TextReader tr = new StreamReader(logPath);
                // Each pass reads one record, and the loop ends once ReadLine returns null at the
                // end of the file.
                do
                {
                    // Blank lines between records are skipped.
                    do
                        s = tr.ReadLine();
                    while (s == "");

                    if (s != null)
                    {
                        // A header is a count, a space and the function name; for "3 send" the
                        // count is 3 and Substring(2) gives "send", which also selects the
                        // category.
                        brojLinija = int.Parse(s.Substring(0, s.IndexOf(' ')));
                        s = s.Substring(2);
                        nazivFje = s;
                        temp += s + "\r\n";
                        while (brojLinija > 0)
                        {
                            s = tr.ReadLine();
                            // A line with a quote carries extra lines: the text before the quote
                            // is kept, and the number starting two characters after the quote says
                            // how many following lines to append. One further line after them is
                            // read and dropped.
                            if (s.Contains("\""))
                            {
                                brojLinijaBajtovi = int.Parse(s.Substring(s.IndexOf("\"") + 2));
                                s = s.Substring(0, s.IndexOf("\""));
                                temp += s;
                                while (brojLinijaBajtovi > 0)
                                {
                                    s = tr.ReadLine();
                                    temp += s + "\r\n";
                                    brojLinijaBajtovi--;
                                }
                                tr.ReadLine();
                            }
                            else
                                temp += s + "\r\n";

                            brojLinija--;
                        }
                    }
                    // Each record ends with an extra blank line; at the end of the file temp is
                    // empty, so nothing is added.
                    if (temp != "")
                    {
                        temp += "\r\n";
                        ispisAkt += temp;
                        dodajUIspise(temp, nazivFje);
                    }
                    temp = "";
                } while (s != null);
                // The reader is closed before the move so the file is no longer held open.
                tr.Close();
                // The new name inserts " (day.month.year hour.minutes.seconds)" before ".txt".
                File.Move(logPath, logPath.Replace(".txt", DateTime.Now.ToString(" (dd.MM.yyyy h.mm.ss)") + ".txt"));
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Proces ne može biti pokrenut u nadziranom načinu!", "Neuspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dodajUIspise(string zapis, string vrstaZapisa)
        {
            // Names not listed here add to none of the three category texts, only to the combined
            // one that the caller already filled.
            if (vrstaZapisa.Equals("GlobalAlloc") || vrstaZapisa.Equals("GlobalFree"))
                ispisMem += zapis;
            else if (vrstaZapisa.Equals("socket") || vrstaZapisa.Equals("accept") || vrstaZapisa.Equals("bind") || vrstaZapisa.Equals("connect") ||
                     vrstaZapisa.Equals("listen") || vrstaZapisa.Equals("recv") || vrstaZapisa.Equals("send") || vrstaZapisa.Equals("recvfrom") ||
                     vrstaZapisa.Equals("sendto") || vrstaZapisa.Equals("closesocket"))
                ispisMre += zapis;
            else if (vrstaZapisa.Equals("CreateFile") || vrstaZapisa.Equals("DeleteFile") || vrstaZapisa.Equals("ReadFile") || vrstaZapisa.Equals("WriteFile") ||
                     vrstaZapisa.Equals("MoveFile") || vrstaZapisa.Equals("CopyFileEx") || vrstaZapisa.Equals("CloseHandle") || vrstaZapisa.Equals("CreateDirectory") ||
                     vrstaZapisa.Equals("RemoveDirectory"))
                ispisDat += zapis;
        }

        public string ispisiUcitaniLog(short indeksTaba)
        {
            // Tab 1 returns all records, 2 file, 3 network and 4 memory; any other index gives an
            // empty string.
            switch (indeksTaba)
            {
                case 1:
                    return ispisAkt;
                case 2:
                    return ispisDat;
                case 3:
                    return ispisMre;
                case 4:
                    return ispisMem;
                default:
                    return "";
            }
        }
    }
}
