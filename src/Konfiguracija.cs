/*
 * Turns the checked leaves of a WinForms TreeView into lines of the file "nAPI.conf" and into a
 * list of grandparent names. The constructor walks the tree once and caches every leaf in tree
 * order. Both public methods read only that cached list, so nodes added to the tree later are not
 * seen, but each node's Checked state is read at call time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace nAPI
{
    class Konfiguracija
    {
        private TreeView tv;
        private ArrayList listovi = new ArrayList();

        public Konfiguracija(TreeView tv)
        {
            this.tv = tv;

            foreach (TreeNode node in tv.Nodes)
            {
                GetNodes(node);
            }
        }

        /// <summary>
        /// Recursion adds only nodes without children, depth-first, so leaves under one parent land
        /// next to each other in the list.
        /// </summary>
        private void GetNodes(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                foreach (TreeNode node2 in node.Nodes)
                {
                    GetNodes(node2);
                }
            else
                listovi.Add(node);


        }

        /// <summary>
        /// Each line written is a word count, then a parent's text, then its checked leaves; e.g.
        /// parent "a" with checked "x" and "y" gives "2 a x y". Returns the count of the last line
        /// written, or 0 if nothing is checked.
        /// </summary>
        public int zapisiKonfiguraciju()
        {
            string konfiguracija = "";
            string provera;
            int brojac = 0;

            TextWriter tw = new StreamWriter("nAPI.conf");

            foreach (TreeNode node in this.listovi)
            {
                if (node.Checked == true)
                {
                    // A "statistika" leaf contributes its Tag rather than its Text, so its Tag
                    // must be non-null.
                    if (node.Text == "statistika")
                        provera = node.Tag.ToString();
                    else
                        provera = node.Text;

                    if (konfiguracija == "")
                    {
                        konfiguracija = konfiguracija + node.Parent.Text + " " + provera;
                    }
                    else
                    {
                        // Leaves are collected depth-first, so siblings arrive next to each other.
                        // A line is written only when the current line no longer starts with the
                        // parent's text.
                        if (konfiguracija.StartsWith(node.Parent.Text + " ") == true)
                            konfiguracija = konfiguracija + " " + provera;
                        else
                        {
                            konfiguracija = konfiguracija.Trim();

                            // Counts each run of non-spaces preceded by a space, i.e. every word
                            // after the parent's text.
                            for (int i = 1; i < konfiguracija.Length; i++)
                            {
                                if (konfiguracija[i - 1] == ' ' && konfiguracija[i] != ' ')
                                    brojac++;
                            }

                            konfiguracija = konfiguracija.Insert(0, brojac + " ");
                            tw.WriteLine(konfiguracija);
                            brojac = 0;
                            konfiguracija = node.Parent.Text + " " + provera;
                        }
                    }
                }
            }

            // Flushes the last pending line, which the loop never writes.
            if (konfiguracija != "")
            {
                konfiguracija = konfiguracija.Trim();

                for (int i = 1; i < konfiguracija.Length; i++)
                {
                    if (konfiguracija[i - 1] == ' ' && konfiguracija[i] != ' ')
                        brojac++;
                }

                konfiguracija = konfiguracija.Insert(0, brojac + " ");
                tw.WriteLine(konfiguracija);
            }
            tw.Close();
            return brojac;
        }

        /// <summary>
        /// Each checked leaf must have a grandparent. A grandparent name is skipped if it already
        /// appears anywhere as a substring. A "statistika" leaf appends its parent's text to
        /// whatever line is last.
        /// </summary>
        public string pronadjiPotrebneKontrole()
        {
            string dodatneKontrole = "";

            foreach (TreeNode node in listovi)
            {
                if (node.Checked == true)
                {
                    if (dodatneKontrole.Contains(node.Parent.Parent.Text) == false)
                        dodatneKontrole = dodatneKontrole + "\r\n" + node.Parent.Parent.Text + " ";

                    if (node.Text == "statistika")
                        dodatneKontrole = dodatneKontrole + node.Parent.Text + " ";
                }
            }
            // Drops the leading line break and the trailing space.
            dodatneKontrole = dodatneKontrole.Trim();
            return dodatneKontrole;
        }
    }
}
