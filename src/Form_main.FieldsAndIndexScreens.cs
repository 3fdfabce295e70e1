/*
 * Builds the main form's reference screens: alphabetical and code trees of drugs, substances and
 * groups, name searches that fill grids, and the SQL reads behind them. Every menu handler goes
 * through panel_show, which hides all screens first, and loads its tree only while the tree is
 * still empty, so a reopened screen keeps what it loaded. Tree double-clicks and grid
 * double-clicks both end in Sho.fun viewers: a tree keeps the record in each node's Tag, while a
 * grid relies on arrays whose element i belongs to grid row i. The data readers count matches
 * first and return null for none, and the screens here treat null and an empty list alike.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviVel.All;

namespace ZalviVel
{
    public partial class Form_main
    {
        // The lists behind the trees and the search grids.
        List<string> L_str = new List<string>();
        List<INDNZPC> L_drug = new List<INDNZPC>();
        List<INDNZPC> L_drug_new = new List<INDNZPC>();
        List<IREP> L_AV = new List<IREP>();
        List<INPC> L_comp = new List<INPC>();
        bool flg_alf_AV, flg_alf_comp, flg_alf_drug, flg_alf_drug_new;
        // The rows shown in the grids, by grid row.
        int[] pid1, pid2, pid3, pidn, molid, compid;
        string[] name1, name2, name3, namen, date1, date2, date3, daten;
        string[] numb1, numb2, numb3, numbn, zip1, zip2, zip3, zipn;
        string[] mol_rusname, mol_engname, comp_name;
        // The patient's lists: prescriptions and comorbidities.
        List<GDDB> Pers_List_GDDB = new List<GDDB>();
        List<GDDB> Pers_List_Health_GDDB = new List<GDDB>();
        List<Health.INP> Pers_List_Health = new List<Health.INP>();
        /// <summary>
        /// Both start at 0 and are passed unchanged to the index loaders and to
        /// Atx_Get_FTG_PIdRZDN_byID; nothing here changes them.
        /// </summary>
        int use_Pin = 0;
        int use_PLD = 0;
        string te1, te2;

        public Form_main()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it walks the controls the designer
            // created; a grid added to the form later gets no row-height handlers.
            rows_fit_hook(this);
            // The ConnectionStrings indexer yields null for a missing "ZalviVel" entry, so a
            // missing entry throws here before the form is shown; every query in this file uses
            // constring.
            constring = System.Configuration.ConfigurationManager.ConnectionStrings["ZalviVel"].ConnectionString;
            te1 = Te.Get_te().Te1;
            te2 = Te.Get_te().Te2;
        }

        /// <summary>
        /// Hides every screen, its status label and the list/check toolbar buttons, so that the
        /// caller can show its own.
        /// </summary>
        void panels_close()
        {
            // A screen that is not in this array stays visible when another one opens, so a new
            // panel has to be added here as well.
            foreach (Control p in new Control[] { PAD, PAND, PAM, PAC, PATC, PNOZ, PKFU, PFTG, panel_MNN, panel_AVrus,
                panel_Subs, panel_Alrg, panel_Diag, panel_Sred, panel_Bad, panel_MI, panel16, panel17, panel18, panel19,
                panel20, panel_SD, panel_CH, panel_main })
                p.Visible = false;
            foreach (ToolStripItem l in new ToolStripItem[] { tSSLab_PAD, tSSLab_PAM, tSSLab_PAC, tSSLab_PAND, tSSLab_PATC,
                tSSLab_PNOZ, tSSLab_PKFU, tSSLab_PFTG, tSSLab_panel_MNN, tSSLab_panel_AVrus, tSSLab_panel_Subs,
                tSSLab_panel_Alrg, tSSLab_panel_Diag, tSSLab_panel_Sred, tSSLab_panel_Bad, tSSLab_panel_MI, tSSLab_FLN,
                tSSLab_FLAA, tSSLab_FLSN, tSSLab_ChInteract, tSSLab7_ChDubl, tSSLab_ChAlergy, tSSLab12 })
                l.Visible = false;
            // Every toolStrip1 button is hidden, so an opener that needs a button has to show it
            // again after panel_show.
            foreach (ToolStripItem b in toolStrip1.Items)
                b.Visible = false;
        }

        /// <summary>
        /// Shows one screen the way every opener does: the panel fills the form, the result half
        /// is collapsed and the screen's status label is shown.
        /// </summary>
        void panel_show(Panel p, SplitContainer sc1, ToolStripItem lab)
        {
            // Closing first leaves only this panel visible among those panels_close knows.
            panels_close();
            p.Dock = DockStyle.Fill;
            p.Visible = true;
            // Only the tree or search half shows at first; a search or a double-click expands the
            // result half later.
            sc1.Panel2Collapsed = true;
            // The label is looked up again by its Name in statusStripOld, so lab must be an item
            // of that strip with a Name set; a null lookup throws here.
            statusStripOld.Items[lab.Name].Visible = true;
            statusStripOld.Visible = true;
        }

        /// <summary>
        /// Strips the NUL tail of a decrypted value and its HTML tags, so a grid cell shows plain
        /// text.
        /// </summary>
        static string del_tegi(string ss)
        {
            // NUL characters go first, then every run from '<' to the next '>'; for example
            // "<b>Аспирин</b>\0\0" becomes "Аспирин". A '<' with no closing '>' is left in place.
            return System.Text.RegularExpressions.Regex.Replace(ss.Replace("\0", ""), "<[^>]*>", "");
        }

        // ***************Указатели: буквы и деревья*****************************************************************

        /// <summary>
        /// Fills L_str with the letter groups: Latin A–Z and/or Cyrillic А–Я without Ё, Ъ, Ы, Ь,
        /// as the PAD and PAND openers do.
        /// </summary>
        void L_str_fill(bool lat, bool cyr)
        {
            // Cleared so that repeated calls don't pile up letters from the previous screen.
            L_str.Clear();
            if (lat) for (char c = 'A'; c <= 'Z'; c++) L_str.Add(c.ToString());
            // The range А..Я holds 32 letters and does not include Ё, which lies outside it;
            // dropping Ъ, Ы and Ь leaves 29, so with both alphabets L_str holds 55 letters.
            if (cyr) for (char c = 'А'; c <= 'Я'; c++) if ("ЪЫЬ".IndexOf(c) < 0) L_str.Add(c.ToString());
        }

        /// <summary>
        /// Builds an alphabetical tree: a root "title (Всего: N)", one "[ X ]" group per letter of
        /// L_str that has entries, and "[Другие]" for the rest. Group nodes get grp(n) as Tag.
        /// </summary>
        void alf_tree<T>(TreeView tv, string title, List<T> lst, Func<T, string> key, Func<T, TreeNode> leaf, Func<int, object> grp)
        {
            // n counts every node added before the next group (root, groups and their leaves), so
            // group tags are not consecutive: the root gets grp(0), a first group with 2 leaves
            // grp(1), and the next group grp(4).
            int n = 0;
            tv.Nodes.Clear();
            TreeNode nd = new TreeNode(title + " (Всего: " + lst.Count + ")");
            // The root count is of the whole list, including items that end up under "[Другие]".
            nd.Tag = grp(n++);
            tv.Nodes.Add(nd);
            foreach (string s in L_str)
            {
                // Keys are compared exactly, so a lowercase letter, a digit or Ё never matches a
                // letter group; letters with no entries make no node.
                List<T> ls = lst.FindAll(a => key(a) == s);
                if (ls.Count == 0) continue;
                nd = new TreeNode("[ " + s + " ]");
                nd.Tag = grp(n++);
                tv.Nodes.Add(nd);
                foreach (T a in ls) { nd.Nodes.Add(leaf(a)); n++; }
            }
            // Everything whose key is not in L_str, so L_str must already hold the screen's
            // alphabet; the openers call L_str_fill before this. Leaves here no longer add to n
            // because no group follows.
            List<T> rest = lst.FindAll(a => !L_str.Contains(key(a)));
            if (rest.Count == 0) return;
            nd = new TreeNode("[Другие]");
            nd.Tag = grp(n++);
            tv.Nodes.Add(nd);
            foreach (T a in rest) nd.Nodes.Add(leaf(a));
        }

        /// <summary>
        /// Builds a classification tree (ATC, ICD-10, КФУ): each node goes under the node whose
        /// code is its parent code; nodes without a known parent are top-level.
        /// </summary>
        void code_tree<T>(TreeView tv, List<T> lst, Func<T, string> code, Func<T, string> par, Func<T, string> text, Func<T, object> tag)
        {
            // Two passes: every node is created and indexed by code first, so a child may come
            // before its parent in the list.
            Dictionary<string, TreeNode> d = new Dictionary<string, TreeNode>();
            List<TreeNode> nodes = new List<TreeNode>();
            tv.Nodes.Clear();
            foreach (T a in lst)
            {
                TreeNode n = new TreeNode(text(a));
                n.Tag = tag(a);
                nodes.Add(n);
                // With a repeated code the later item wins in the dictionary, so children attach
                // to it; the earlier one is still placed by its own parent code.
                d[code(a)] = n;
            }
            for (int i = 0; i < lst.Count; i++)
            {
                TreeNode p;
                string pc = par(lst[i]);
                // An empty parent code, a node naming itself as parent, or a parent code absent
                // from the list makes a top-level node. Children keep their list order under the
                // parent.
                if (pc != "" && pc != code(lst[i]) && d.TryGetValue(pc, out p)) p.Nodes.Add(nodes[i]);
                else tv.Nodes.Add(nodes[i]);
            }
        }

        /// <summary>
        /// Tree of products (Tagg leaves: name, id, date, number, zip), shared by the product-type
        /// screens and БАД.
        /// </summary>
        void alf_tree_prod(TreeView tv, string title, List<INDNZPC> lst)
        {
            alf_tree(tv, title, lst, a => a.PARENTCODE, a =>
            {
                // The pack text appears only when ZIP is non-empty, so "Name  Zip  Company"
                // shrinks to "Name  Company".
                TreeNode n = new TreeNode(Sho.fun.html_to_str(a.NAME) + (a.ZIP == "" ? "" : "  " + Sho.fun.html_to_str(a.ZIP)) + "  " + Sho.fun.html_to_str(a.COMP));
                // FLG true marks a leaf; prod_tV_open opens only nodes with FLG set, while the
                // group tags below carry false and the group's counter as ID.
                n.Tag = new Tagg(true, a.NAME, a.ID, a.DAT, a.NUMB, a.ZIP);
                return n;
            }, i => new Tagg(false, "", i, "", "", ""));
        }

        /// <summary>
        /// Tree of substance documents (Tag_AV leaves: rus name, eng name, DocumentID).
        /// </summary>
        void alf_tree_AV(TreeView tv, string title, List<IREP> lst, bool rus)
        {
            alf_tree(tv, title, lst, a => a.PARENTCODE, a =>
            {
                // rus puts the Russian name first, matching the Cyrillic letter groups that
                // open_alf_AV selects for that screen.
                TreeNode n = new TreeNode(rus ? Sho.fun.html_to_str(a.RNAME) + " / " + Sho.fun.html_to_str(a.ENAME)
                    : Sho.fun.html_to_str(a.ENAME) + " / " + Sho.fun.html_to_str(a.RNAME));
                n.Tag = new Tag_AV(true, a.RNAME, a.ENAME, a.ID);
                return n;
            }, i => new Tag_AV(false, i.ToString(), i.ToString(), i));
        }

        /// <summary>
        /// Opens a product-type screen (Subs/Alrg/Diag/Sred/Bad) and builds its tree once.
        /// </summary>
        void open_alf_prod(Panel p, SplitContainer sc1, ToolStripItem lab, TreeView tv, Func<List<INDNZPC>> load, string title)
        {
            // L_str is shared by every alphabetical screen, so it is refilled on each open even
            // when the tree is already built.
            L_str_fill(true, true);
            panel_show(p, sc1, lab);
            // A filled tree means this screen loaded before; the database is read only on the
            // first open or after a failed one.
            if (tv.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<INDNZPC> l;
            try { l = load(); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. " + title + "."); return; }
            // A null from the loader means nothing matched and is handled like an empty list: a
            // message and no tree, so the next open reads again.
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен " + title + "."); Cursor.Current = Cursors.Default; return; }
            alf_tree_prod(tv, title, l);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the INN or Russian-name screen and builds its tree of ArticleID=1 documents once.
        /// </summary>
        void open_alf_AV(Panel p, SplitContainer sc1, ToolStripItem lab, TreeView tv, Func<List<IREP>> load, string title, bool rus)
        {
            // The INN screen (rus false) groups by Latin letters only and the Russian-name screen
            // by Cyrillic only; names in the other alphabet fall into "[Другие]".
            L_str_fill(!rus, rus);
            panel_show(p, sc1, lab);
            if (tv.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<IREP> l;
            try { l = load(); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. " + title + "."); return; }
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен " + title + "."); Cursor.Current = Cursors.Default; return; }
            alf_tree_AV(tv, title, l, rus);
            Cursor.Current = Cursors.Default;
        }

        // ***************Меню*************************************************************************************

        private void TSMI_Find_Drug_byATC_Click(object sender, EventArgs e)
        {
            // The ATC, ICD and КФУ screens use code_tree, which nests by parent code instead of
            // letters, so they skip L_str_fill.
            panel_show(PATC, PATC_SC1, tSSLab_PATC);
            if (PATC_tV.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<CNP> l;
            try { l = All_Get_ATC_CNP(use_Pin, use_PLD); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Указатель ATC."); return; }
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен Указатель ATC."); Cursor.Current = Cursors.Default; return; }
            // Each node shows "code  name" and carries an ATX with code, name and parent code for
            // the screen's double-click.
            code_tree(PATC_tV, l, a => a.CODE, a => a.PARENTCODE, a => a.CODE + "  " + Sho.fun.html_to_str(a.NAME), a => new ATX(a.CODE, a.NAME, a.PARENTCODE));
            Cursor.Current = Cursors.Default;
        }

        private void TSMI_Find_Drug_byNoz_Click(object sender, EventArgs e)
        {
            panel_show(PNOZ, PNOZ_SC1, tSSLab_PNOZ);
            if (PNOZ_tV.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<IcCNP> l;
            try { l = All_Get_ICD_IcCNP(use_Pin, use_PLD); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Указатель МКБ."); return; }
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен Указатель МКБ."); Cursor.Current = Cursors.Default; return; }
            // Nodes are placed by CODE, while the MKB tag also keeps ICDCODE beside it.
            code_tree(PNOZ_tV, l, a => a.CODE, a => a.PARENTCODE, a => a.CODE + "  " + Sho.fun.html_to_str(a.NAME), a => new MKB(a.ICDCODE, a.CODE, a.NAME, a.PARENTCODE));
            Cursor.Current = Cursors.Default;
        }

        private void TSMI_Find_Drug_byKFU_Click(object sender, EventArgs e)
        {
            panel_show(PKFU, PKFU_SC1, tSSLab_PKFU);
            if (PKFU_tV.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<ICNP> l;
            try { l = All_Get_CFG_ICNP(use_Pin, use_PLD); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Указатель КФУ."); return; }
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен Указатель КФУ."); Cursor.Current = Cursors.Default; return; }
            // The CFG tag keeps the database ID as well as the code.
            code_tree(PKFU_tV, l, a => a.CODE, a => a.PARENTCODE, a => a.CODE + "  " + Sho.fun.html_to_str(a.NAME), a => new CFG(a.ID, a.CODE, a.NAME, a.PARENTCODE));
            Cursor.Current = Cursors.Default;
        }

        private void TSMI_Find_Drug_byFTG_Click(object sender, EventArgs e)
        {
            // The ФТГ screen is alphabetical, so it needs both alphabets in L_str before alf_tree
            // runs.
            L_str_fill(true, true);
            panel_show(PFTG, PFTG_SC1, tSSLab_PFTG);
            if (PFTG_tV.Nodes.Count > 0) return;
            Cursor.Current = Cursors.WaitCursor;
            List<INP> l;
            try { l = All_Get_FTG_INP(use_Pin, use_PLD); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Указатель ФТГ."); return; }
            if (l == null || l.Count == 0) { MessageBox.Show("Не заполнен Указатель ФТГ."); Cursor.Current = Cursors.Default; return; }
            // Group nodes carry FTG id -1, so a double-click on them does nothing.
            alf_tree(PFTG_tV, "Указатель фармакотерапевтических групп", l, a => a.PARENTCODE, a =>
            {
                TreeNode n = new TreeNode(Sho.fun.html_to_str(a.NAME));
                n.Tag = new FTG(a.ID, a.NAME, a.PARENTCODE);
                return n;
            }, i => new FTG(-1, "", ""));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Latin letter groups and the English name first; see open_alf_AV.
        /// </summary>
        private void указательМННToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_AV(panel_MNN, panel_MNN_SC1, tSSLab_panel_MNN, panel_MNN_tV, Get_alf_MNN, "Указатель МНН", false);
        }

        private void указательАктивныхВеществрусскиеНаименованияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_AV(panel_AVrus, panel_AVrus_SC1, tSSLab_panel_AVrus, panel_AVrus_tV, Get_alf_MNN_rus, "Указатель активных веществ", true);
        }

        /// <summary>
        /// The five product-type screens differ only in their controls, loader and title.
        /// </summary>
        private void субстанцииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_prod(panel_Subs, panel_Subs_SC1, tSSLab_panel_Subs, panel_Subs_tV, All_Get_alf_subs, "Алфавитный указатель субстанций");
        }

        private void аллергеныToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_prod(panel_Alrg, panel_Alrg_SC1, tSSLab_panel_Alrg, panel_Alrg_tV, All_Get_alf_alrg, "Алфавитный указатель аллергенов");
        }

        private void диагностикумыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_prod(panel_Diag, panel_Diag_SC1, tSSLab_panel_Diag, panel_Diag_tV, All_Get_alf_diag, "Алфавитный указатель диагностикумов");
        }

        private void питательныеСредыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_prod(panel_Sred, panel_Sred_SC1, tSSLab_panel_Sred, panel_Sred_tV, All_Get_alf_sred, "Алфавитный указатель питательных сред");
        }

        private void алфавитныйУказательБАДToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_alf_prod(panel_Bad, panel_Bad_SC1, tSSLab_panel_Bad, panel_Bad_tV, All_Get_alf_bad, "Алфавитный указатель БАД");
        }

        /// <summary>
        /// Puts the search boxes back after the red prompt written by an empty search.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops at once and is started again only by tB_empty.
            timer1.Enabled = false;
            // Only a box that still holds one of the prompts is cleared and turned black again, so
            // text the user typed meanwhile is kept; clearing fires the box's TextChanged, which
            // on these screens collapses the result half.
            foreach (TextBox t in new TextBox[] { PAD_tB_name, PAND_tB_name, PAM_tB_name, PAC_tB_name, PATC_tB_name,
                PNOZ_tB_name, PKFU_tB_name, PFTG_tB_name, panel_MNN_tB_name, panel_AVrus_tB_name, panel_Subs_tB_name,
                panel_Alrg_tB_name, panel_Diag_tB_name, panel_Sred_tB_name, panel_Bad_tB_name, panel_MI_tB_name,
                p16_tB_name, p17_tB_name, PFLSN_tB_name })
                if (t.Text == "Где название?" || t.Text == "Где код?" || t.Text == "Где текст?")
                {
                    t.Text = "";
                    t.ForeColor = System.Drawing.Color.Black;
                }
        }

        /// <summary>
        /// Writes the red prompt into an empty search box and starts timer1; true when the box
        /// was empty.
        /// </summary>
        bool tB_empty(TextBox t, string prompt)
        {
            // Any text, spaces included, counts as a search term; only "" gets the prompt.
            if (t.Text != "") return false;
            // Writing the prompt fires the box's TextChanged handler too, so the screen's old
            // results collapse together with the prompt appearing.
            t.Text = prompt;
            t.ForeColor = System.Drawing.Color.Red;
            // timer1_Tick later clears the prompt from every search box at once.
            timer1.Enabled = true;
            return true;
        }

        /// <summary>
        /// Same sizing as panel_Bad_SC1_Panel2_Resize: the grid fills the result half, 35 pixels
        /// left for the count label.
        /// </summary>
        static void dGV_fit(Control pan, DataGridView d)
        {
            d.Width = pan.Width - 10;
            // A collapsed half reports no height, so the grid falls back to 150 pixels; otherwise
            // a 400-pixel-high, 600-pixel-wide half gives a 365 by 590 grid.
            if (pan.Height <= 0) { d.Height = 150; return; }
            d.Height = pan.Height - 35;
        }

        /// <summary>
        /// Sizes the rows of every grid under p that sets AutoSizeRowsMode AllCells, as .NET does:
        /// a row grows to each cell as its value is set (Mono sets them after RowsAdded), and all
        /// rows are refitted when a column's width changes (as a hidden grid is shown, or the window
        /// resized). Mono applies AllCells to no row added after it is set, and its preferred height
        /// counts neither the lines that wrapping adds nor the 4 pixels its cells keep around the
        /// text, so two rows of long names cut to one line can read the same.
        /// </summary>
        static void rows_fit_hook(Control p)
        {
            // Recurses into every child, so grids nested in panels and split containers are found
            // too.
            foreach (Control c in p.Controls)
            {
                DataGridView d = c as DataGridView;
                // Only grids already set to AllCells are hooked; a grid switched to AllCells after
                // the constructor gets no handlers.
                if (d != null && d.AutoSizeRowsMode == DataGridViewAutoSizeRowsMode.AllCells)
                {
                    // d is declared inside the loop, so each handler closes over its own grid.
                    d.CellValueChanged += (s, e) =>
                    {
                        // Not the extra cells of rows given more values than columns.
                        if (e.RowIndex < 0 || e.ColumnIndex >= d.Columns.Count) return;
                        DataGridViewRow r = d.Rows[e.RowIndex];
                        // Only grows the row: a shorter new value keeps the taller height until a
                        // column width change refits every row.
                        r.Height = Math.Max(r.Height, cell_height(r.Cells[e.ColumnIndex]));
                    };
                    d.ColumnWidthChanged += (s, e) =>
                    {
                        foreach (DataGridViewRow r in d.Rows)
                        {
                            int h = 0;
                            foreach (DataGridViewColumn k in d.Columns) h = Math.Max(h, cell_height(r.Cells[k.Index]));
                            // Recomputed from scratch, so rows can shrink here; hidden columns
                            // count 0 through cell_height.
                            r.Height = h;
                        }
                    };
                }
                rows_fit_hook(c);
            }
        }

        /// <summary>
        /// The height of a row that shows all the lines of the cell, measured as Mono draws it:
        /// wrapped to about 5 pixels less than its column's width (6 here, to be safe), 4 pixels
        /// inside the row; 0 for a hidden column.
        /// </summary>
        static int cell_height(DataGridViewCell c)
        {
            // A hidden column must not make the row taller.
            if (!c.OwningColumn.Visible) return 0;
            // Height 0 in the size leaves the height unbounded, so only the width limits wrapping;
            // WrapMode NotSet or False measures a single line. For a 100-pixel column the text
            // wraps at 94 pixels, and a line measured 15 pixels high gives a 23-pixel row.
            return TextRenderer.MeasureText(Convert.ToString(c.FormattedValue), c.InheritedStyle.Font,
                new System.Drawing.Size(c.OwningColumn.Width - 6, 0), TextFormatFlags.NoPadding |
                (c.InheritedStyle.WrapMode == DataGridViewTriState.True ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine)).Height + 8;
        }

        // ***************ФТГ PFTG*********************************************************************************

        private void PFTG_panel_find_Resize(object sender, EventArgs e)
        {
            // Keeps a 10-pixel margin as the search panel resizes.
            PFTG_gB.Width = PFTG_panel_find.Width - 10;
        }

        private void PFTG_SC_panel_drug_Resize(object sender, EventArgs e)
        {
            dGV_fit(PFTG_SC_panel_drug, PFTG_dGV_drug);
        }

        private void PFTG_tB_TextChanged(object sender, EventArgs e)
        {
            // Typing a new name hides the previous results, so the grid never sits beside a
            // different query.
            PFTG_SC1.Panel2Collapsed = true;
        }

        /// <summary>
        /// Drugs of the double-clicked pharmacotherapeutic group; letter groups do nothing.
        /// </summary>
        private void PFTG_tV_DoubleClick(object sender, EventArgs e)
        {
            if (PFTG_tV.SelectedNode == null) return;
            // Every node of PFTG_tV, the root included, gets an FTG tag from
            // TSMI_Find_Drug_byFTG_Click, so the cast holds.
            FTG ftg = (FTG)PFTG_tV.SelectedNode.Tag;
            if (ftg.ID == -1) return;
            Cursor.Current = Cursors.WaitCursor;
            List<Atx.IdRZDN> lid;
            // On a read failure the grid keeps its previous rows.
            try { lid = Atx_Get_FTG_PIdRZDN_byID(ftg.ID, use_PLD); }
            catch { MessageBox.Show(@"Ошибка чтения из базы данных. ФТГ."); return; }
            PFTG_fill(lid);
        }

        private void PFTG_but_Click(object sender, EventArgs e)
        {
            if (tB_empty(PFTG_tB_name, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            List<Atx.IdRZDN> lid;
            try { lid = Atx_Get_FTG_PIdRZDN_byPartName(PFTG_tB_name.Text); }
            catch { MessageBox.Show(@"Ошибка чтения из базы данных. ФТГ."); return; }
            PFTG_fill(lid);
        }

        /// <summary>
        /// Fills PFTG_dGV_drug and pidn/namen/numbn/daten/zipn as the PATC drug grid does; no
        /// drugs collapses the result half.
        /// </summary>
        void PFTG_fill(List<Atx.IdRZDN> lid)
        {
            // An empty result only collapses the half, with no message, unlike AV_find and
            // type_find.
            if (lid == null || lid.Count == 0)
            {
                PFTG_SC1.Panel2Collapsed = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            PFTG_SC1.Panel2Collapsed = false;
            PFTG_SC_panel_drug.Visible = true;
            // New arrays on each call so their length matches the rows added below;
            // PFTG_dGV_drug_DoubleClick indexes them by row.
            pidn = new int[lid.Count];
            namen = new string[lid.Count];
            numbn = new string[lid.Count];
            daten = new string[lid.Count];
            zipn = new string[lid.Count];
            var rowsd = PFTG_dGV_drug.Rows;
            rowsd.Clear();
            for (int i = 0; i < lid.Count; i++)
            {
                pidn[i] = lid[i].Id;
                namen[i] = lid[i].RName;
                numbn[i] = lid[i].NUMBER;
                daten[i] = lid[i].DATE;
                zipn[i] = lid[i].zip;
                string s4;
                // One database call per row for the company name; a failing row shows a message
                // and gets an empty company cell, so several failures show several messages.
                try { s4 = Sho.fun.html_to_str(Sho.fun.Comp_Get_CName_byPrId(constring, lid[i].Id)); }
                catch { MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp."); s4 = ""; }
                // Columns: number from 1, name, pack, "number date" of registration, company.
                rowsd.Add(new string[] { i + 1 + "", Sho.fun.html_to_str(lid[i].RName), Sho.fun.html_to_str(lid[i].zip), lid[i].NUMBER + @" " + lid[i].DATE, s4 });
            }
            PFTG_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            Cursor.Current = Cursors.Default;
        }

        private void PFTG_dGV_drug_DoubleClick(object sender, EventArgs e)
        {
            if (PFTG_dGV_drug.SelectedRows.Count == 0) return;
            int i = PFTG_dGV_drug.SelectedRows[0].Index;
            // SelectedRows[0].Index is the grid row, which equals the array index because the rows
            // were cleared and added in list order.
            Sho.fun.show_drug(constring, pidn[i], namen[i], zipn[i]);
        }

        // ***************МНН panel_MNN и русские названия panel_AVrus*******************************************

        /// <summary>
        /// Opens the substance document of a tree leaf; the root and letter groups do nothing.
        /// </summary>
        void AV_tV_open(TreeView tv)
        {
            if (tv.SelectedNode == null) return;
            Tag_AV tag = (Tag_AV)tv.SelectedNode.Tag;
            // The root and letter groups carry FLG false from alf_tree_AV.
            if (!tag.FLG) return;
            // Argument order is id, English name, Russian name, the same as in AV_dGV_open.
            Sho.fun.show_mol_by_docid(constring, tag.ID, tag.ENAME, tag.RNAME);
        }

        /// <summary>
        /// Name search over ArticleID=1 documents; fills the 3-column grid (№, rus, eng) and
        /// molid/mol_rusname/mol_engname.
        /// </summary>
        void AV_find(TextBox tb, SplitContainer sc1, DataGridView dgv, Label lab, bool rus, string found, string none)
        {
            if (tB_empty(tb, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            List<Mol.IdRE> list;
            // rus picks the Russian-name query; both calls get true as their second argument.
            try { list = rus ? Mol_Get_DIdRE_byRusName(tb.Text, true) : Mol_Get_DIdRE_byName(tb.Text, true); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); return; }
            // Unlike PFTG_fill, no match shows a message before collapsing.
            if (list == null || list.Count == 0)
            {
                MessageBox.Show(none + " не найдены. Измените параметры запроса.");
                sc1.Panel2Collapsed = true;
            }
            else
            {
                sc1.Panel2Collapsed = false;
                lab.Text = found + list.Count;
                molid = new int[list.Count];
                mol_rusname = new string[list.Count];
                mol_engname = new string[list.Count];
                DataGridViewRowCollection rows = dgv.Rows;
                rows.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    molid[i] = list[i].Id;
                    mol_rusname[i] = list[i].RName;
                    mol_engname[i] = list[i].EName;
                    // molid, mol_rusname and mol_engname get element i for row i, which
                    // AV_dGV_open depends on.
                    rows.Add(new string[] { (i + 1).ToString(), Sho.fun.html_to_str(mol_rusname[i]), Sho.fun.html_to_str(mol_engname[i]) });
                }
            }
            Cursor.Current = Cursors.Default;
        }

        void AV_dGV_open(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count == 0) return;
            int i = dgv.SelectedRows[0].Index;
            // The arrays keep the raw names; html_to_str was applied only to the grid text.
            Sho.fun.show_mol_by_docid(constring, molid[i], mol_engname[i], mol_rusname[i]);
        }

        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            // Sizes the MNN grid whenever the lower half of panel_MNN_SC1 changes size.
            dGV_fit(panel_MNN_SC1.Panel2, panel_MNN_dGV_MNN);
        }

        private void panel_MNN_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a tree node hides the search results of the same screen.
            panel_MNN_SC1.Panel2Collapsed = true;
        }

        private void panel_MNN_tV_DoubleClick(object sender, EventArgs e)
        {
            AV_tV_open(panel_MNN_tV);
        }

        private void panel_MNN_but_find_Click(object sender, EventArgs e)
        {
            AV_find(panel_MNN_tB_name, panel_MNN_SC1, panel_MNN_dGV_MNN, panel_MNN_lab_count_AV, false, "Найдено МНН: ", "МНН");
        }

        private void panel_MNN_tB_name_TextChanged(object sender, EventArgs e)
        {
            panel_MNN_SC1.Panel2Collapsed = true;
        }

        private void panel_MNN_dGV_MNN_DoubleClick(object sender, EventArgs e)
        {
            AV_dGV_open(panel_MNN_dGV_MNN);
        }

        private void panel_AVrus_SC1_Panel2_Resize(object sender, EventArgs e)
        {
            dGV_fit(panel_AVrus_SC1.Panel2, panel_AVrus_dGV);
        }

        private void panel_AVrus_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            panel_AVrus_SC1.Panel2Collapsed = true;
        }

        private void panel_AVrus_tV_DoubleClick(object sender, EventArgs e)
        {
            AV_tV_open(panel_AVrus_tV);
        }

        private void panel_AVrus_but_find_Click(object sender, EventArgs e)
        {
            AV_find(panel_AVrus_tB_name, panel_AVrus_SC1, panel_AVrus_dGV, panel_AVrus_lab_count_AV, true, "Найдено активных веществ: ", "Активные вещества");
        }

        private void panel_AVrus_tB_name_TextChanged(object sender, EventArgs e)
        {
            panel_AVrus_SC1.Panel2Collapsed = true;
        }

        private void panel_AVrus_dGV_DoubleClick(object sender, EventArgs e)
        {
            AV_dGV_open(panel_AVrus_dGV);
        }

        // ***************Субстанции, аллергены, диагностикумы, питательные среды, БАД***************************

        /// <summary>
        /// Opens the product of a tree leaf (show_bad for БАД, show_drug otherwise); the root and
        /// letter groups do nothing.
        /// </summary>
        void prod_tV_open(TreeView tv, bool bad)
        {
            if (tv.SelectedNode == null) return;
            Tagg tag = (Tagg)tv.SelectedNode.Tag;
            if (!tag.FLG) return;
            // БАД are opened by id alone; the other types also pass name and pack to show_drug.
            if (bad) Sho.fun.show_bad(constring, tag.ID);
            else Sho.fun.show_drug(constring, tag.ID, tag.NAME, tag.ZIP);
        }

        /// <summary>
        /// Name search of one product type; fills the 5-column grid as PAD does, with pid1,
        /// name1, date1, numb1 and zip1 parallel to the rows.
        /// </summary>
        void type_find(string type, TextBox tb, SplitContainer sc1, DataGridView dgv, Label lab, string none)
        {
            if (tB_empty(tb, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            List<INDNZPC> list;
            // type is a ProductTypeCode such as "SUBS" or "ALRG", sent as a parameter.
            try { list = All_Get_alf_type_byName(type, tb.Text); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Product."); return; }
            // All_Get_alf_type_byName can return an empty list even after a non-zero count, so
            // both cases are checked.
            if (list == null || list.Count == 0)
            {
                MessageBox.Show(none + " не найдены. Измените параметры запроса.");
                sc1.Panel2Collapsed = true;
            }
            else
            {
                sc1.Panel2Collapsed = false;
                lab.Text = "Найдено препаратов: " + list.Count;
                pid1 = new int[list.Count];
                name1 = new string[list.Count];
                date1 = new string[list.Count];
                numb1 = new string[list.Count];
                zip1 = new string[list.Count];
                DataGridViewRowCollection rows = dgv.Rows;
                rows.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // pid1, name1, date1, numb1 and zip1 are replaced on each search;
                    // type_dGV_open reads pid1, name1 and zip1 by row.
                    pid1[i] = list[i].ID; name1[i] = list[i].NAME; date1[i] = list[i].DAT;
                    numb1[i] = list[i].NUMB; zip1[i] = list[i].ZIP;
                    rows.Add(new string[] { (i + 1).ToString(), Sho.fun.html_to_str(name1[i]), Sho.fun.html_to_str(zip1[i]),
                        numb1[i] + " " + date1[i], Sho.fun.html_to_str(list[i].COMP) });
                }
            }
            Cursor.Current = Cursors.Default;
        }

        void type_dGV_open(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count == 0) return;
            int i = dgv.SelectedRows[0].Index;
            // The raw name and pack go to show_drug, not the tag-stripped grid text.
            Sho.fun.show_drug(constring, pid1[i], name1[i], zip1[i]);
        }

        /// <summary>
        /// Each product-type screen wires the same events: resize fits its grid, tree selection and
        /// typing collapse the results, and double-clicks open a tree leaf or a grid row.
        /// </summary>
        private void panel_Subs_SC1_Panel2_Resize(object sender, EventArgs e) { dGV_fit(panel_Subs_SC1.Panel2, panel_Subs_DGV); }
        private void panel_Subs_tV_AfterSelect(object sender, TreeViewEventArgs e) { panel_Subs_SC1.Panel2Collapsed = true; }
        private void panel_Subs_tV_DoubleClick(object sender, EventArgs e) { prod_tV_open(panel_Subs_tV, false); }
        private void panel_Subs_tB_name_TextChanged(object sender, EventArgs e) { panel_Subs_SC1.Panel2Collapsed = true; }
        private void panel_Subs_DGV_DoubleClick(object sender, EventArgs e) { type_dGV_open(panel_Subs_DGV); }
        private void panel_Subs_but_find_Click(object sender, EventArgs e)
        {
            type_find("SUBS", panel_Subs_tB_name, panel_Subs_SC1, panel_Subs_DGV, panel_Subs_lab_count, "Субстанции");
        }

        private void panel_Alrg_SC1_Panel2_Resize(object sender, EventArgs e) { dGV_fit(panel_Alrg_SC1.Panel2, panel_Alrg_DGV); }
        private void panel_Alrg_tV_AfterSelect(object sender, TreeViewEventArgs e) { panel_Alrg_SC1.Panel2Collapsed = true; }
        private void panel_Alrg_tV_DoubleClick(object sender, EventArgs e) { prod_tV_open(panel_Alrg_tV, false); }
        private void panel_Alrg_tB_name_TextChanged(object sender, EventArgs e) { panel_Alrg_SC1.Panel2Collapsed = true; }
        private void panel_Alrg_DGV_DoubleClick(object sender, EventArgs e) { type_dGV_open(panel_Alrg_DGV); }
        private void panel_Alrg_but_Click(object sender, EventArgs e)
        {
            type_find("ALRG", panel_Alrg_tB_name, panel_Alrg_SC1, panel_Alrg_DGV, panel_Alrg_lab_count, "Аллергены");
        }

        private void panel_Diag_SC1_Panel2_Resize(object sender, EventArgs e) { dGV_fit(panel_Diag_SC1.Panel2, panel_Diag_DGV); }
        private void panel_Diag_tV_AfterSelect(object sender, TreeViewEventArgs e) { panel_Diag_SC1.Panel2Collapsed = true; }
        private void panel_Diag_tV_DoubleClick(object sender, EventArgs e) { prod_tV_open(panel_Diag_tV, false); }
        private void panel_Diag_tB_name_TextChanged(object sender, EventArgs e) { panel_Diag_SC1.Panel2Collapsed = true; }
        private void panel_Diag_DGV_DoubleClick(object sender, EventArgs e) { type_dGV_open(panel_Diag_DGV); }
        private void panel_Diag_but_Click(object sender, EventArgs e)
        {
            type_find("DIAG", panel_Diag_tB_name, panel_Diag_SC1, panel_Diag_DGV, panel_Diag_lab_count, "Диагностикумы");
        }

        private void panel_Sred_SC1_Panel2_Resize(object sender, EventArgs e) { dGV_fit(panel_Sred_SC1.Panel2, panel_Sred_DGV); }
        private void panel_Sred_tV_AfterSelect(object sender, TreeViewEventArgs e) { panel_Sred_SC1.Panel2Collapsed = true; }
        private void panel_Sred_tV_DoubleClick(object sender, EventArgs e) { prod_tV_open(panel_Sred_tV, false); }
        private void panel_Sred_tB_TextChanged(object sender, EventArgs e) { panel_Sred_SC1.Panel2Collapsed = true; }
        private void panel_Sred_DGV_DoubleClick(object sender, EventArgs e) { type_dGV_open(panel_Sred_DGV); }
        private void panel_Sred_but_Click(object sender, EventArgs e)
        {
            type_find("SRED", panel_Sred_tB_name, panel_Sred_SC1, panel_Sred_DGV, panel_Sred_lab_count, "Питательные среды");
        }

        /// <summary>
        /// The БАД tree opens its leaves through show_bad (prod_tV_open with bad true).
        /// </summary>
        private void panel_Bad_tV_AfterSelect(object sender, TreeViewEventArgs e) { panel_Bad_SC1.Panel2Collapsed = true; }
        private void panel_Bad_tV_DoubleClick(object sender, EventArgs e) { prod_tV_open(panel_Bad_tV, true); }
        private void panel_Bad_tB_name_TextChanged(object sender, EventArgs e) { panel_Bad_SC1.Panel2Collapsed = true; }

        // ***************Данные***********************************************************************************

        /// <summary>
        /// DocumentID, RusName, EngName of the ArticleID=1 documents of the molecules in the
        /// products selected by prod (a "select ProductID ..." taking @code); null when none.
        /// </summary>
        List<Mol.DRE> Mol_Get_DRE(string prod, object code)
        {
            // The chain runs product, item, active ingredient, molecule name, molecule, document;
            // prod is pasted in as SQL text and must select one column of ProductIDs, with any
            // value it needs taken from @code.
            string s = " from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN" +
                " (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN" +
                " (select ItemID from Product_Item where ProductID IN (" + prod + ")))))";
            using (SqlConnection cn = new SqlConnection(constring))
            {
                // The same command, with @code bound once, serves both the count and the list.
                SqlCommand cmd = new SqlCommand("select count(*)" + s, cn);
                cmd.Parameters.AddWithValue("@code", code);
                cn.Open();
                SqlDataReader rd = cmd.ExecuteReader();
                int count = 0;
                if (rd.Read()) count = int.Parse(String.Format("{0}", rd[0]));
                // Closed before the command runs again on the same connection.
                rd.Close();
                // Returning inside the using block still disposes the connection.
                if (count == 0) return null;
                List<Mol.DRE> l = new List<Mol.DRE>();
                // Same filter as the count, ordered by Russian name.
                cmd.CommandText = "select DocumentID,RusName,EngName" + s + " order by RusName";
                rd = cmd.ExecuteReader();
                while (rd.Read())
                    l.Add(new Mol.DRE(int.Parse(String.Format("{0}", rd[0])), String.Format("{0}", rd[1]), String.Format("{0}", rd[2])));
                rd.Close();
                return l;
            }
        }

        public List<Mol.DRE> Mol_Get_DRE_byCode(string code)
        {
            // Exact ATC code; null becomes "", which matches only an empty code.
            return Mol_Get_DRE("select ProductID from Product_ATC where ATCCode=@code", code ?? "");
        }

        public List<Mol.DRE> Mol_Get_DRE_byPartCode(string code)
        {
            // Prefix match: "A02" finds products under A02BC01 and every other A02 code; a null or
            // empty code matches every ATC code.
            return Mol_Get_DRE("select ProductID from Product_ATC where ATCCode like @code + '%'", code ?? "");
        }

        public List<Mol.DRE> Mol_Get_DRE_byICDCode(string code)
        {
            // Products described by a document whose nozology code equals code.
            return Mol_Get_DRE("select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode=@code)", code ?? "");
        }

        public List<Mol.DRE> Mol_Get_DRE_byPartICDCode(string code)
        {
            return Mol_Get_DRE("select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode like @code + '%')", code ?? "");
        }

        public List<Mol.DRE> Mol_Get_DRE_byCFGID(int id)
        {
            // id is passed as an int, so the parameter is typed int rather than string.
            return Mol_Get_DRE("select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID=@code)", id);
        }

        public List<Mol.DRE> Mol_Get_DRE_byPartKFUCode(string code)
        {
            // Goes through ClinicoPhPointers by code prefix, like Mol_Get_DRE_byPartCode does for
            // ATC.
            return Mol_Get_DRE("select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%'))", code ?? "");
        }

        /// <summary>
        /// Count, then "select cols from src order by ord" with @name; col[k] is the column index
        /// of id, name, date, number, zip and composition (-1: empty). Null when nothing matches.
        /// </summary>
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC(string cols, string src, string ord, int[] col, string name)
        {
            using (SqlConnection cn = new SqlConnection(constring))
            {
                // src is the text after "from", where clause included, and is used by both queries
                // so the count and the rows agree.
                SqlCommand cmd = new SqlCommand("select count(*) from " + src, cn);
                cmd.Parameters.AddWithValue("@name", name ?? "");
                cn.Open();
                SqlDataReader rd = cmd.ExecuteReader();
                int count = 0;
                if (rd.Read()) count = int.Parse(String.Format("{0}", rd[0]));
                rd.Close();
                if (count == 0) return null;
                List<Product.IdRDNZC> l = new List<Product.IdRDNZC>();
                // ord is pasted after "order by".
                cmd.CommandText = "select " + cols + " from " + src + " order by " + ord;
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string[] v = new string[6];
                    // For col {0, 1, -1, 2, 3, -1} (БАД) a row becomes id, product, "", num_reg,
                    // company1, "".
                    for (int k = 0; k < 6; k++) v[k] = col[k] < 0 ? "" : String.Format("{0}", rd[col[k]]);
                    // v[0] is parsed as the integer id, so col[0] has to point at an integer
                    // column.
                    l.Add(new Product.IdRDNZC(int.Parse(v[0]), v[1], v[2], v[3], v[4], v[5]));
                }
                rd.Close();
                return l;
            }
        }

        /// <summary>
        /// Drugs (DRUG, GOME) whose Russian or English name starts with (po) or contains name.
        /// </summary>
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byName(string name, bool po)
        {
            // po true gives a prefix match, false a substring match: for "асп" the pattern is
            // "асп%" or "%асп%", tried on both names.
            string like = po ? "@name + '%'" : "'%' + @name + '%'";
            return Pr_Get_PIdRDNZC("ProductID,RusName,RegistrationDate,RegistrationNumber,ZipInfo,Composition",
                "Product where (ProductTypeCode='DRUG' or ProductTypeCode='GOME') and (RusName like " + like + " or EngName like " + like + ")",
                "RusName,ZipInfo", new int[] { 0, 1, 2, 3, 4, 5 }, name);
        }

        /// <summary>
        /// Products with a new description (as All_Get_alf_drug_new) whose name starts with name.
        /// </summary>
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_NewDrug_byName(string name)
        {
            // Prefix match on either name, limited to products linked to a document with
            // NewForCurrentEdition=1.
            return Pr_Get_PIdRDNZC("ProductID,RusName,RegistrationDate,RegistrationNumber,ZipInfo,Composition",
                "Product where (RusName like @name + '%' or EngName like @name + '%') and ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document where NewForCurrentEdition=1))",
                "RusName,ZipInfo", new int[] { 0, 1, 2, 3, 4, 5 }, name);
        }

        /// <summary>
        /// БАД whose product text contains name: PrId = cr_BAD.id, NUMBER = num_reg, ZIP = company1.
        /// </summary>
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameBAD(string name)
        {
            // Substring match on the product column only; date and composition stay "".
            return Pr_Get_PIdRDNZC("id,product,num_reg,company1", "cr_BAD where product like '%' + @name + '%'", "product",
                new int[] { 0, 1, -1, 2, 3, -1 }, name);
        }

        /// <summary>
        /// Medical devices whose field contains name: PrId = med_product.id, NUMBER = num_reg,
        /// DATE = date_reg, ZIP = company.
        /// </summary>
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_MI(string field, string name)
        {
            // field is pasted into the SQL as a column name; the three wrappers below pass
            // med_prod, company and num_reg.
            return Pr_Get_PIdRDNZC("id,med_prod,date_reg,num_reg,company", "med_product where " + field + " like '%' + @name + '%'", "med_prod",
                new int[] { 0, 1, 2, 3, 4, -1 }, name);
        }

        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMI(string name) { return Pr_Get_PIdRDNZC_MI("med_prod", name); }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMIComp(string name) { return Pr_Get_PIdRDNZC_MI("company", name); }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMIReg(string name) { return Pr_Get_PIdRDNZC_MI("num_reg", name); }

        /// <summary>
        /// Products of one ProductTypeCode whose Russian or English name starts with name, in the
        /// shape of All_Get_alf_subs (main company and country in COMP).
        /// </summary>
        public List<INDNZPC> All_Get_alf_type_byName(string type, string name)
        {
            // Stays 0 when the count query returns no row, which then leads to null.
            int COb = 0;
            String s_id, s_name, s_ch;
            using SqlConnection cn = new SqlConnection(constring);
            // Prefix match on the Russian or English name within one product type.
            String s_SQL = "select count(*) from Product where ProductTypeCode=@type and (RusName like @name + '%' or EngName like @name + '%')";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cmd.Parameters.AddWithValue("@type", type ?? "");
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            // null rather than an empty list when nothing matches.
            if (COb == 0) { cn.Close(); return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            // Only the main company (ItsMainCompany = 1) joined to its company and country is
            // listed, as "Company (Country)"; a product counted above without such rows drops out,
            // so the list can be empty, and a product with two main companies appears twice.
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' " +
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode=@type) " +
                "and (Product.RusName like @name + '%' or Product.EngName like @name + '%') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                // The key is the first letter in upper case, e.g. "аспирин" gives "А"; a
                // one-character name is kept as it is and an empty name gives "".
                s_ch = s_name.Length > 1 ? s_name.Remove(1).ToUpper() : s_name;
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, String.Format("{0}", dr[2]), String.Format("{0}", dr[3]), String.Format("{0}", dr[4]), s_ch, String.Format("{0}", dr[5])));
            }
            dr.Close();
            cn.Close();
            return ls;
        }
    }
}
