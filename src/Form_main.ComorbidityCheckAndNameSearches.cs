/*
 * Drives the drug reference tabs of the main form. One handler checks the patient's health issues
 * against the prescribed products and lists decrypted interaction notes. The other handlers run
 * name searches for products (PAD), active substances (PAM), manufacturers (PAC) and new products
 * (PAND). Each search reads its query box, calls a lookup that returns a list, copies the results
 * into form-level parallel arrays and fills a grid whose row index is the array index.
 * Double-click handlers later read those arrays by the selected row index and pass the product to
 * Sho.fun.show_drug, so a grid and its arrays must always be refilled together. TextChanged,
 * AfterSelect and SelectionChanged handlers collapse the result panels whenever the query or the
 * selection changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace ZalviVel
{
    public partial class Form_main : Form
    {        


        //   __Побочные эффекты___________________________________________________________________________________________________
        private void tSB_pHD_Click(object sender, System.EventArgs e)
        {
            // iblist holds the current health issue ID, which both queries use. edi and edi_ref
            // first carry the key and IV text, and are later reused for the decrypted notes and
            // reference.
            int iblist;
            string edi, edi_ref;
            string[] row = new string[4];

            // Both the health issue list and the product list must be non-empty. Otherwise the
            // outer else hides the grid and shows the no-data message without touching the
            // database.
            if (Pers_List_Health.Count > 0 && Pers_List_Health_GDDB.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Remove(16) keeps the first 16 characters, so te1 needs at least 16 characters or
                // Remove throws. UnicodeEncoding gives two bytes per character, so 16 characters
                // become a 32-byte (256-bit) key.
                edi = te1.Remove(16);       //ключ дешифровки
                UnicodeEncoding ByteConverter = new UnicodeEncoding();
                byte[] keyVal = ByteConverter.GetBytes(edi);
                // The first 8 characters of te2 become 16 bytes, which matches the 128-bit block
                // size that RijndaelManaged uses by default and therefore the IV length it
                // expects.
                edi_ref = te2.Remove(8);
                byte[] bIVe = ByteConverter.GetBytes(edi_ref);

                byte[] deVal, DeVal;
                RijndaelManaged myR = new RijndaelManaged();
                // One decryptor is built before the loops and reused by every CryptoStream below,
                // so key and IV are fixed for the whole check.
                ICryptoTransform decSaltTrans = myR.CreateDecryptor(keyVal, bIVe);

                CH_dGV.Dock = DockStyle.Fill;
                DataGridViewRowCollection dgvrc = CH_dGV.Rows;
                // The grid is emptied first so rows from an earlier check are not mixed with this
                // one.
                dgvrc.Clear();

                using SqlConnection myAccessConn = new SqlConnection(constring);
                // A single connection serves every query in the scan; the using declaration
                // disposes it when the enclosing if block ends.
                myAccessConn.Open();

                string cmd = "";
                // One command object is reused, and its CommandText is replaced before each
                // ExecuteReader.
                SqlCommand myCommand = new SqlCommand(cmd, myAccessConn);

                // Four nested loops pair each health issue with each interaction class of each
                // molecule of each product. For example, 2 issues and one flagged product with 3
                // molecules of 2 classes each give 12 issue/class pairs, each costing up to two
                // queries.
                for (int i = 0; i < Pers_List_Health.Count; i++)
                {
                    iblist = Pers_List_Health[i].ID;

                    for (int j = 0; j < Pers_List_Health_GDDB.Count; j++)
                    {

                        for (int m = 0; m < Pers_List_Health_GDDB[j].GMOL.Count; m++)
                        {

                            for (int l = 0; l < Pers_List_Health_GDDB[j].GMOL[m].CLA.Count; l++)
                            {
                                
                                // Only products with PROD.FLG set are queried. The test sits
                                // inside the molecule and class loops, so an unflagged product is
                                // still iterated but runs no query.
                                if(Pers_List_Health_GDDB[j].PROD.FLG)
                                {

                                int clacid = Pers_List_Health_GDDB[j].GMOL[m].CLA[l].ID;

                                // The notes lookup is keyed on the health issue ID and the
                                // interaction class ID, both integers turned into text with
                                // ToString.
                                cmd = "select INTERACTIONNOTES_RUS from dbo.HEALTH_ISSUE_INTERACT\r\n                                                    where HEALTHISSUEID=" + iblist.ToString() + " and HEALTHISSUEINTERACTCLASSID=" + clacid.ToString();

                                myCommand.CommandText = cmd;
                                // This reader is closed right after the notes are read or, when no
                                // row came back, at the end of this class iteration. A
                                // SqlConnection without MARS allows only one open reader, so it
                                // must be closed before the next ExecuteReader.
                                SqlDataReader objdr2 = myCommand.ExecuteReader();
                                edi = "";
                                // Only the first row is used. A missing row leaves edi empty, so
                                // no grid row is added for this pair.
                                if (objdr2.Read())
                                {
                                    // The column is cast to byte[], and a value of exactly 2 bytes
                                    // is taken as empty notes instead of being decrypted.
                                    deVal = (byte[])objdr2.GetValue(0);
                                    if (deVal.Length == 2) edi = "";
                                    else
                                    {
                                        MemoryStream mStreamDe = new MemoryStream(deVal);
                                        CryptoStream csDe = new CryptoStream(mStreamDe, decSaltTrans, CryptoStreamMode.Read);
                                        // The output buffer has the ciphertext's length, which is
                                        // never shorter than the padded plaintext it decrypts to.
                                        DeVal = new byte[deVal.Length];

                                        csDe.Read(DeVal, 0, DeVal.Length); csDe.Close(); mStreamDe.Close();
                                        // The plaintext is decoded with the same UnicodeEncoding
                                        // used for the key, then passed through del_tegi.
                                        edi = ByteConverter.GetString(DeVal);
                                        edi = del_tegi(edi);
                                    }

                                    // Closing the notes reader here frees the connection for the
                                    // reference query that follows.
                                    objdr2.Close();

                                    // The same issue/class pair is looked up in the reference
                                    // table. A missing row or a 2-byte value leaves edi_ref empty.
                                    cmd = "select REFERENCE from dbo.HEALTH_ISSUE_INT_REFERENCE\r\n                                                    where HEALTHISSUEID=" + iblist.ToString() + " and HEALTHISSUEINTERACTCLASSID=" + clacid.ToString();
                                    myCommand.CommandText = cmd;
                                    objdr2 = myCommand.ExecuteReader();
                                    // edi_ref is reset on every pass so a reference from the
                                    // previous pair cannot carry over.
                                    edi_ref = "";

                                    if (objdr2.Read())
                                    {
                                        deVal = (byte[])objdr2.GetValue(0);

                                        if (deVal.Length == 2) edi_ref = "";
                                        else
                                        {
                                            MemoryStream mStreamDe = new MemoryStream(deVal);
                                            CryptoStream csDe = new CryptoStream(mStreamDe, decSaltTrans, CryptoStreamMode.Read);
                                            DeVal = new byte[deVal.Length];

                                            csDe.Read(DeVal, 0, DeVal.Length); csDe.Close(); mStreamDe.Close();
                                            edi_ref = ByteConverter.GetString(DeVal);
                                            edi_ref = del_tegi(edi_ref);
                                        }

                                    }

                                    // A row is added only when notes exist; a reference found
                                    // without notes is dropped.
                                    if (edi != "")
                                    {
                                        row[0] = Pers_List_Health[i].NAME;
                                        // The product cell holds the product name and, on a second
                                        // line, the class name in braces. For example, product "X"
                                        // with class "Y" gives "X\n {Y}".
                                        row[1] = Sho.fun.html_to_str(Pers_List_Health_GDDB[j].PROD.NAME)
                                                    + "\n {" + del_tegi(Pers_List_Health_GDDB[j].GMOL[m].CLA[l].NAME) + "}";
                                        row[2] = edi;
                                        row[3] = edi_ref;
   
                                        // Rows.Add copies the values into new cells, so the same
                                        // row array can be refilled for the next row.
                                        dgvrc.Add(row);
                                    }
                                }
                                // Closes whichever reader is still open: the reference reader when
                                // a notes row existed, otherwise the notes reader that found no
                                // row.
                                objdr2.Close();
                                }
                            }
                        }
                    }
                }

                // The grid is shown only when at least one row was added. Otherwise the same
                // message appears as when the input lists are empty.
                if (dgvrc.Count > 0) { CH_panel2.Visible = true; CH_dGV.Visible = true; }
                else { CH_panel2.Visible = false; CH_dGV.Visible = false; MessageBox.Show("Нет данных о нежелательных побочных эффектах применения препаратов из листа назначения."); }
                Cursor.Current = Cursors.Default;
            }
            else { CH_panel2.Visible = false; CH_dGV.Visible = false; MessageBox.Show("Нет данных о нежелательных побочных эффектах применения препаратов из листа назначения."); }
        }

        private void testsetPinToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Flips use_Pin between 0 and 1, and any value other than 0 becomes 0. use_Pin is
            // passed to the substance lookup in PAM_but_find_Click.
            if (use_Pin == 0) use_Pin = 1; else use_Pin = 0;
        }

        private void testsetPLDToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Flips use_PLD between 0 and 1 in the same way.
            if (use_PLD == 0) use_PLD = 1; else use_PLD = 0;
        }

        // ***************ПРЕПАРАТЫ PAD**************************************************************************************
        

        private void PAD_but_find_Click(object sender, System.EventArgs e)
        {
            string search_name, comp;
            int t1;
            string[] row = new string[5];
            Cursor.Current = Cursors.WaitCursor;
            search_name = PAD_tB_name.Text;
            // Only an exactly empty string is rejected; text made of spaces still goes to the
            // lookup.
            if (search_name == "")
            {
                // Writing the prompt into the box also raises PAD_tB_name_TextChanged, which
                // collapses the result panel before timer1 is enabled.
                PAD_tB_name.Text = "Где название?"; PAD_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            List<Product.IdRDNZC> list;
           
            try
            {
                // Any exception from the lookup ends the handler after the message, leaving the
                // previous grid and arrays as they were.
                list = Pr_Get_PIdRDNZC_byName(search_name, true);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Product."); return;
            }
            // A null list and an empty list are handled alike: the drug panel is hidden and the
            // results area collapsed.
            if (list == null || list.Count == 0)
            {
                MessageBox.Show("Препараты не найдены. Измените параметры запроса.");
                PAD_SC_panel_drug.Visible = false;
                PAD_SC1.Panel2Collapsed = true;
            }
            else
            {
                PAD_SC_lab_count.Text = "Найдено препаратов: " + list.Count.ToString();
                PAD_SC_panel_drug.Visible = true;
                PAD_SC1.Panel2Collapsed = false;
                // The five arrays are recreated at the list's size. Together with the grid they
                // form the state that PAD_SC_dGV_DoubleClick reads by row index.
                pid1 = new int[list.Count];
                name1 = new string[list.Count];
                date1 = new string[list.Count];
                numb1 = new string[list.Count];
                zip1 = new string[list.Count];
                
                DataGridViewRowCollection dgvrc = PAD_SC_dGV.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    pid1[t1] = list[t1].PrId; name1[t1] = list[t1].RName; date1[t1] = list[t1].DATE;
                    numb1[t1] = list[t1].NUMBER; zip1[t1] = list[t1].ZIP;
                   
                    // Column 0 is a 1-based ordinal, so t1 = 0 shows "1".
                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(name1[t1]);
                    row[2] = Sho.fun.html_to_str(zip1[t1]);
                    // The number and the date share one cell, joined by a single space.
                    row[3] = numb1[t1] + " " + date1[t1];
                   
                    //запрос режима Comp для названия производителя
                    try
                    {   
                        // Each product costs one extra lookup for its manufacturer name. A failure
                        // shows a message for that row, leaves the cell empty and continues the
                        // loop, so n failing rows raise n message boxes.
                        comp = Sho.fun.Comp_Get_CName_byPrId(constring, pid1[t1]);
                        row[4] = Sho.fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }
                    
                    dgvrc.Add(row);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PAD_SC_panel_drug_Resize(object sender, System.EventArgs e)
        {
            // The grid keeps a margin of 10 pixels in width and 35 in height; a 400 × 300 panel
            // gives a 390 × 265 grid. When the panel height is 0, the grid height falls back to
            // 150.
            PAD_SC_dGV.Width = PAD_SC_panel_drug.Width - 10;
            if (PAD_SC_panel_drug.Height > 0) PAD_SC_dGV.Height = PAD_SC_panel_drug.Height - 35;
            else PAD_SC_dGV.Height = 150;
        }

        private void PAD_SC_dGV_DoubleClick(object sender, System.EventArgs e)
        {
            // With nothing selected there is no product to open.
            if (PAD_SC_dGV.SelectedRows.Count == 0) return;
            // The selected row's index addresses pid1, name1 and zip1. This holds only while the
            // grid rows stay in the order the search added them.
            int index = PAD_SC_dGV.SelectedRows[0].Index;
            Sho.fun.show_drug(constring, pid1[index], name1[index], zip1[index]);
        }

        private void PAD_Panel_Find_Resize(object sender, System.EventArgs e)
        {
            PAD_gB.Width = PAD_Panel_Find.Width - 10;
        }

        private void PAD_tB_name_TextChanged(object sender, System.EventArgs e)
        {
            // Any edit to the query collapses the results, so the old list is not shown against
            // new text.
            PAD_SC1.Panel2Collapsed = true;
        }
         
        private void PAD_tV_DoubleClick(object sender, System.EventArgs e)
        {
            if (PAD_tV.SelectedNode == null) return;
            Cursor.Current = Cursors.WaitCursor;
            // Every node's Tag must be a Tagg. Nodes whose FLG is false open nothing, and the
            // handler returns before the cursor is reset.
            Tagg tag1 = (Tagg)PAD_tV.SelectedNode.Tag;
            if (!tag1.FLG) return;

            Sho.fun.show_drug(constring, tag1.ID, tag1.NAME, tag1.ZIP);
            Cursor.Current = Cursors.Default;
        }

        private void PAD_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Changing the tree selection collapses the search results panel.
            PAD_SC1.Panel2Collapsed = true;
        }
        // ***************АКТИВНЫЕ ВЕЩЕСТВА PAM****************************************************************************************************

        private void PAM_panel_find_Resize(object sender, System.EventArgs e)
        {
            PAM_gB.Width = PAM_panel_find.Width - 10;
        }

        private void PAM_but_find_Click(object sender, System.EventArgs e)
        {
            string text_search;
            int t1;
            string[] row = new string[3];
            Cursor.Current = Cursors.WaitCursor;

            text_search = PAM_tB_name.Text;       // строка поиска
            // An empty query gets the same treatment as in PAD: a red prompt in the box, timer1
            // enabled, and a return.
            if (text_search == "") { PAM_tB_name.Text = "Где название?"; PAM_tB_name.ForeColor = Color.Red; timer1.Enabled = true; return; }
            List<Mol.IdRE> list;
            try
            {
                // use_Pin, toggled from the menu, is passed to the lookup as its third argument.
                list = Mol_Get_MIdRE_byName(text_search, true, use_Pin);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); return;
            }

            if (list == null || list.Count == 0)
            {
                MessageBox.Show("Не найдены Активные вещества. Измените параметры запроса.");
                PAM_SC1.Panel2Collapsed = true;
            }
            else
            {
                // Opens the results area and shows the substance list in Panel1. Panel1 may have
                // been collapsed by PAM_tV_DoubleClick. The drug list in Panel2 stays collapsed
                // until a substance is double-clicked.
                PAM_SC1.Panel2Collapsed = false;
                PAM_SC_Panel_Mol.Visible = true;
                PAM_SC2.Panel2Collapsed = true;
                PAM_SC2.Panel1Collapsed = false;
                PAM_lab_count_AV.Text = "Найдено Активных веществ: " + list.Count.ToString();
                // molid is indexed by substance grid row and read by PAM_dGV_AV_DoubleClick to
                // fetch that substance's products.
                molid = new int[list.Count];
                mol_rusname = new string[list.Count];
                mol_engname = new string[list.Count];
                
                DataGridViewRowCollection dgvrc = PAM_dGV_AV.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    molid[t1] = list[t1].Id;
                    mol_rusname[t1] = list[t1].RName;
                    mol_engname[t1] = list[t1].EName;

                    // Substance names go into the grid as returned, without html_to_str.
                    row[0] = (t1 + 1).ToString(); row[1] = mol_rusname[t1]; row[2] = mol_engname[t1];
                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;    
        }

        private void PAM_SC_Panel_Mol_Resize(object sender, System.EventArgs e)
        {
            PAM_dGV_AV.Width = PAM_SC_Panel_Mol.Width - 10;
            if (PAM_SC_Panel_Mol.Height > 0) PAM_dGV_AV.Height = PAM_SC_Panel_Mol.Height - 35;
            else PAM_dGV_AV.Height = 150;
        }

        private void PAM_dGV_AV_DoubleClick(object sender, System.EventArgs e)
        {
            int t1, index;
            List<Mol.IdRDNZC> list;
            string[] row = new string[5];
            string comp;
            if (PAM_dGV_AV.SelectedRows.Count == 0) return;
            // The selected row index picks the substance ID from molid.
            index = PAM_dGV_AV.SelectedRows[0].Index;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                list = Mol_Get_PIdRDNZC_byMolID(molid[index]);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); return;
            }
            // Only null counts as not found. An empty list opens the panel with a count of 0 and
            // an empty grid.
            if (list == null)
            {
                MessageBox.Show("Лекарственные препараты не найдены. Измените параметры запроса.");
                PAM_SC2.Panel2Collapsed = true;
            }
            else
            {
                PAM_SC2.Panel2Collapsed = false;
                PAM_SC_panel_drug.Visible = true;
                PAM_lab_count_drug.Text = "Найдено препаратов:" + list.Count.ToString();
                // pid2 and its sibling arrays are shared with PAM_tV_DoubleClick, so whichever
                // handler ran last decides what PAM_dGV_drug_DoubleClick opens.
                pid2 = new int[list.Count];
                name2 = new string[list.Count];
                date2 = new string[list.Count];
                numb2 = new string[list.Count];
                zip2 = new string[list.Count];
               
                DataGridViewRowCollection dgvrc = PAM_dGV_drug.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    pid2[t1] = list[t1].PId; name2[t1] = list[t1].RNAME; date2[t1] = list[t1].DATE;
                    numb2[t1] = list[t1].NUMBER; zip2[t1] = list[t1].ZIP;

                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(name2[t1]);
                    row[2] = Sho.fun.html_to_str(zip2[t1]);
                    row[3] = numb2[t1] + " " + date2[t1];
                    try
                    {
                        // Each product gets the same per-row manufacturer lookup as in the PAD
                        // search, with the same message-and-continue handling on failure.
                        comp = Sho.fun.Comp_Get_CName_byPrId(constring, pid2[t1]);
                        row[4] = Sho.fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }

                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PAM_dGV_AV_SelectionChanged(object sender, System.EventArgs e)
        {
            // Selecting another substance hides the drug list that belonged to the previous one.
            PAM_SC2.Panel2Collapsed = true;
        }

        private void PAM_SC_panel_drug_Resize(object sender, System.EventArgs e)
        {
            PAM_dGV_drug.Width = PAM_SC_panel_drug.Width - 10;
            if (PAM_SC_panel_drug.Height > 0) PAM_dGV_drug.Height = PAM_SC_panel_drug.Height - 35;
            else PAM_dGV_drug.Height = 150;
        }

        private void PAM_dGV_drug_DoubleClick(object sender, System.EventArgs e)
        {
            if (PAM_dGV_drug.SelectedRows.Count == 0) return;
            int index = PAM_dGV_drug.SelectedRows[0].Index;
            // The selected row index reads pid2, name2 and zip2, which were filled by the most
            // recent substance load.
            Sho.fun.show_drug(constring, pid2[index], name2[index], zip2[index]);
        }

        private void PAM_tB_name_TextChanged(object sender, System.EventArgs e)
        {
            PAM_SC1.Panel2Collapsed = true;
        }

        private void PAM_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PAM_SC1.Panel2Collapsed = true;
        }

        private void PAM_tV_DoubleClick(object sender, System.EventArgs e)
        {
            string[] row = new string[5];

            if (PAM_tV.SelectedNode == null) return;
            // The panels are switched before the Tag check, so a node with FLG false still opens
            // the results area with the substance list collapsed.
            PAM_SC1.Panel2Collapsed = false;
            PAM_SC2.Panel1Collapsed = true;
            Cursor.Current = Cursors.WaitCursor;
            // Every node's Tag must be a Tag_AV, whose ID is a substance ID passed to the product
            // lookup.
            Tag_AV tag2 = (Tag_AV)PAM_tV.SelectedNode.Tag;
            if (tag2.FLG == false) return;
            List<Mol.IdRDNZC> list;
            try
            {
                list = Mol_Get_PIdRDNZC_byMolID(tag2.ID);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol."); return;
            }


            if (list == null)
            {
                MessageBox.Show("Лекарственные препараты не найдены. Измените параметры запроса.");
                PAM_SC2.Panel2Collapsed = true;
            }
            else
            {
                PAM_SC2.Panel2Collapsed = false;
                PAM_SC_panel_drug.Visible = true;
                PAM_lab_count_drug.Text = "Найдено препаратов:" + list.Count.ToString();
                pid2 = new int[list.Count];
                name2 = new string[list.Count];
                date2 = new string[list.Count];
                numb2 = new string[list.Count];
                zip2 = new string[list.Count];
             
                DataGridViewRowCollection dgvrc = PAM_dGV_drug.Rows;
                dgvrc.Clear();
                for (int t1 = 0; t1 < list.Count; t1++)
                {
                    pid2[t1] = list[t1].PId; name2[t1] = list[t1].RNAME; date2[t1] = list[t1].DATE;
                    numb2[t1] = list[t1].NUMBER; zip2[t1] = list[t1].ZIP;
                     
                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(name2[t1]);
                    row[2] = Sho.fun.html_to_str(zip2[t1]);
                    row[3] = numb2[t1] + " " + date2[t1];
                    try
                    {
                        // The manufacturer name is fetched into row[4] and then converted in place
                        // by html_to_str.
                        row[4] = Sho.fun.Comp_Get_CName_byPrId(constring, pid2[t1]);
                        row[4] = Sho.fun.html_to_str(row[4]);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }
                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;
        }

        // ***************ПРОИЗВОДИТЕЛИ PAC ******************************************************************************************
        

        private void PAC_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PAC_SC1.Panel2Collapsed = true;
        }

        private void PAC_tV_DoubleClick(object sender, System.EventArgs e)
        {
            string[] row = new string[5];

            if (PAC_tV.SelectedNode == null) return;
            // As in the substance tree, the panels change before the FLG check, and the
            // manufacturer list in Panel1 is hidden so only the products show.
            PAC_SC1.Panel2Collapsed = false;
            PAC_SC2.Panel1Collapsed = true;
            Cursor.Current = Cursors.WaitCursor;
            // Every node's Tag must be a Tag_comp, whose ID is a manufacturer ID.
            Tag_comp tag3 = (Tag_comp)PAC_tV.SelectedNode.Tag;
            if (tag3.FLG == false) return;
            List<Comp.IdRZDN> list;
            
            try
            {
                list = Comp_Get_PIdRZDN_byCompID(tag3.ID);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp."); return;
            }
            // Only null counts as not found; an empty list shows a count of 0.
            if (list == null)
            {
                MessageBox.Show("Лекарственные препараты не найдены. Измените параметры запроса.");
                PAC_SC2.Panel2Collapsed = true;
            }
            else
            {
                PAC_SC2.Panel2Collapsed = false;
                PAC_SC_panel_drug.Visible = true;
                PAC_lab_count_drug.Text = "Найдено препаратов:" + list.Count.ToString();
                // pid3 and its sibling arrays are shared with PAC_dGV_Comp_DoubleClick, and
                // PAC_dGV_drug_DoubleClick reads whichever filled them last.
                pid3 = new int[list.Count];
                name3 = new string[list.Count];
                date3 = new string[list.Count];
                numb3 = new string[list.Count];
                zip3 = new string[list.Count];

                DataGridViewRowCollection dgvrc = PAC_dGV_drug.Rows;
                dgvrc.Clear();
                for (int t1 = 0; t1 < list.Count; t1++)
                {
                    pid3[t1] = list[t1].Id; name3[t1] = list[t1].RName; date3[t1] = list[t1].DATE;
                    // This list type exposes the package field as lower-case zip.
                    numb3[t1] = list[t1].NUMBER; zip3[t1] = list[t1].zip;
                    
                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(name3[t1]);
                    row[2] = Sho.fun.html_to_str(zip3[t1]);
                    row[3] = numb3[t1] + " " + date3[t1];
                    try
                    {                    
                        // The manufacturer name is still looked up per product, by product ID.
                        row[4] = Sho.fun.Comp_Get_CName_byPrId(constring, pid3[t1]);
                        row[4] = Sho.fun.html_to_str(row[4]);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }                    
                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;
        }
         

        private void PAC_tB_name_TextChanged_1(object sender, System.EventArgs e)
        {
            PAC_SC1.Panel2Collapsed = true;
        }


        private void PAC_SC_panel_drug_Resize_1(object sender, System.EventArgs e)
        {
            PAC_dGV_drug.Width = PAC_SC_panel_drug.Width - 10;
            if (PAC_SC_panel_drug.Height > 0) PAC_dGV_drug.Height = PAC_SC_panel_drug.Height - 35;
            else PAC_dGV_drug.Height = 150;
        }

        private void PAC_dGV_drug_DoubleClick_1(object sender, System.EventArgs e)
        {
            if (PAC_dGV_drug.SelectedRows.Count == 0) return;
            int index = PAC_dGV_drug.SelectedRows[0].Index;
            Sho.fun.show_drug(constring, pid3[index], name3[index], zip3[index]);
        }

        private void PAC_but_find_Click(object sender, System.EventArgs e)
        {
            string search_name;
            int t1;
            // The row has three slots, but only the ordinal and the name are filled, so the third
            // cell is left null.
            string[] row = new string[3];

            search_name = PAC_tB_name.Text;
            if (search_name == "")
            {
                PAC_tB_name.Text = "Где название?";
                PAC_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            List<Comp.IdN> list;

            try
            {
                // Any lookup exception ends the handler after the message; the manufacturer grid
                // keeps its previous contents.
                list = Comp_Get_CIdN_byName(search_name, true);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp."); return;
            }
            if (list == null || list.Count == 0)
            {
                MessageBox.Show("Не найдены производители. Измените параметры запроса.");
                PAC_SC1.Panel2Collapsed = true;
            }
            else
            {
                // Same layout as the substance search: results open, manufacturer list shown,
                // product list collapsed until a manufacturer is double-clicked.
                PAC_SC1.Panel2Collapsed = false;
                PAC_SC_Panel_Comp.Visible = true;
                PAC_SC2.Panel2Collapsed = true;
                PAC_SC2.Panel1Collapsed = false;
                PAC_lab_count_comp.Text = "Найдено производителей: " + list.Count.ToString();
                // compid is indexed by manufacturer grid row and read by PAC_dGV_Comp_DoubleClick.
                compid = new int[list.Count];
                comp_name = new string[list.Count];
                
                DataGridViewRowCollection dgvrc = PAC_dGV_Comp.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    compid[t1] = list[t1].Id; comp_name[t1] = list[t1].NAME;
                    
                    row[0] = (t1 + 1).ToString();
                    row[1] = comp_name[t1];
                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PAC_Panel_find_Resize(object sender, System.EventArgs e)
        {
            PAC_gB.Width = PAC_Panel_find.Width - 10;
        }

        private void PAC_SC_Panel_Comp_Resize(object sender, System.EventArgs e)
        {
            PAC_dGV_Comp.Width = PAC_SC_Panel_Comp.Width - 10;
            if (PAC_SC_Panel_Comp.Height > 0) PAC_dGV_Comp.Height = PAC_SC_Panel_Comp.Height - 35;
            else PAC_dGV_Comp.Height = 150;
        }

        private void PAC_dGV_Comp_DoubleClick(object sender, System.EventArgs e)
        {
            int t1, index;
            List<Comp.IdRZDN> list;
            string[] row = new string[5];
            string comp;
            if (PAC_dGV_Comp.SelectedRows.Count == 0) return;
            index = PAC_dGV_Comp.SelectedRows[0].Index;
            Cursor.Current = Cursors.WaitCursor;


            try
            {
                // The selected row index picks the manufacturer ID from compid.
                list = Comp_Get_PIdRZDN_byCompID(compid[index]);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp."); return;
            }
            // Only null counts as not found; an empty list leaves the product panel open with a
            // count of 0.
            if (list == null)
            {
                MessageBox.Show("Лекарственные препараты не найдены. Измените параметры запроса.");
                PAC_SC2.Panel2Collapsed = true;
            }
            else
            {
                PAC_SC2.Panel2Collapsed = false;
                PAC_SC_panel_drug.Visible = true;
                PAC_lab_count_drug.Text = "Найдено препаратов:" + list.Count.ToString();
                pid3 = new int[list.Count];
                name3 = new string[list.Count];
                date3 = new string[list.Count];
                numb3 = new string[list.Count];
                zip3 = new string[list.Count];
            
                DataGridViewRowCollection dgvrc = PAC_dGV_drug.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    pid3[t1] = list[t1].Id; name3[t1] = list[t1].RName; date3[t1] = list[t1].DATE;
                    numb3[t1] = list[t1].NUMBER; zip3[t1] = list[t1].zip;
                    
                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(name3[t1]);
                    row[2] = Sho.fun.html_to_str(zip3[t1]);
                    row[3] = numb3[t1] + " " + date3[t1];
                    try
                    {                       
                        comp = Sho.fun.Comp_Get_CName_byPrId(constring, pid3[t1]);
                        row[4] = Sho.fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }
                    
                    dgvrc.Add(row);  
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PAC_dGV_Comp_SelectionChanged(object sender, System.EventArgs e)
        {
            // Selecting another manufacturer hides the products listed for the previous one.
            PAC_SC2.Panel2Collapsed = true;          
        }   


        // ***************Новое PAND ******************************************************************************************
        private void PAND_tB_name_TextChanged(object sender, System.EventArgs e)
        {
            PAND_SC1.Panel2Collapsed = true;
        }

        private void PAND_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PAND_SC1.Panel2Collapsed = true;
        }

        private void PAND_tV_DoubleClick(object sender, System.EventArgs e)
        {
            if (PAND_tV.SelectedNode == null) return;
            Cursor.Current = Cursors.WaitCursor;
            Tagg tag1 = (Tagg)PAND_tV.SelectedNode.Tag;
            // Every node's Tag must be a Tagg. Nodes with FLG false open nothing, and the handler
            // returns before the cursor is reset.
            if (!tag1.FLG) return;

            Sho.fun.show_drug(constring, tag1.ID, tag1.NAME, tag1.ZIP);
            Cursor.Current = Cursors.Default;
        }

        private void PAND_Panel_find_Resize(object sender, System.EventArgs e)
        {
            PAND_gB.Width = PAND_Panel_find.Width - 10;          
        }

        private void PAND_but_find_Click(object sender, System.EventArgs e)
        {
            string search_name, comp;
            int t1;
            string[] row = new string[5];
            Cursor.Current = Cursors.WaitCursor;
            search_name = PAND_tB_name.Text;
            if (search_name == "")
            {
                PAND_tB_name.Text = "Где название?"; PAND_tB_name.ForeColor = Color.Red;
                timer1.Enabled = true;
                return;
            }
            List<Product.IdRDNZC> list;

            try
            {
                // This lookup takes only the name, unlike the PAD search, which passes a second
                // argument.
                list = Pr_Get_PIdRDNZC_NewDrug_byName(search_name);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Product."); return;
            }
            if (list == null || list.Count == 0)
            {
                MessageBox.Show("Препараты не найдены. Измените параметры запроса.");
                PAND_SC_panel_drug.Visible = false;
                PAND_SC1.Panel2Collapsed = true;
            }
            else
            {
                PAND_SC_lab_count.Text = "Найдено препаратов: " + list.Count.ToString();
                PAND_SC_panel_drug.Visible = true;
                PAND_SC1.Panel2Collapsed = false;
                // pidn, namen, daten, numbn and zipn are recreated at the list's size and kept in
                // the same order as the grid rows.
                pidn = new int[list.Count];
                namen = new string[list.Count];
                daten = new string[list.Count];
                numbn = new string[list.Count];
                zipn = new string[list.Count];

                DataGridViewRowCollection dgvrc = PAND_SC_dGV.Rows;
                dgvrc.Clear();
                for (t1 = 0; t1 < list.Count; t1++)
                {
                    pidn[t1] = list[t1].PrId; namen[t1] = list[t1].RName; daten[t1] = list[t1].DATE;
                    numbn[t1] = list[t1].NUMBER; zipn[t1] = list[t1].ZIP;

                    row[0] = (t1 + 1).ToString();
                    row[1] = Sho.fun.html_to_str(namen[t1]);
                    row[2] = Sho.fun.html_to_str(zipn[t1]);
                    row[3] = numbn[t1] + " " + daten[t1];

                    //запрос режима Comp для названия производителя
                    try
                    {
                        // The manufacturer lookup and its failure handling match the PAD search: a
                        // message per failing row and an empty cell.
                        comp = Sho.fun.Comp_Get_CName_byPrId(constring, pidn[t1]);
                        row[4] = Sho.fun.html_to_str(comp);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                        row[4] = "";
                    }

                    dgvrc.Add(row);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PAND_SC_panel_drug_Resize(object sender, System.EventArgs e)
        {
            PAND_SC_dGV.Width = PAND_SC_panel_drug.Width - 10;
            // Same sizing rule as the other result panels: minus 35 pixels in height, or 150 when
            // the panel height is 0.
            if (PAND_SC_panel_drug.Height > 0) PAND_SC_dGV.Height = PAND_SC_panel_drug.Height - 35;
            else PAND_SC_dGV.Height = 150;
        }
    }
}
