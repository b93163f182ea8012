/*
 * Lets the user tick API functions and parameters in the tree, saves that choice, runs the
 * external nadzor program on a chosen file and shows the log it leaves, split by group.
 * button1_Click goes through writing the configuration, choosing the file, waiting for nadzor and
 * reading the log, in that order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace nAPI
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A function node of the API tree: its parameters, then "statistika", whose Tag goes to nAPI.conf.
        /// </summary>
        private static TreeNode funkcija(string naziv, params string[] parametri)
        {
            TreeNode node = new TreeNode(naziv);
            foreach (string parametar in parametri)
                node.Nodes.Add(parametar);
            node.Nodes.Add("statistika").Tag = "brojPoziva";
            return node;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Konfiguracija konfiguracija = new Konfiguracija(treeView1);
            // A return of 0 means nothing was ticked, so the run stops before any file dialog
            // opens.
            if (konfiguracija.zapisiKonfiguraciju() == 0)
            {
                MessageBox.Show("Nije odabrana nijedna kontrola!", "Upozorenje!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            OpenFileDialog odabir = new OpenFileDialog();
            if (odabir.ShowDialog() != DialogResult.OK)
                return;

            Process nadzor = new Process();
            nadzor.StartInfo.FileName = "nadzor";
            nadzor.StartInfo.Arguments = "\"" + odabir.FileName + "\"";
            // Must stay false, since StartInfo.EnvironmentVariables is applied only when the shell
            // is not used.
            nadzor.StartInfo.UseShellExecute = false;
            nadzor.StartInfo.EnvironmentVariables["nAPI_kontrole"] = konfiguracija.pronadjiPotrebneKontrole();
            nadzor.Start();
            // Blocks the UI thread until nadzor exits, so the log is read only after the run ends.
            nadzor.WaitForExit();

            Log log = new Log(Path.GetFileName(odabir.FileName));
            log.ucitajLog();
            // Index 1 gives every entry, 2 files, 3 network and 4 memory, matching the four text
            // boxes.
            textBox1.Text = log.ispisiUcitaniLog(1);
            textBox2.Text = log.ispisiUcitaniLog(2);
            textBox3.Text = log.ispisiUcitaniLog(3);
            textBox4.Text = log.ispisiUcitaniLog(4);
            tabControl1.SelectedIndex = 1;
        }
    }
}
