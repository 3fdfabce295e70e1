/*
 * Runs the screens where a patient's prescriptions, allergy anamnesis and comorbidities are built
 * up, and the check screens that compare them. Drugs, substances and diseases are picked from a
 * tree or a search grid and passed to an add method, which skips duplicates, reads the related
 * database data and appends to a backing list and a list box together. Removal uses the list box's
 * selected index on every backing list, so each list must stay index-aligned with its list box.
 * Trees and saved lists are read lazily the first time a screen opens. The check screens copy the
 * list boxes when they open and fill their result grids only when the check button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviVel.All;

namespace ZalviVel
{
    /// <summary>
    /// Сервисы: the three patient lists (prescriptions, allergy anamnesis, comorbidities) and the
    /// duplication and cross-allergy checks; the interaction and comorbidity checks are
    /// tSB_p181_Click and tSB_pHD_Click.
    /// </summary>
    public partial class Form_main
    {
        // The allergy anamnesis: each entry with its molecules and their substance classes.
        List<Health.Allergy_Prod> Pers_List_Allergy = new List<Health.Allergy_Prod>();
        // Rows of the search grids, by grid row; p16_rows_typ and p16_typ: 0 drugs, 1 substances
        // (also the ind of the saved anamnesis list in Tabl_Login_Anamnez).
        List<Tagg> p17_rows = new List<Tagg>(), p16_rows = new List<Tagg>();
        /// <summary>
        /// Rows of the comorbidity search grid, by grid row; each successful search replaces them.
        /// </summary>
        List<Health.INP> PFLSN_rows = new List<Health.INP>();
        /// <summary>
        /// p16_typ stays -1 while no tree of either kind has been built successfully, so the next
        /// opening of the anamnesis screen retries the build.
        /// </summary>
        int p16_rows_typ, p16_typ = -1;
        /// <summary>
        /// Each is set only after its tree was built successfully, so a failed read is retried at
        /// the next opening of the screen.
        /// </summary>
        bool flg_p17, flg_PFLSN;
        // Whether the saved list has been read in this run: the anamnesis by kind, the comorbidities.
        bool[] p16_saved_read = new bool[2];
        bool PFLSN_saved_read;

        /// <summary>
        /// Sets a splitter only where the container accepts it (SplitterDistance throws outside
        /// its min sizes).
        /// </summary>
        static void split_at(SplitContainer sc, int d)
        {
            // A horizontal splitter divides top from bottom, so it moves along the height.
            // Example: Height 400, both min sizes 25 and SplitterWidth 4 give accepted distances
            // 25 to 371.
            int len = sc.Orientation == Orientation.Horizontal ? sc.Height : sc.Width;
            // A distance outside that range leaves the splitter where it was, with no error.
            if (d >= sc.Panel1MinSize && d <= len - sc.Panel2MinSize - sc.SplitterWidth) sc.SplitterDistance = d;
        }

        /// <summary>
        /// Drug tree for the services: DRUG products only, grouped like the PAD tree.
        /// </summary>
        bool drug_tree(TreeView tv)
        {
            List<INDNZPC> ls;
            // Any failure of the read shows a message and returns false, so the caller's built
            // flag stays unset.
            try { ls = All_Get_alf_drug_forService(); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель препаратов."); return false; }
            // An empty index counts as a failure too, and the tree is left untouched.
            if (ls == null || ls.Count == 0) { MessageBox.Show("Не заполнен Алфавитный указатель препаратов"); return false; }
            L_str_fill(true, true);
            alf_tree_prod(tv, "Алфавитный указатель препаратов", ls);
            return true;
        }

        /// <summary>
        /// Drug search by the start of the Russian or English name: fills a 5-column grid like
        /// PAD_SC_dGV (or, for a 2-column grid, №/name) and returns its rows, or null.
        /// </summary>
        List<Tagg> drug_find(string name, DataGridView dgv)
        {
            List<INDNZPC> list;
            // On a read error or no match the grid is not cleared. The caller hides it instead,
            // and its previous row list stays as it was.
            try { list = All_Get_alf_drug_byName(name); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Product."); return null; }
            if (list == null || list.Count == 0) { MessageBox.Show("Препараты не найдены. Измените параметры запроса."); return null; }
            List<Tagg> rows = new List<Tagg>();
            // The grid is cleared only once there are results to put in it.
            dgv.Rows.Clear();
            for (int t1 = 0; t1 < list.Count; t1++)
            {
                INDNZPC a = list[t1];
                // Each Tagg goes in at the same index as its grid row, which the double-click
                // handlers rely on when they map SelectedRows[0].Index back to this list.
                rows.Add(new Tagg(true, a.NAME, a.ID, a.DAT, a.NUMB, a.ZIP));
                // A 5-column grid gets №, name, ZIP, NUMB with DAT, and COMP. Any other grid gets
                // № and name with ZIP in one cell. The third match is numbered "3".
                if (dgv.ColumnCount == 5)
                    dgv.Rows.Add((t1 + 1).ToString(), Sho.fun.html_to_str(a.NAME), Sho.fun.html_to_str(a.ZIP), a.NUMB + " " + a.DAT, Sho.fun.html_to_str(a.COMP));
                else dgv.Rows.Add((t1 + 1).ToString(), Sho.fun.html_to_str(a.NAME) + "  " + Sho.fun.html_to_str(a.ZIP));
            }
            return rows;
        }

        // ***************ЛИСТ НАЗНАЧЕНИЙ panel17****************************************************************************
        private void назначенийToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Other screens are closed first, so only this panel fills the form.
            panels_close();
            panel17.Dock = DockStyle.Fill;
            panel17.Visible = true;
            // Search results from an earlier visit are hidden every time the screen opens.
            p17_SC2.Panel1Collapsed = true;
            statusStripOld.Items[tSSLab_FLN.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_In_List.Visible = true; tSB_Out_List.Visible = true;
            txtspl();
            // The tree is built once. Because the flag takes drug_tree's result, a failed build is
            // tried again at the next opening.
            if (flg_p17) return;
            Cursor.Current = Cursors.WaitCursor;
            flg_p17 = drug_tree(p17_tV_Drug);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Puts a drug into the prescription list: the list box, Pers_List_GDDB (molecules with
        /// their drug-interaction classes for the drug's route) and Pers_List_Health_GDDB (the
        /// same molecules with their health-issue classes). The three stay index-aligned. A drug
        /// already in the list is not added again.
        /// </summary>
        void p17_add(Tagg t)
        {
            // Tags with FLG false, a null tag and a product ID already in the list are ignored.
            if (t == null || !t.FLG || Pers_List_GDDB.Exists(g => g.PROD.ID == t.ID)) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The route is read first because both class lookups below are made for that
                // route.
                int route = GDDB.getGDDBRoute(constring, t.ID);
                List<GDDB.GMMOL> mol = GDDB.getGDDBMol(constring, t.ID);
                GDDB.Tagg pr = new GDDB.Tagg(true, t.NAME, t.ID, t.DAT, t.NUMB, t.ZIP, route);
                // All database reads happen before the first Add, so a failing read leaves the
                // three lists unchanged and still aligned.
                GDDB g1 = new GDDB(pr, GDDB.getGDDBClass(constring, mol, route));
                GDDB g2 = new GDDB(pr, GDDB.getGDDBHEALTHClass(constring, mol, route));
                Pers_List_GDDB.Add(g1);
                Pers_List_Health_GDDB.Add(g2);
                p17_lB_List.Items.Add(Sho.fun.html_to_str(t.NAME) + "  " + Sho.fun.html_to_str(t.ZIP));
            }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица GDDB."); }
            txtspl();
            Cursor.Current = Cursors.Default;
        }

        void p17_del()
        {
            // One list-box index removes the same position from both backing lists, which relies
            // on p17_add having kept them aligned. With no selection (-1) nothing happens.
            int i = p17_lB_List.SelectedIndex;
            if (i < 0) return;
            p17_lB_List.Items.RemoveAt(i);
            Pers_List_GDDB.RemoveAt(i);
            Pers_List_Health_GDDB.RemoveAt(i);
            txtspl();
        }

        private void p17_tV_Drug_DoubleClick(object sender, EventArgs e)
        {
            if (p17_tV_Drug.SelectedNode == null) return;
            // A Tag that is not a Tagg becomes null, which p17_add ignores.
            p17_add(p17_tV_Drug.SelectedNode.Tag as Tagg);
        }

        private void p17_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
            if (p17_SC_dGV.SelectedRows.Count == 0) return;
            // The row index points into p17_rows, which holds the rows of the last search that
            // found something.
            p17_add(p17_rows[p17_SC_dGV.SelectedRows[0].Index]);
        }

        private void tSB_In_List_Click(object sender, EventArgs e)
        {
            // The search grid when it has the focus, otherwise the tree's selected drug.
            if (p17_SC_dGV.ContainsFocus && p17_SC_dGV.SelectedRows.Count > 0) p17_SC_dGV_DoubleClick(sender, e);
            else p17_tV_Drug_DoubleClick(sender, e);
        }

        private void tSB_Out_List_Click(object sender, EventArgs e) { p17_del(); }

        private void p17_lB_List_DoubleClick(object sender, EventArgs e) { p17_del(); }

        private void p17_but_Click(object sender, EventArgs e)
        {
            // Nothing is searched when tB_empty returns true for the name box.
            if (tB_empty(p17_tB_name, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            List<Tagg> rows = drug_find(p17_tB_name.Text, p17_SC_dGV);
            // Null means a read error or no match. The results panel is hidden and p17_rows keeps
            // the previous results.
            if (rows == null)
            {
                p17_SC_panel_drug.Visible = false;
                p17_SC2.Panel1Collapsed = true;
            }
            else
            {
                p17_rows = rows;
                p17_SC_lab_count.Text = "Найдено препаратов: " + rows.Count.ToString();
                p17_SC_panel_drug.Visible = true;
                p17_SC2.Panel1Collapsed = false;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Editing the search text hides results that no longer match it.
        /// </summary>
        private void p17_tB_name_TextChanged(object sender, EventArgs e) { p17_SC2.Panel1Collapsed = true; }

        private void p17_tV_Drug_AfterSelect_1(object sender, TreeViewEventArgs e) { p17_SC2.Panel1Collapsed = true; }

        private void p17_panel_find_Resize(object sender, EventArgs e)
        {
            // The group box is kept 10 pixels narrower than its panel.
            p17_gB.Width = p17_panel_find.Width - 10;
        }

        private void p17_SC_panel_drug_Resize(object sender, EventArgs e)
        {
            dGV_fit(p17_SC_panel_drug, p17_SC_dGV);
        }

        // ***************АЛЛЕРГОЛОГИЧЕСКИЙ АНАМНЕЗ panel16*****************************************************************
        private void аллергологическогоАнамнезаПациентаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel16.Dock = DockStyle.Fill;
            panel16.Visible = true;
            p16_SC2.Panel1Collapsed = true;
            statusStripOld.Items[tSSLab_FLAA.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_In_ListAllergy.Visible = true; tSB_Out_ListAllergy.Visible = true;
            // The first radio button selects kind 0 (drugs). Otherwise the kind is 1 (active
            // substances).
            int typ = radioButton1.Checked ? 0 : 1;
            Cursor.Current = Cursors.WaitCursor;
            // The list saved for this login and kind is read once, when the screen first opens
            // with that kind; later openings keep what the user has made of the list.
            if (!p16_saved_read[typ])
            {
                // The flag is set before the read, so a failing read is not repeated during this
                // run.
                p16_saved_read[typ] = true;
                try
                {
                    // Entries go through p16_add, so duplicates are skipped. If an exception stops
                    // the loop, the entries added before it stay in the list.
                    foreach (Health.IdNa a in Health.IdNa.getIdNa(constring, Environment.UserName, typ)) p16_add(typ, a.ID, a.NAME);
                }
                catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Tabl_Login_Anamnez."); }
            }
            // The tree is rebuilt only when its kind differs from the last one built. After a
            // failed build p16_typ is -1, which forces a rebuild.
            if (p16_typ != typ) p16_tree(typ);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the p16 tree of the chosen kind: 0 the drug list, 1 the active substances (by
        /// Latin name, like the PAM tree).
        /// </summary>
        void p16_tree(int typ)
        {
            // p16_typ is reset before building, so a failure leaves it at -1 and the tree empty.
            p16_typ = -1;
            p16_tV_DMC.Nodes.Clear();
            p16_gB_List.Text = typ == 0 ? "Список препаратов" : "Список активных веществ";
            // The drug tree marks kind 0 only when drug_tree succeeds.
            if (typ == 0) { if (drug_tree(p16_tV_DMC)) p16_typ = 0; return; }
            List<IREP> ls;
            try { ls = All_Get_alf_AV(use_Pin, use_PLD); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель активных веществ."); return; }
            if (ls == null || ls.Count == 0) { MessageBox.Show("Не заполнен Алфавитный указатель активных веществ."); return; }
            L_str_fill(true, false);
            // Leaf nodes get a Tagg with FLG true, the Russian name as NAME and the English name
            // in the ZIP position. The last factory gives Tags with FLG false, which p16_add
            // ignores.
            alf_tree(p16_tV_DMC, "Алф. указ. активных веществ.", ls, r => r.PARENTCODE,
                r => new TreeNode(r.ENAME + " / " + r.RNAME) { Tag = new Tagg(true, r.RNAME, r.ID, "", "", r.ENAME) },
                i => new Tagg(false, "", i, "", "", ""));
            // The kind is recorded only after a successful build.
            p16_typ = 1;
        }

        /// <summary>
        /// Adds a drug (typ 0, ProductID) or an active substance (typ 1, MoleculeID) to the
        /// anamnesis with its GDDB molecules and each molecule's substance classes.
        /// </summary>
        void p16_add(int typ, int id, string name)
        {
            // Duplicates must match on both ID and name. For example, a drug with ID 5 and a
            // substance with ID 5 but different names are both kept.
            if (Pers_List_Allergy.Exists(a => a.ID == id && a.NAME == name)) return;
            List<Health.GDDBMol> gm;
            // For a drug, all molecules of the product are read. For a substance, only its own
            // molecule is read. If that molecule is not found, the entry is still added with no
            // classes and can then match nothing in the cross-allergy check.
            if (typ == 0) gm = Health.GDDBMol.getGDDBMol_byPrId(constring, id);
            else
            {
                gm = new List<Health.GDDBMol>();
                Health.GDDBMol m = Health.GDDBMol.getGDDBMol_byMolId(constring, id);
                if (m != null) gm.Add(m);
            }
            List<Health.MolClass> mc = new List<Health.MolClass>();
            // Every molecule's classes are read before the Add, so an exception here adds nothing.
            foreach (Health.GDDBMol m in gm) mc.Add(new Health.MolClass(m, Health.SubClass.getSubstanceClass(constring, m.ID)));
            Pers_List_Allergy.Add(new Health.Allergy_Prod(id, name, mc));
            // The list box item is added right after the list entry, which keeps p16_del's index
            // valid.
            p16_lB.Items.Add(Sho.fun.html_to_str(name));
        }

        void p16_add(int typ, Tagg t)
        {
            if (t == null || !t.FLG) return;
            Cursor.Current = Cursors.WaitCursor;
            // Database errors from the add are caught here. The saved-list reading calls the other
            // overload, so its errors are caught there instead.
            try { p16_add(typ, t.ID, t.NAME); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица SUBSTANCE_CLASS."); }
            Cursor.Current = Cursors.Default;
        }

        void p16_del()
        {
            // The list-box index removes the same position from Pers_List_Allergy.
            int i = p16_lB.SelectedIndex;
            if (i < 0) return;
            p16_lB.Items.RemoveAt(i);
            Pers_List_Allergy.RemoveAt(i);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons, so the one being unchecked returns here. While
            // the panel is hidden, the tree is left for the menu opening to build.
            if (!radioButton1.Checked || !panel16.Visible) return;
            p16_SC2.Panel1Collapsed = true;
            Cursor.Current = Cursors.WaitCursor;
            // The tree is rebuilt even if it is already of this kind. The saved list of the new
            // kind is read only when the screen is next opened from the menu.
            p16_tree(0);
            Cursor.Current = Cursors.Default;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton2.Checked || !panel16.Visible) return;
            p16_SC2.Panel1Collapsed = true;
            Cursor.Current = Cursors.WaitCursor;
            p16_tree(1);
            Cursor.Current = Cursors.Default;
        }

        private void p16_tV_DMC_DoubleClick(object sender, EventArgs e)
        {
            if (p16_tV_DMC.SelectedNode == null) return;
            p16_add(p16_typ, p16_tV_DMC.SelectedNode.Tag as Tagg);
        }

        private void p16_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
            if (p16_SC_dGV.SelectedRows.Count == 0) return;
            // p16_rows_typ is the kind of the last successful search, which can differ from the
            // current radio button.
            p16_add(p16_rows_typ, p16_rows[p16_SC_dGV.SelectedRows[0].Index]);
        }

        private void tSB_In_ListAllergy_Click(object sender, EventArgs e)
        {
            // The search grid is used when it has the focus and a selected row. Otherwise the
            // tree's selected node is used.
            if (p16_SC_dGV.ContainsFocus && p16_SC_dGV.SelectedRows.Count > 0) p16_SC_dGV_DoubleClick(sender, e);
            else p16_tV_DMC_DoubleClick(sender, e);
        }

        private void tSB_Out_ListAllergy_Click(object sender, EventArgs e) { p16_del(); }

        private void p16_lB_DoubleClick(object sender, EventArgs e) { p16_del(); }

        private void p16_but_Click(object sender, EventArgs e)
        {
            // The name is read before the empty check.
            string name = p16_tB_name.Text;
            if (tB_empty(p16_tB_name, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            int typ = radioButton1.Checked ? 0 : 1;
            List<Tagg> rows = null;
            if (typ == 0) rows = drug_find(name, p16_SC_dGV);
            else
            {
                List<IREP> list = null;
                // A read error returns at once, without touching the grid or the results panel.
                try { list = All_Get_alf_AV_byName(use_Pin, use_PLD, name); }
                catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); return; }
                // The grid is cleared only when substances were found. Otherwise rows stays null
                // and the results are hidden below.
                if (list != null && list.Count > 0)
                {
                    rows = new List<Tagg>();
                    p16_SC_dGV.Rows.Clear();
                    for (int t1 = 0; t1 < list.Count; t1++)
                    {
                        // The Tagg has the same layout as the substance tree's leaf tags: Russian
                        // name as NAME, English name in the ZIP position.
                        rows.Add(new Tagg(true, list[t1].RNAME, list[t1].ID, "", "", list[t1].ENAME));
                        p16_SC_dGV.Rows.Add((t1 + 1).ToString(), list[t1].ENAME + " / " + list[t1].RNAME);
                    }
                }
                else MessageBox.Show("Не найдены Активные вещества. Измените параметры запроса.");
            }
            if (rows == null)
            {
                p16_SC_panel.Visible = false;
                p16_SC2.Panel1Collapsed = true;
            }
            else
            {
                // The rows and their kind are stored together, so a later double-click adds the
                // row with the kind it was found with.
                p16_rows = rows; p16_rows_typ = typ;
                p16_SC_lab_count.Text = "Найдено: " + rows.Count.ToString();
                p16_SC_panel.Visible = true;
                p16_SC2.Panel1Collapsed = false;
            }
            Cursor.Current = Cursors.Default;
        }

        private void p16_tB_name_TextChanged(object sender, EventArgs e) { p16_SC2.Panel1Collapsed = true; }

        private void p16_tV_DMC_AfterSelect(object sender, TreeViewEventArgs e) { p16_SC2.Panel1Collapsed = true; }

        private void p16_panel_find_Resize(object sender, EventArgs e)
        {
            p16_gB.Width = p16_panel_find.Width - 10;
        }

        private void p16_SC_panel_Resize(object sender, EventArgs e)
        {
            dGV_fit(p16_SC_panel, p16_SC_dGV);
        }

        // ***************СОПУТСТВУЮЩИЕ ЗАБОЛЕВАНИЯ panel_SD*****************************************************************
        private void сопутствующихЗаболеванийToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel_SD.Dock = DockStyle.Fill;
            panel_SD.Visible = true;
            PFLSN_SC2.Panel1Collapsed = true;
            statusStripOld.Items[tSSLab_FLSN.Name].Visible = true;
            statusStripOld.Visible = true;
            Cursor.Current = Cursors.WaitCursor;
            // The list saved for this login is read once, when the screen first opens; later
            // openings keep what the user has made of the list.
            if (!PFLSN_saved_read)
            {
                // The flag is set before the read, so a failing read is not repeated during this
                // run.
                PFLSN_saved_read = true;
                try
                {
                    // Saved entries become INP items with an empty third field. PFLSN_add skips
                    // any whose ID is already in the list.
                    foreach (Health.IdNa a in Health.IdNa.getIdNaHealth(constring, Environment.UserName)) PFLSN_add(new Health.INP(a.ID, a.NAME, ""));
                }
                catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Tabl_Login_Health."); }
            }
            // The disease tree is built once. A null result leaves the flag unset, so the next
            // opening tries again.
            if (!flg_PFLSN)
            {
                List<Health.INP> ls = null;
                try { ls = Health.INP.getINPHEALTHISSUE(constring); }
                catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица HEALTH_ISSUE."); }
                if (ls != null)
                {
                    L_str_fill(false, true);
                    // Each leaf's Tag is the INP itself, so a double-click adds it directly. Group
                    // nodes get a null tag, which PFLSN_add ignores.
                    alf_tree(PFLSN_tV, "Заболевания", ls, a => a.PARENTCODE, a => new TreeNode(a.NAME) { Tag = a }, i => null);
                    flg_PFLSN = true;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        void PFLSN_add(Health.INP a)
        {
            // Duplicates are matched by ID only.
            if (a == null || Pers_List_Health.Exists(h => h.ID == a.ID)) return;
            // Pers_List_Health and PFLSN_lB grow together, so deletion by list-box index removes
            // the matching entry.
            Pers_List_Health.Add(a);
            PFLSN_lB.Items.Add(a.NAME);
        }

        private void PFLSN_tV_DoubleClick(object sender, EventArgs e)
        {
            if (PFLSN_tV.SelectedNode == null) return;
            // Nodes whose Tag is not an INP give null and add nothing.
            PFLSN_add(PFLSN_tV.SelectedNode.Tag as Health.INP);
        }

        private void PFLSN_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
            if (PFLSN_SC_dGV.SelectedRows.Count == 0) return;
            // The row index points into PFLSN_rows from the last search that returned a list.
            PFLSN_add(PFLSN_rows[PFLSN_SC_dGV.SelectedRows[0].Index]);
        }

        private void PFLSN_lB_DoubleClick(object sender, EventArgs e)
        {
            // The list-box index removes the same position from Pers_List_Health.
            int i = PFLSN_lB.SelectedIndex;
            if (i < 0) return;
            PFLSN_lB.Items.RemoveAt(i);
            Pers_List_Health.RemoveAt(i);
        }

        private void PFLSN_but_Click(object sender, EventArgs e)
        {
            string name = PFLSN_tB_name.Text;
            if (tB_empty(PFLSN_tB_name, "Где название?")) return;
            Cursor.Current = Cursors.WaitCursor;
            List<Health.INP> list;
            // A read error returns at once and leaves the grid as it was.
            try { list = Health.INP.getINPHEALTHISSUE_byName(constring, name); }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица HEALTH_ISSUE."); return; }
            if (list == null)
            {
                MessageBox.Show("Заболевания не найдены. Измените параметры запроса.");
                PFLSN_SC_panel.Visible = false;
                PFLSN_SC2.Panel1Collapsed = true;
            }
            else
            {
                // The stored rows and the grid are replaced together so their indexes match.
                PFLSN_rows = list;
                PFLSN_SC_dGV.Rows.Clear();
                for (int t1 = 0; t1 < list.Count; t1++) PFLSN_SC_dGV.Rows.Add((t1 + 1).ToString(), list[t1].NAME);
                PFLSN_SC_lab_count.Text = "Найдено: " + list.Count.ToString();
                PFLSN_SC_panel.Visible = true;
                PFLSN_SC2.Panel1Collapsed = false;
            }
            Cursor.Current = Cursors.Default;
        }

        private void PFLSN_tB_name_TextChanged(object sender, EventArgs e) { PFLSN_SC2.Panel1Collapsed = true; }

        private void PFLSN_tV_AfterSelect(object sender, TreeViewEventArgs e) { PFLSN_SC2.Panel1Collapsed = true; }

        private void PFLSN_panel_find_Resize(object sender, EventArgs e)
        {
            PFLSN_gB.Width = PFLSN_panel_find.Width - 10;
        }

        private void PFLSN_SC_panel_Resize(object sender, EventArgs e)
        {
            dGV_fit(PFLSN_SC_panel, PFLSN_SC_dGV);
        }

        // ***************ПРОВЕРКИ panel18, panel19, panel20, panel_CH*********************************************************
        /// <summary>
        /// Copies the prescription list into a check screen's list box.
        /// </summary>
        void list_show(ListBox lb, System.Collections.IEnumerable items)
        {
            // The box gets a copy of the items as they are now, so later edits to the source list
            // show only after the screen is reopened.
            lb.Items.Clear();
            foreach (object o in items) lb.Items.Add(o);
        }

        private void лекарственногоВзаимодействияПрепаратовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel18.Dock = DockStyle.Fill;
            panel18.Visible = true;
            // The check works on the prescription list as it was when this screen opened.
            list_show(p18_lB_List, p17_lB_List.Items);
            // The result panel and the "not found" label stay hidden until the check is run.
            p18_panel_int.Visible = false; p18_lab_No.Visible = false;
            statusStripOld.Items[tSSLab_ChInteract.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_p181.Visible = true;
        }

        private void наДублированиеТерапииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel19.Dock = DockStyle.Fill;
            panel19.Visible = true;
            list_show(p19_lB_Drug, p17_lB_List.Items);
            p19_panel_Du.Visible = false; p19_label_NO.Visible = false;
            statusStripOld.Items[tSSLab7_ChDubl.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_p19.Visible = true;
        }

        private void наВозможнуюПерекрестнуюАллергиюToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel20.Dock = DockStyle.Fill;
            panel20.Visible = true;
            // The anamnesis and the prescriptions are both copied when the screen opens.
            list_show(p20_lB_Allergy, p16_lB.Items);
            list_show(p20_lB_Drug, p17_lB_List.Items);
            p20_panel_al.Visible = false; p20_label_NO.Visible = false;
            statusStripOld.Items[tSSLab_ChAlergy.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_p20.Visible = true;
        }

        private void безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel_CH.Dock = DockStyle.Fill;
            panel_CH.Visible = true;
            // The comorbidities and the prescriptions are both copied when the screen opens.
            list_show(CH_listBox_Issue, PFLSN_lB.Items);
            list_show(CH_listBox_Drug, p17_lB_List.Items);
            CH_panel2.Visible = false;
            statusStripOld.Items[tSSLab12.Name].Visible = true;
            statusStripOld.Visible = true;
            tSB_pHD.Visible = true;
        }

        /// <summary>
        /// Therapy duplication: every pair of prescribed drugs sharing an active substance goes
        /// into p19_dGV_AV (drug 1, drug 2, substance), every pair with the same ATC code into
        /// p19_dGV_ATC (drug 1, drug 2, code).
        /// </summary>
        private void tSB_p19_Click(object sender, EventArgs e)
        {
            // Each drug's molecules, ATC code and display name are read into arrays that share
            // Pers_List_GDDB's indexes. A null molecule list becomes an empty one.
            int n = Pers_List_GDDB.Count;
            List<Mol.IdRE>[] mol = new List<Mol.IdRE>[n];
            string[] atc = new string[n], name = new string[n];
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < n; i++)
                {
                    mol[i] = Sho.fun.Mol_Get_MIdRE_byPrId(constring, Pers_List_GDDB[i].PROD.ID) ?? new List<Mol.IdRE>();
                    atc[i] = Sho.fun.ATC_Get_ATCCode_byPrId(constring, Pers_List_GDDB[i].PROD.ID);
                    name[i] = Sho.fun.html_to_str(Pers_List_GDDB[i].PROD.NAME) + "  " + Sho.fun.html_to_str(Pers_List_GDDB[i].PROD.ZIP);
                }
            }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); Cursor.Current = Cursors.Default; return; }
            // The grids are cleared only after all reads have succeeded, so a failing read leaves
            // the previous results in place.
            DataGridViewRowCollection ra = p19_dGV_AV.Rows, rc = p19_dGV_ATC.Rows;
            ra.Clear(); rc.Clear();
            // Each unordered pair is visited once. For n = 3 the pairs are (0,1), (0,2) and (1,2).
            // With fewer than two drugs there are no pairs, and the "nothing found" label shows.
            for (int a = 0; a < n - 1; a++)
                for (int b = a + 1; b < n; b++)
                {
                    // Each shared molecule of a pair gives its own row.
                    foreach (Mol.IdRE m in mol[a])
                        if (mol[b].Exists(x => x.Id == m.Id)) ra.Add(name[a], name[b], m.RName + " (" + m.EName + ")");
                    // An empty ATC code never counts as a match.
                    if (atc[a] != "" && atc[a] == atc[b]) rc.Add(name[a], name[b], atc[a]);
                }
            bool found = ra.Count + rc.Count > 0;
            p19_panel_Du.Visible = found;
            p19_label_NO.Visible = !found;
            if (found)
            {
                // A grid with no rows has its half collapsed, so only the kinds of duplication
                // that were found are shown.
                p19_sC2.Panel1Collapsed = ra.Count == 0;
                p19_sC2.Panel2Collapsed = rc.Count == 0;
                // When both grids have rows, the splitter goes to half the panel height. For
                // example, a height of 300 gives 150.
                if (ra.Count > 0 && rc.Count > 0) split_at(p19_sC2, p19_panel_Du.Height / 2);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Possible cross-allergy: every prescribed drug whose molecules share a substance class
        /// with a molecule of the anamnesis gives a row (№, drug [molecule], class with the
        /// anamnesis entry [molecule]).
        /// </summary>
        private void tSB_p20_Click(object sender, EventArgs e)
        {
            // The grid is cleared first, so if a read fails partway through, the rows found before
            // the failure remain and are shown.
            DataGridViewRowCollection rows = p20_dGV.Rows;
            rows.Clear();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each drug's molecules and their classes are read again from the database. Every
                // class is compared with the classes stored for every anamnesis molecule, and each
                // match adds its own row, numbered from the current row count.
                foreach (GDDB d in Pers_List_GDDB)
                    foreach (Health.GDDBMol m in Health.GDDBMol.getGDDBMol_byPrId(constring, d.PROD.ID))
                        foreach (Health.SubClass s in Health.SubClass.getSubstanceClass(constring, m.ID))
                            foreach (Health.Allergy_Prod a in Pers_List_Allergy)
                                foreach (Health.MolClass mc in a.MC)
                                    if (mc.SC.Exists(c => c.ID == s.ID))
                                        rows.Add((rows.Count + 1).ToString(), Sho.fun.html_to_str(d.PROD.NAME) + "\n [" + m.NAME + "]",
                                                 s.NAME + "\n (" + Sho.fun.html_to_str(a.NAME) + " [" + mc.GM.NAME + "])");
            }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица SUBSTANCE_CLASS."); }
            p20_dGV.Dock = DockStyle.Fill;
            // The grid and its panel show only when at least one row was found. Otherwise the "not
            // found" label shows.
            p20_panel_al.Visible = rows.Count > 0; p20_dGV.Visible = rows.Count > 0;
            p20_label_NO.Visible = rows.Count == 0;
            Cursor.Current = Cursors.Default;
        }

        private void panel18_Resize(object sender, EventArgs e)
        {
            // The splitter goes to a quarter of the panel height, for example 100 for 400. It is
            // skipped when split_at rejects that distance.
            split_at(splitContainer17, panel18.Height / 4);
        }

        private void panel19_Resize(object sender, EventArgs e)
        {
            split_at(splitContainer18, panel19.Height / 4);
        }

        private void p19_panel_Du_Resize(object sender, EventArgs e)
        {
            // The halfway split is kept only while both result grids are shown.
            if (!p19_sC2.Panel1Collapsed && !p19_sC2.Panel2Collapsed) split_at(p19_sC2, p19_panel_Du.Height / 2);
        }

        private void panel20_Resize(object sender, EventArgs e)
        {
            split_at(splitContainer10, panel20.Height / 4);
            // splitContainer10 gets a quarter of the height, and p20_sC2 is given half its own
            // width.
            split_at(p20_sC2, p20_sC2.Width / 2);
        }
    }
}
