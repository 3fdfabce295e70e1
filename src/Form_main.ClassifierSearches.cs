/*
 * Handles three classifier search tabs of the main form (ATC codes under PATC, ICD disease codes
 * under PNOZ, pharmacological groups under PKFU) and a double-click on the PAND grid. On each tab,
 * a double-click on a tree node or a click on the search button runs two queries: one for
 * registered drugs and one for active substances. Drugs fill the grid in the second panel of a
 * nested split container (SC2) and substances fill the grid in its first panel; the outer
 * container (SC1) shows or hides the whole result area. Each row is also copied into form-level
 * arrays: pidn, namen, zipn and the rest for drugs, and molid plus two name arrays for substances.
 * A double-click on a grid row reads the entry at the same position in those arrays, so the arrays
 * and the grid rows must stay in step. Every tab writes into the same arrays, so the drug arrays
 * hold the last non-null drug list from any tab, and the substance arrays the last non-null
 * substance list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ZalviVel.Atx;
using ZalviVel.Cfg;
using ZalviVel.Mkb;
using ZalviVel.Mol;
using ZalviVel.Sho;





namespace ZalviVel
{
    public partial class Form_main : Form
    {

        /// <summary>
        /// Passes the id, name and zip stored at the selected row's position to fun.show_drug,
        /// together with the connection string. The pidn, namen and zipn arrays are the same form
        /// fields that every drug search in this file replaces. They must describe this grid's rows
        /// for the lookup to reach the right drug.
        /// </summary>
        private void PAND_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
            // Without a selected row nothing opens. The index is the row's position in the grid,
            // not a database id.
            if (PAND_SC_dGV.SelectedRows.Count == 0) return;
            int i = PAND_SC_dGV.SelectedRows[0].Index;
            fun.show_drug(constring, pidn[i], namen[i], zipn[i]);

        }

        /// <summary>
        /// Keeps the search group box 10 pixels narrower than its panel whenever the panel is
        /// resized; a 300-pixel panel gives a 290-pixel box.
        /// </summary>
        private void PATC_panel_find_Resize(object sender, EventArgs e)
        {
            PATC_gB.Width = PATC_panel_find.Width - 10;

        }

        /// <summary>
        /// Any new tree selection hides the result area, so grids built for an earlier node are not
        /// shown beside a different selected node. Results reappear only after a double-click or a
        /// button search.
        /// </summary>
        private void PATC_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PATC_SC1.Panel2Collapsed = true;

        }

        private void PATC_tV_DoubleClick(object sender, EventArgs e)
        {
            // Assumes that a node is selected and that its Tag holds an ATX object; the cast and
            // the CODE read rely on both.
            var atx = (ATX)PATC_tV.SelectedNode.Tag;

            string code = atx.CODE;
            // Only codes of five or more characters start a search. A node with a three-character
            // code returns here, and the result panels keep whatever state they had.
            if (code.Length < 5)
                return;

            // The wait cursor is set before the two queries; this handler does not set it back
            // itself.
            Cursor.Current = Cursors.WaitCursor;

            
            List<Atx.IdRZDN> lid;
            try
            {
                // Exact-code lookup of drugs, with the form's use_PLD setting passed through. Both
                // queries finish before any control or array is touched, so a failure in either
                // one leaves the previous grids and arrays as they were.
                lid = Atx_Get_ATC_PIdRZDN_byCode(code, use_PLD);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. ATC.");
                return;
            }
            List<Mol.DRE> ldr;
            try
            {
                // Active substances linked to the same ATC code; a failure here discards the drug
                // list already read.
                ldr = Mol_Get_DRE_byCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. ATC_MOL.");
                return;
            }


            // A null list means no result of that kind. Only when both lists are null is the whole
            // result area collapsed, and in that case the shared arrays keep their earlier
            // contents.
            if (lid == null && ldr == null)
            {
                PATC_SC1.Panel2Collapsed = true;
                return;
            }
            
            PATC_SC1.Panel2Collapsed = false;

            // An empty but non-null list still shows the drug panel, with no rows and the count
            // label reading 0.
            if (lid != null)
            {
                PATC_SC_panel_drug.Visible = true;
                PATC_SC2.Panel2Collapsed = false;
                // The five drug arrays are reallocated to the list's length, so that grid row i
                // and array index i describe the same drug. For example, 12 drugs give arrays of
                // length 12 and rows 0 to 11.
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];

                var rowsd = PATC_dGV_drug.Rows;
                // Rows from the previous search are cleared first; otherwise the new rows would be
                // appended after them and grid indexes would no longer match the arrays.
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    pidn[i] = lid[i].Id;
                    namen[i] = lid[i].RName;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].zip;
                    // The number shown to the user is 1-based: i = 0 gives "1" and i = 11 gives
                    // "12".
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].RName);
                    string s2 = fun.html_to_str(lid[i].zip);
                    // Registration number and date share one column, joined by a single space.
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    // The company name needs one more query per drug. A failure shows a message
                    // for that row, leaves the column empty and continues with the next drug, so a
                    // failing Comp table can raise one message box per row.
                    string s4;
                    try
                    {
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].Id);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    // Column order in the drug grid: row number, name, zip, registration number
                    // and date, company.
                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                // The count label reports the list length, which equals the number of rows just
                // added.
                PATC_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                // With no drug list, the drug panel is hidden and its half of SC2 is collapsed, so
                // the substance half fills the container.
                PATC_SC_panel_drug.Visible = false;
                PATC_SC2.Panel2Collapsed = true;
            }
                
            // Substances go to SC2's first panel under the same null and empty rules as drugs.
            if (ldr != null)
            {
                PATC_SC_panel_AV.Visible = true;
                PATC_SC2.Panel1Collapsed = false;
                // molid and the two name arrays are sized and filled in step with the rows of
                // PATC_dGV_AV, which PATC_dGV_AV_DoubleClick relies on.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PATC_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    // The grid shows the converted names, while the arrays keep the raw RNAME and
                    // ENAME values that are later passed to fun.show_mol_by_docid.
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                // When ldr is null, the substance half is collapsed, and the drug half, if shown,
                // fills SC2.
                PATC_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PATC_SC_panel_AV.Visible = false;
                PATC_SC2.Panel1Collapsed = true;
            }

        }

        private void PATC_SC_panel_drug_Resize(object sender, EventArgs e)
        {
            // The grid stays 10 pixels narrower than its panel.
            PATC_dGV_drug.Width = PATC_SC_panel_drug.Width - 10;

            // A panel height of zero or less gives the grid a fixed 150 pixels. Otherwise the grid
            // leaves 35 pixels of the panel free, so a 400-pixel panel gives a 365-pixel grid.
            if (PATC_SC_panel_drug.Height <= 0) PATC_dGV_drug.Height = 150;
            else PATC_dGV_drug.Height = PATC_SC_panel_drug.Height - 35; 
        }

        private void PATC_SC_panel_AV_Resize(object sender, EventArgs e)
        {
            // Same sizing rule as the drug panel: 10 pixels narrower, 35 pixels shorter, and 150
            // when the panel has no height.
            PATC_dGV_AV.Width = PATC_SC_panel_AV.Width - 10;

            if (PATC_SC_panel_AV.Height <= 0) PATC_dGV_AV.Height = 150;
            else PATC_dGV_AV.Height = PATC_SC_panel_AV.Height - 35; 
        }

        private void PATC_dGV_drug_DoubleClick(object sender, EventArgs e)
        {
            // With no selected row nothing opens; otherwise the row position indexes the shared
            // drug arrays filled by the last drug search.
            if (PATC_dGV_drug.SelectedRows.Count == 0) return;
            int i = PATC_dGV_drug.SelectedRows[0].Index;
            fun.show_drug(constring, pidn[i], namen[i], zipn[i]);
        }

        private void PATC_dGV_AV_DoubleClick(object sender, EventArgs e)
        {
            if (PATC_dGV_AV.SelectedRows.Count == 0) return;
            int i = PATC_dGV_AV.SelectedRows[0].Index;
            // Passes the substance id, then the English name, then the Russian name, in that
            // argument order.
            fun.show_mol_by_docid(constring, molid[i], mol_engname[i], mol_rusname[i]);
        }

        private void PATC_tB_name_TextChanged(object sender, EventArgs e)
        {
            // Any change to the code box collapses the result area, including the red prompt that
            // PATC_but_Click writes into the box.
            PATC_SC1.Panel2Collapsed = true;
        }

        private void PATC_but_Click(object sender, EventArgs e)
        {
            var code = PATC_tB_name.Text;
            // An empty box gets a red prompt written into it and starts timer1; no query runs. The
            // prompt text itself fires PATC_tB_name_TextChanged and collapses the results.
            if (code == "")
            {
                PATC_tB_name.Text = @"Где код?";
                PATC_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            if (code.Length < 1) return;
            Cursor.Current = Cursors.WaitCursor;

            List<Atx.IdRZDN> lid;
            try
            {
                // Lookup by partial ATC code taken from the box as typed. Unlike the tree
                // double-click, no use_PLD value is passed.
                lid = Atx_Get_ATC_PIdRZDN_byPartCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. ATC.");
                return;
            }
            List<Mol.DRE> ldr;
            try
            {
                // Substances matching the partial code; any exception ends the handler before any
                // control changes.
                ldr = Mol_Get_DRE_byPartCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. ATC_MOL.");
                return;
            }


            // From here the filling follows PATC_tV_DoubleClick step for step. Null lists hide
            // their panel, empty lists show a zero count, and arrays are resized to the row count.
            if (lid == null && ldr == null)
            {
                PATC_SC1.Panel2Collapsed = true;
                return;
            }

            PATC_SC1.Panel2Collapsed = false;

            if (lid != null)
            {
                PATC_SC_panel_drug.Visible = true;
                PATC_SC2.Panel2Collapsed = false;
                // The drug arrays are replaced, so a row double-click on any tab's drug grid now
                // reads this search's results.
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];

                var rowsd = PATC_dGV_drug.Rows;
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    pidn[i] = lid[i].Id;
                    namen[i] = lid[i].RName;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].zip;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].RName);
                    string s2 = fun.html_to_str(lid[i].zip);
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    string s4;
                    try
                    {
                        // One company query per drug; a failure empties only that row's last
                        // column.
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].Id);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                PATC_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                PATC_SC_panel_drug.Visible = false;
                PATC_SC2.Panel2Collapsed = true;
            }

            if (ldr != null)
            {
                PATC_SC_panel_AV.Visible = true;
                PATC_SC2.Panel1Collapsed = false;
                // The substance arrays are replaced in step with PATC_dGV_AV's rows.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PATC_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                PATC_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PATC_SC_panel_AV.Visible = false;
                PATC_SC2.Panel1Collapsed = true;
            }

            // The normal cursor returns once both grids are filled. The early returns above do not
            // reach this line.
            Cursor.Current = Cursors.Default;

            
        }

        private void PNOZ_panel_find_Resize(object sender, EventArgs e)
        {
            // Keeps the ICD search group box 10 pixels narrower than its panel.
            PNOZ_gB.Width = PNOZ_panel_find.Width - 10;
        }

        private void PNOZ_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A new ICD tree selection collapses the result area until the next double-click or
            // button search.
            PNOZ_SC1.Panel2Collapsed = true;

        }

        private void PNOZ_tV_DoubleClick(object sender, EventArgs e)
        {
            // Assumes a node is selected and that its Tag holds an MKB object.
            var mkb = (MKB)PNOZ_tV.SelectedNode.Tag;

            // The queries use NOZCODE, while CODE serves only for the length check below.
            var noz = mkb.NOZCODE;
            var code = mkb.CODE;
            // Nodes whose CODE is longer than five characters are ignored; codes of up to five
            // characters start the search.
            if (code.Length > 5)
                return;

            Cursor.Current = Cursors.WaitCursor;
            
            List<Mkb.IdRZDN> lid;
            try
            {
                // Exact lookup by NOZCODE with use_PLD. Both queries finish before anything on
                // screen changes, so a failure leaves the earlier results in place.
                lid = Mkb_Get_ICD_PIdRZDN_byICDCode(noz, use_PLD);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. МКБ.");
                return;
            }

            List<Mol.DRE> ldr;
            try
            {
                // Substances linked to the same NOZCODE.
                ldr = Mol_Get_DRE_byICDCode(noz);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. МКБ_MOL.");
                return;
            }


            // Null and empty lists are handled as on the ATC tab: both null collapses the area,
            // and a single null list hides only its own panel.
            if (lid == null && ldr == null)
            {
                PNOZ_SC1.Panel2Collapsed = true;
                return;
            }

            PNOZ_SC1.Panel2Collapsed = false;
            
            if (lid != null)
            {
                PNOZ_SC_panel_drug.Visible = true;
                PNOZ_SC2.Panel2Collapsed = false;
                // The drug arrays are resized to the list length so that PNOZ_dGV_drug row i
                // matches index i.
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];


                var rowsd = PNOZ_dGV_drug.Rows;
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    pidn[i] = lid[i].Id;
                    namen[i] = lid[i].RName;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].zip;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].RName);
                    string s2 = fun.html_to_str(lid[i].zip);
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    string s4;
                    try
                    {
                        // Company lookup per drug; a failure shows a message and leaves that
                        // column empty for the row.
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].Id);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                PNOZ_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                PNOZ_SC_panel_drug.Visible = false;
                PNOZ_SC2.Panel2Collapsed = true;
            }

            if (ldr != null)
            {
                PNOZ_SC_panel_AV.Visible = true;
                PNOZ_SC2.Panel1Collapsed = false;
                // The substance arrays are rebuilt in step with PNOZ_dGV_AV's rows.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PNOZ_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                PNOZ_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PNOZ_SC_panel_AV.Visible = false;
                PNOZ_SC2.Panel1Collapsed = true;
            }
            

        }

        private void PNOZ_SC_panel_AV_Resize(object sender, EventArgs e)
        {
            // The grid is 10 pixels narrower than its panel and 35 pixels shorter, or 150 pixels
            // high when the panel height is zero or less.
            PNOZ_dGV_AV.Width = PNOZ_SC_panel_AV.Width - 10;

            if (PNOZ_SC_panel_AV.Height <= 0) PNOZ_dGV_AV.Height = 150;
            else PNOZ_dGV_AV.Height = PNOZ_SC_panel_AV.Height - 35; 
        }

        private void PNOZ_SC_panel_drug_Resize(object sender, EventArgs e)
        {
            // Same rule for the drug grid: a 250-pixel panel gives a 215-pixel grid.
            PNOZ_dGV_drug.Width = PNOZ_SC_panel_drug.Width - 10;

            if (PNOZ_SC_panel_drug.Height <= 0) PNOZ_dGV_drug.Height = 150;
            else PNOZ_dGV_drug.Height = PNOZ_SC_panel_drug.Height - 35; 
        }

        private void PNOZ_dGV_AV_DoubleClick(object sender, EventArgs e)
        {
            if (PNOZ_dGV_AV.SelectedRows.Count == 0) return;
            int i = PNOZ_dGV_AV.SelectedRows[0].Index;
            // Opens the substance at the selected row's position in the shared substance arrays.
            fun.show_mol_by_docid(constring, molid[i], mol_engname[i], mol_rusname[i]);
        }

        private void PNOZ_dGV_drug_DoubleClick(object sender, EventArgs e)
        {
            if (PNOZ_dGV_drug.SelectedRows.Count == 0) return;
            int i = PNOZ_dGV_drug.SelectedRows[0].Index;
            
            
            // Reads the shared drug arrays at the selected row's position.
            fun.show_drug(constring, pidn[i], namen[i], zipn[i]);

        }

        private void PNOZ_tB_name_TextChanged(object sender, EventArgs e)
        {
            // Editing the ICD code box, including the written prompt, collapses the results.
            PNOZ_SC1.Panel2Collapsed = true;
        }

        private void PNOZ_but_Click(object sender, EventArgs e)
        {
            var code = PNOZ_tB_name.Text;
            // An empty box gets the red prompt and starts timer1 instead of running a query.
            if (code == "")
            {
                PNOZ_tB_name.Text = @"Где код?";
                PNOZ_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            // The length is checked on the raw text, including any spaces the user typed.
            // Typed codes longer than 5 characters are ignored silently, with no message.
            if (code.Length > 5)
                return;

            Cursor.Current = Cursors.WaitCursor;
            List<Mkb.IdRZDN> lid;
            try
            {
                // Lookup by the partial ICD code as typed; no use_PLD value is passed.
                lid = Mkb_Get_ICD_PIdRZDN_byPartICDCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. МКБ.");
                return;
            }

            List<Mol.DRE> ldr;
            try
            {
                // Substances for the partial ICD code; an exception ends the handler with nothing
                // on screen changed.
                ldr = Mol_Get_DRE_byPartICDCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. МКБ_MOL.");
                return;
            }


            // The remaining steps fill both grids exactly as PNOZ_tV_DoubleClick does.
            if (lid == null && ldr == null)
            {
                PNOZ_SC1.Panel2Collapsed = true;
                return;
            }

            PNOZ_SC1.Panel2Collapsed = false;

            if (lid != null)
            {
                PNOZ_SC_panel_drug.Visible = true;
                PNOZ_SC2.Panel2Collapsed = false;
                // The shared drug arrays are replaced with this search's results.
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];


                var rowsd = PNOZ_dGV_drug.Rows;
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    pidn[i] = lid[i].Id;
                    namen[i] = lid[i].RName;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].zip;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].RName);
                    string s2 = fun.html_to_str(lid[i].zip);
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    string s4;
                    try
                    {
                        // Per-row company lookup; a failure empties only that row's company
                        // column.
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].Id);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                PNOZ_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                PNOZ_SC_panel_drug.Visible = false;
                PNOZ_SC2.Panel2Collapsed = true;
            }

            if (ldr != null)
            {
                PNOZ_SC_panel_AV.Visible = true;
                PNOZ_SC2.Panel1Collapsed = false;
                // The shared substance arrays are replaced in step with PNOZ_dGV_AV's rows.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PNOZ_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                PNOZ_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PNOZ_SC_panel_AV.Visible = false;
                PNOZ_SC2.Panel1Collapsed = true;
            }
            

        }

        private void PKFU_panel_find_Resize(object sender, EventArgs e)
        {
            // Keeps the group search box 10 pixels narrower than its panel.
            PKFU_gB.Width = PKFU_panel_find.Width - 10;


        }

        private void PKFU_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A new group-tree selection collapses the result area.
            PKFU_SC1.Panel2Collapsed = true;
        }

        private void PKFU_tV_DoubleClick(object sender, EventArgs e)
        {
            // Assumes a node is selected and that its Tag holds a CFG object.
            var cfg = (CFG)PKFU_tV.SelectedNode.Tag;

            var code = cfg.CODE;
            // CODE only decides whether the node is searchable (five or more characters); both
            // queries use the node's ID instead.
            if (code.Length < 5)
                return;

            Cursor.Current = Cursors.WaitCursor;



            List<Cfg.IdRZDN> lid;
            try
            {
                // Drugs for the group's ID, with use_PLD passed through; as on the other tabs,
                // both queries run before any control changes.
                lid = Cfg_Get_CFG_PIdRZDN_byPID(cfg.ID, use_PLD);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. CFG.");
                return;
            }
            List<Mol.DRE> ldr;
            try
            {
                // Substances for the same group ID.
                ldr = Mol_Get_DRE_byCFGID(cfg.ID);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. CFG_Mol.");
                return;
            }


            // Both lists null collapses the whole result area and leaves the shared arrays
            // untouched.
            if (lid == null && ldr == null)
            {
                PKFU_SC1.Panel2Collapsed = true;
                return;
            }

            PKFU_SC1.Panel2Collapsed = false;

            if (lid != null)
            {
                PKFU_SC_panel_drug.Visible = true;
                PKFU_SC2.Panel2Collapsed = false;
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];

                var rowsd = PKFU_dGV_drug.Rows;
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    // The Cfg record exposes ID, NAME and ZIP where the ATC and ICD records use
                    // Id, RName and zip; the arrays are filled in the same positions.
                    pidn[i] = lid[i].ID;
                    namen[i] = lid[i].NAME;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].ZIP;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].NAME);
                    string s2 = fun.html_to_str(lid[i].ZIP);
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    string s4;
                    try
                    {
                        // The company lookup takes the drug's ID; a failure leaves the column
                        // empty and continues.
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].ID);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                PKFU_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                PKFU_SC_panel_drug.Visible = false;
                PKFU_SC2.Panel2Collapsed = true;
            }

            if (ldr != null)
            {
                PKFU_SC_panel_AV.Visible = true;
                PKFU_SC2.Panel1Collapsed = false;
                // The substance arrays are rebuilt in step with PKFU_dGV_AV's rows.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PKFU_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                PKFU_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PKFU_SC_panel_AV.Visible = false;
                PKFU_SC2.Panel1Collapsed = true;
            }
            

        }

        private void PKFU_SC_panel_AV_Resize(object sender, EventArgs e)
        {
            // The grid is 10 pixels narrower and 35 pixels shorter than its panel, or 150 pixels
            // high when the panel height is zero or less.
            PKFU_dGV_AV.Width = PKFU_SC_panel_AV.Width - 10;

            if (PKFU_SC_panel_AV.Height <= 0) PKFU_dGV_AV.Height = 150;
            else PKFU_dGV_AV.Height = PKFU_SC_panel_AV.Height - 35; 
        }

        private void PKFU_SC_panel_drug_Resize(object sender, EventArgs e)
        {
            // Same sizing for the drug grid.
            PKFU_dGV_drug.Width = PKFU_SC_panel_drug.Width - 10;

            if (PKFU_SC_panel_drug.Height <= 0) PKFU_dGV_drug.Height = 150;
            else PKFU_dGV_drug.Height = PKFU_SC_panel_drug.Height - 35; 
        }

        private void PKFU_dGV_AV_DoubleClick(object sender, EventArgs e)
        {
            if (PKFU_dGV_AV.SelectedRows.Count == 0) return;
            int i = PKFU_dGV_AV.SelectedRows[0].Index;
            // Opens the substance at the selected row's position in the shared substance arrays.
            fun.show_mol_by_docid(constring, molid[i], mol_engname[i], mol_rusname[i]);

        }

        private void PKFU_dGV_drug_DoubleClick(object sender, EventArgs e)
        {
            if (PKFU_dGV_drug.SelectedRows.Count == 0) return;
            int i = PKFU_dGV_drug.SelectedRows[0].Index;
            // Opens the drug at the selected row's position in the shared drug arrays.
            fun.show_drug(constring, pidn[i], namen[i], zipn[i]);

        }

        private void PKFU_tB_name_TextChanged(object sender, EventArgs e)
        {
            // Editing the group code box, including the written prompt, collapses the results.
            PKFU_SC1.Panel2Collapsed = true;
        }

        private void PKFU_but_Click(object sender, EventArgs e)
        {
            var code = PKFU_tB_name.Text;
            // An empty box gets the red prompt and starts timer1; no query runs.
            if (code == "")
            {
                PKFU_tB_name.Text = @"Где код?";
                PKFU_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            // Typed codes shorter than two characters are ignored without a message: a
            // one-character entry returns here, and two or more characters run the search.
            if (code.Length < 2)
                return;

            Cursor.Current = Cursors.WaitCursor;
            
            List<Cfg.IdRZDN> lid;
            try
            {
                // Partial-code lookup of drugs; as on the other typed searches, no use_PLD value
                // is passed.
                lid = Cfg_Get_CFG_PIdRZDN_byPartCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. CFG.");
                return;
            }
            List<Mol.DRE> ldr;
            try
            {
                // Substances matching the partial group code; an exception ends the handler before
                // anything on screen changes.
                ldr = Mol_Get_DRE_byPartKFUCode(code);
            }
            catch
            {
                MessageBox.Show(@"Ошибка чтения из базы данных. CFG_Mol.");
                return;
            }

            // From here the filling matches PKFU_tV_DoubleClick, including the ID, NAME and ZIP
            // fields of the Cfg records.
            if (lid == null && ldr == null)
            {
                PKFU_SC1.Panel2Collapsed = true;
                return;
            }

            PKFU_SC1.Panel2Collapsed = false;
            
            if (lid != null)
            {
                PKFU_SC_panel_drug.Visible = true;
                PKFU_SC2.Panel2Collapsed = false;
                // The shared drug arrays are replaced with this search's results.
                pidn = new int[lid.Count];
                namen = new string[lid.Count];
                numbn = new string[lid.Count];
                daten = new string[lid.Count];
                zipn = new string[lid.Count];

                var rowsd = PKFU_dGV_drug.Rows;
                rowsd.Clear();
                for (int i = 0; i < lid.Count; i++)
                {
                    pidn[i] = lid[i].ID;
                    namen[i] = lid[i].NAME;
                    numbn[i] = lid[i].NUMBER;
                    daten[i] = lid[i].DATE;
                    zipn[i] = lid[i].ZIP;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(lid[i].NAME);
                    string s2 = fun.html_to_str(lid[i].ZIP);
                    string s3 = lid[i].NUMBER + @" " + lid[i].DATE;

                    string s4;
                    try
                    {
                        // Per-row company lookup by drug ID; a failure empties that row's company
                        // column.
                        string comp = fun.Comp_Get_CName_byPrId(constring, lid[i].ID);
                        s4 = fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show(@"Ошибка чтения из базы данных. Таблица Comp.");
                        s4 = "";
                    }

                    string[] prowd = { s0, s1, s2, s3, s4 };

                    rowsd.Add(prowd);

                }
                PKFU_SC_lab_drug.Text = @"Найдено препаратов: " + lid.Count;
            }
            else
            {
                PKFU_SC_panel_drug.Visible = false;
                PKFU_SC2.Panel2Collapsed = true;
            }

            if (ldr != null)
            {
                PKFU_SC_panel_AV.Visible = true;
                PKFU_SC2.Panel1Collapsed = false;
                // The shared substance arrays are replaced in step with PKFU_dGV_AV's rows.
                molid = new int[ldr.Count];
                mol_rusname = new string[ldr.Count];
                mol_engname = new string[ldr.Count];
                var rows = PKFU_dGV_AV.Rows;
                rows.Clear();
                for (int i = 0; i < ldr.Count; i++)
                {
                    molid[i] = ldr[i].ID;
                    mol_rusname[i] = ldr[i].RNAME;
                    mol_engname[i] = ldr[i].ENAME;
                    string s0 = i + 1 + "";
                    string s1 = fun.html_to_str(mol_rusname[i]);
                    string s2 = fun.html_to_str(mol_engname[i]);

                    string[] prow = { s0, s1, s2 };
                    rows.Add(prow);
                }
                PKFU_SC_lab_AV.Text = @"Найдено активных веществ: " + ldr.Count;
            }
            else
            {
                PKFU_SC_panel_AV.Visible = false;
                PKFU_SC2.Panel1Collapsed = true;
            }
            
        }

        private void PFTG_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node on the PFTG tree collapses that tab's result area, as on the other
            // tabs.
            PFTG_SC1.Panel2Collapsed = true;
        }

        
    }
}
