/*
 * Tests how Konfiguracija turns ticked tree nodes into nAPI.conf lines and a controls string, and
 * how Log sorts a monitoring log into four printouts. cvor finds a node by its path of texts so
 * the tests can tick it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace nAPI.Tests
{
    // Both parts read and write in the working directory, so each test runs in a fresh one.
    public class Testovi
    {
        public Testovi()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        private static TreeNode cvor(TreeView tv, params string[] put)
        {
            TreeNodeCollection nodes = tv.Nodes;
            TreeNode node = null;
            foreach (string tekst in put)
            {
                // Single throws when a level has no node or more than one with that text, so a
                // wrong path fails the test at once; an empty path returns null.
                node = nodes.Cast<TreeNode>().Single(n => n.Text == tekst);
                nodes = node.Nodes;
            }
            return node;
        }

        [Fact]
        public void KonfiguracijaIzStablaGlavnogProzora()
        {
            TreeView tv = new Form1().treeView1;
            Konfiguracija konfiguracija = new Konfiguracija(tv);
            Assert.Equal(0, konfiguracija.zapisiKonfiguraciju());
            Assert.Equal("", File.ReadAllText("nAPI.conf"));

            cvor(tv, "Datoteke", "CreateFile", "lpFileName").Checked = true;
            cvor(tv, "Datoteke", "CreateFile", "statistika").Checked = true;
            cvor(tv, "Mreža", "connect", "name").Checked = true;
            cvor(tv, "Mreža", "send", "buf").Checked = true;
            cvor(tv, "Mreža", "sendto", "to").Checked = true;

            Assert.Equal(1, konfiguracija.zapisiKonfiguraciju());
            // Each line holds the count of ticked nodes under a function, its name, then the
            // ticked names: CreateFile has lpFileName and statistika ticked, so 2, with statistika
            // written as its Tag brojPoziva.
            Assert.Equal(new[] { "2 CreateFile lpFileName brojPoziva", "1 connect name", "1 send buf", "1 sendto to" }, File.ReadAllLines("nAPI.conf"));
            Assert.Equal("Datoteke CreateFile \r\nMreža", konfiguracija.pronadjiPotrebneKontrole());

            // A group whose name stands inside the line before it still starts its own line.
            TreeView obrnuto = new TreeView();
            obrnuto.Nodes.Add("Mreža").Nodes.Add("sendto").Nodes.Add("buf").Checked = true;
            obrnuto.Nodes[0].Nodes.Add("send").Nodes.Add("buf").Checked = true;
            Assert.Equal(1, new Konfiguracija(obrnuto).zapisiKonfiguraciju());
            // Only the two new lines remain, so each write replaces nAPI.conf, and lines keep tree
            // order, sendto before send.
            Assert.Equal(new[] { "1 sendto buf", "1 send buf" }, File.ReadAllLines("nAPI.conf"));
        }

        [Fact]
        public void LogURazvrstaneIspise()
        {
            // Keeps the DateTime.Now.ToString in the last assertion independent of the machine's
            // culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            File.WriteAllText("nAPI-program.txt",
                "1 CreateFile\nlpFileName = a.txt\n\n" +
                "2 WriteFile\nhFile = 3\nlpBuffer = \" 2\nab\ncd\n\"\n\n" +
                "1 connect\nname = 127.0.0.1:9\n\n" +
                "1 GlobalAlloc\ndwBytes = 4096\n\n" +
                "1 execve\nputanja = /bin/sh\n");
            Log log = new Log("program");
            log.ucitajLog();

            // Output drops each entry's leading number, uses Windows line breaks and ends each
            // entry with a blank line; the quoted value opened with 2 comes out as its two lines
            // ab and cd, without quotes.
            string datoteke = "CreateFile\r\nlpFileName = a.txt\r\n\r\nWriteFile\r\nhFile = 3\r\nlpBuffer = ab\r\ncd\r\n\r\n";
            string mreza = "connect\r\nname = 127.0.0.1:9\r\n\r\n";
            string memorija = "GlobalAlloc\r\ndwBytes = 4096\r\n\r\n";
            // execve is in no group, so it shows only in the full printout.
            Assert.Equal(datoteke + mreza + memorija + "execve\r\nputanja = /bin/sh\r\n\r\n", log.ispisiUcitaniLog(1));
            Assert.Equal(datoteke, log.ispisiUcitaniLog(2));
            Assert.Equal(mreza, log.ispisiUcitaniLog(3));
            Assert.Equal(memorija, log.ispisiUcitaniLog(4));
            // After loading, nAPI-program.txt is gone and exactly one matching file remains, whose
            // first 24 characters are the name, a space, a parenthesis and today's date.
            Assert.Equal(new[] { "nAPI-program (" + DateTime.Now.ToString("dd.MM.yyyy") }, Directory.GetFiles(".", "nAPI-program*").Select(f => Path.GetFileName(f).Substring(0, 24)));
        }
    }
}
