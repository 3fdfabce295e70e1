/*
 * Builds two alphabetical tree indexes in the main form, one of manufacturers and one of drugs
 * with new descriptions, and opens three local HTML help pages in a modal window. It also checks a
 * prescription list for class-to-class drug interactions and shows them in a grid. Each index
 * handler fills the shared letter list L_str, shows its panel, and then loads its tree only once,
 * guarded by a flag. Records are grouped under the first letter whose code matches, and anything
 * left over goes under "[Другие]". The interaction check pairs the classes of every molecule in
 * Pers_List_GDDB, queries the database for each pair, and decrypts the note and reference columns
 * before adding grid rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZalviVel.All;

namespace ZalviVel
{
   #region ОПИСАНИЕ ОБРАБОТЧИКОВ СОБЫТИЙ
   // обработчик события TSMI_alf_Pntr_new_drug_Click - Алфавитный указатель препаратов (new)
   // обработчик события TSMI_Alf_Pntr_comp_Click - Алфавитный указатель компаний
   // обработчик события TSMI_help_install_Click
   // обработчик события TSMI_help_deinstall_Click
   // обработчик события TSMI_How_do_Click - Как пользоваться
   // обработчик события tSB_p181_Click - Проверка взаимодействия препаратов в листе назначений
   #endregion

    // Класс Form_main -  ГЛАВНАЯ ФОРМА
    public partial class Form_main : Form
    {
        #region TSMI_Alf_Pntr_comp_Click - обработчик события Алфавитный указатель компаний
        /// <summary>
        /// Shows the manufacturer index panel and, on the first successful call only, reads
        /// companies through All_Get_alf_comp(use_Pin, use_PLD) and builds PAC_tV. It builds a root
        /// node with the total count, then one node per letter in L_str order (Latin A–Z, then
        /// Cyrillic), then a "[Другие]" node for companies whose code matched no letter.
        /// </summary>
        private void TSMI_Alf_Pntr_comp_Click(object sender, EventArgs e)
        {
            // L_str is rebuilt on every call, so the letter order below is the grouping order of
            // the tree; a letter absent from this list can only land under "[Другие]".
            L_str.Clear();
            //  Список для Алфавитных указателей (буквы)
            L_str.Add("A");
            L_str.Add("B");
            L_str.Add("C");
            L_str.Add("D");
            L_str.Add("E");
            L_str.Add("F");
            L_str.Add("G");
            L_str.Add("H");
            L_str.Add("I");
            L_str.Add("J");
            L_str.Add("K");
            L_str.Add("L");
            L_str.Add("M");
            L_str.Add("N");
            L_str.Add("O");
            L_str.Add("P");
            L_str.Add("Q");
            L_str.Add("R");
            L_str.Add("S");
            L_str.Add("T");
            L_str.Add("U");
            L_str.Add("V");
            L_str.Add("W");
            L_str.Add("X");
            L_str.Add("Y");
            L_str.Add("Z");
            L_str.Add("А");
            L_str.Add("Б");
            L_str.Add("В");
            L_str.Add("Г");
            L_str.Add("Д");
            L_str.Add("Е");
            L_str.Add("Ж");
            L_str.Add("З");
            L_str.Add("И");
            L_str.Add("Й");
            L_str.Add("К");
            L_str.Add("Л");
            L_str.Add("М");
            L_str.Add("Н");
            L_str.Add("О");
            L_str.Add("П");
            L_str.Add("Р");
            L_str.Add("С");
            L_str.Add("Т");
            L_str.Add("У");
            L_str.Add("Ф");
            L_str.Add("Х");
            L_str.Add("Ц");
            L_str.Add("Ч");
            L_str.Add("Ш");
            L_str.Add("Щ");
            L_str.Add("Э");
            L_str.Add("Ю");
            L_str.Add("Я");
            // Other panels are closed first so that only PAC fills the client area, with its
            // second split panel collapsed and its status label shown.
            this.panels_close();
            PAC.Dock = DockStyle.Fill;
            PAC.Visible = true;
            PAC_SC1.Panel2Collapsed = true;
            this.statusStripOld.Items[tSSLab_PAC.Name].Visible = true;
            this.statusStripOld.Visible = true;
            // Once flg_alf_comp is true, later clicks only re-show the panel and keep the tree
            // already built; nothing is re-read from the database.
            if (!flg_alf_comp)
            {
                //  Заполнение области
                Cursor.Current = Cursors.WaitCursor;
                List<INPC> Lm;
                Lm = null;
                // Any exception from the database read shows a message and leaves the flag false,
                // so the next click retries the read.
                try
                {
                    Lm = this.All_Get_alf_comp(use_Pin, use_PLD);
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель компаний.");
                    return;
                }
                // A null result (zero companies counted) or an empty list ends here without
                // setting the flag, so the tree is left as it was.
                if (Lm == null || Lm.Count == 0)
                {
                    MessageBox.Show("Не заполнен Алфавитный указатель компаний.");
                    Cursor.Current = Cursors.Default;
                    return;
                }
                // The flag is set before the tree is built, so a failure later in this block would
                // not cause a rebuild on the next click.
                flg_alf_comp = true;
                PAC_tV.Nodes.Clear();
                string sid, name, country, alfa;
                int i1;
                TreeNode tn1;
                Tag_comp tg;
                System.Windows.Forms.TreeNode tn2;
                Tag_comp tg2;

                // The root node's tag uses false and -1; it is the only node with these values.
                tn1 = new TreeNode("Алфавитный указатель производителей. (Всего: " + Lm.Count + ")");
                tg = new Tag_comp(false, "-1", -1);
                tn1.Tag = tg;
                PAC_tV.Nodes.Add(tn1);
                //  1. Заполняем весь список
                for (i1 = 0; i1 < Lm.Count; i1++)
                {
                    // Each INPC is copied into L_comp, and the ID is round-tripped through a
                    // string and int.Parse. L_comp is not cleared here; the flag above limits
                    // filling to one pass.
                    sid = Lm[i1].ID.ToString();
                    name = Lm[i1].NAME;
                    country = Lm[i1].COUNTRY;
                    alfa = Lm[i1].PARENTCODE;
                    L_comp.Add(new INPC(int.Parse(sid), name, country, alfa));
                }
                //  2. Заполняем Алфавитный указатель производителей
                List<INPC> MW;
                List<INPC> MW1;
                MW = null;
                i1 = 0;
                // i1 is reused as a running counter across letter and company nodes. For example,
                // letter A with two companies gets 0, the companies advance i1 to 3, and the next
                // letter node gets 3.
                foreach (string s in L_str) //  - перебираем буквы
                {
                    MW1 = L_comp;
                    // FindAll returns a new list, so removing matches from L_comp inside the inner
                    // loop does not disturb the enumeration. PARENTCODE must equal the letter
                    // exactly; for instance "A" from "apteka" matches, while "1" from "1st" never
                    // does.
                    MW = MW1.FindAll(delegate(INPC a) { return a.PARENTCODE == s; });
                    if (MW.Count > 0) // - Если этой букве соответствует хотя бы одна строка - печать
                    {
                        tn1 = new TreeNode("[ " + s + " ]"); // Буква
                        // Letter nodes carry a false flag and the running counter as both text and
                        // number.
                        tg = new Tag_comp(false, i1.ToString(), i1);
                        tn1.Tag = tg;
                        i1++;
                        PAC_tV.Nodes.Add(tn1);
                        foreach (INPC inpc in MW) // Перебираем все строки
                        {
                            // Company text is the HTML-converted name with the country in
                            // parentheses. The tag keeps the raw unconverted name and the company
                            // ID under a true flag.
                            tn2 = new TreeNode(Sho.fun.html_to_str(inpc.NAME) + " (" + inpc.COUNTRY + ")"); // Компания
                            tg2 = new Tag_comp(true, inpc.NAME, inpc.ID);
                            tn2.Tag = tg2;
                            i1++;
                            tn1.Nodes.Add(tn2);
                            // Each placed company is removed from L_comp, so after all letters
                            // L_comp holds exactly the companies whose code matched no letter.
                            L_comp.Remove(inpc);
                        }
                    }
                }
                // Оставшиеся строки
                if (L_comp.Count > 0) // Печать
                {
                    // The catch-all group is added only when something is left over, for example
                    // names starting with a digit, a Latin letter outside A–Z, or Ё.
                    tn1 = new TreeNode("[Другие]"); // Буква
                    tg = new Tag_comp(false, i1.ToString(), i1);
                    tn1.Tag = tg;
                    i1++;
                    PAC_tV.Nodes.Add(tn1);
                    foreach (INPC inpc in L_comp) // Перебираем все строки
                    {
                        tn2 = new TreeNode(Sho.fun.html_to_str(inpc.NAME) + " (" + inpc.COUNTRY + ")"); // Компания
                        tg2 = new Tag_comp(true, inpc.NAME, inpc.ID);
                        tn2.Tag = tg2;
                        i1++;
                        tn1.Nodes.Add(tn2);
                    }
                }
            }
            // The cursor is reset here on the normal path and also on the early-return path taken
            // when the index has already been built.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Returns companies joined to their country names, ordered by LocalName, or null when the
        /// count query finds none. A pin of 0 takes precedence and limits the result to two fixed
        /// company IDs. Otherwise, a pld of 0 takes all companies, and a pld of 1 takes companies
        /// that are the main company of a product with p10=1.
        /// </summary>
        public List<INPC> All_Get_alf_comp(int pin, int pld)
        {
            int i;
            string sid, name, country, prop, alfa;
            string Com = "select count(*) from Company";
            using SqlConnection Con = new SqlConnection(constring);
            // The count query uses the same filter as the data query below, so a zero count
            // short-circuits to null before any rows are read.
            if (pin == 0) Com = "select count(*) from Company where CompanyID=104 or CompanyID=120";
            else if (pld == 0) Com = "select count(*) from Company";
            else if (pld == 1) Com = "select count(*) from Company where CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1))";
            SqlCommand Cd = new SqlCommand(Com, Con);
            Con.Open();
            SqlDataReader Rd = Cd.ExecuteReader();
            i = 0;
            // The count is read as text and parsed; the reader is closed before the command is
            // reused for the second query on the same connection.
            if (Rd.Read())
            {
                sid = string.Format("{0}", Rd[0]);
                i = int.Parse(sid);
                Rd.Close();
            }
            if (i == 0) return null;
            List<INPC> Lm = new List<INPC>();
            // All three variants select the ID, local name, Russian country name and property
            // columns in this order, which the reader loop below indexes by position.
            if (pin == 0) Com = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.CompanyID=104 or Company.CompanyID=120) order by Company.LocalName";
            else if (pld == 0) Com = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode order by Company.LocalName";
            else if (pld == 1) Com = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     Company.CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1)) order by LocalName";
            Cd.CommandText = Com;
            Rd = Cd.ExecuteReader();
            while (Rd.Read())
            {
                sid = string.Format("{0}", Rd[0]);
                name = string.Format("{0}", Rd[1]);
                country = string.Format("{0}", Rd[2]);
                prop = string.Format("{0}", Rd[3]);
                // The grouping code is the first character upper-cased. A one-character name is
                // kept as is, without upper-casing, and an empty name gives an empty code; neither
                // matches a letter unless the character is already an upper-case entry of L_str.
                if (name.Length>1)
                    alfa = name.Remove(1).ToUpper();
                else
                    alfa = name;
                // The stored NAME is the local name plus a space plus the property, so the tree
                // text shows both, while the code comes from the local name alone.
                Lm.Add(new INPC(int.Parse(sid), name + " " + prop, country, alfa));
            }
            Rd.Close();
            return Lm;
        }
        #endregion

        #region РАБОТА С ОСНОВНОЙ СТРУКТУРОЙ - РАССЫЛКОЙ ПРЕПАРАТОВ
        /// <summary>
        /// Same shape as the two-argument overload, but fixed to companies that are the main
        /// company of at least one product of type DRUG or GOME. It returns null when none exist,
        /// otherwise the list ordered by local name with the same NAME and code rules.
        /// </summary>
        public List<INPC> All_Get_alf_comp()
        {
            int i;
            string sid, name, country, prop, alfa, Com;
            using SqlConnection Con = new SqlConnection(constring);
            // The count query and the data query share the same IN subquery, so a non-zero count
            // means the second query returns those same companies at that moment.
            Com = @"select count(*) from Company where CompanyID IN
(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN
(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME'))";
            SqlCommand Cd = new SqlCommand(Com, Con);
            Con.Open();
            SqlDataReader Rd = Cd.ExecuteReader();
            i = 0;
            if (Rd.Read())
            {
                sid = string.Format("{0}", Rd[0]);
                i = int.Parse(sid);
            }
            Rd.Close();
            // Returning null rather than an empty list is the signal callers of this shape test
            // for.
            if (i == 0) return null;
            List<INPC> Lm = new List<INPC>();
            Com = @"SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property 
FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode 
where Company.CompanyID IN
(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN
(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME'))
order by Company.LocalName";
            Cd.CommandText = Com;
            Rd = Cd.ExecuteReader();
            while (Rd.Read())
            {
                sid = string.Format("{0}", Rd[0]);
                name = string.Format("{0}", Rd[1]);
                country = string.Format("{0}", Rd[2]);
                prop = string.Format("{0}", Rd[3]);
                if (name.Length > 1)
                    alfa = name.Remove(1).ToUpper();
                else
                    alfa = name;
                // NAME concatenates the local name and the property exactly as in the other
                // overload, so both feed the same tree-building logic.
                Lm.Add(new INPC(int.Parse(sid), name + " " + prop, country, alfa));
            }
            Rd.Close();
            return Lm;
        }
        #endregion


        #region TSMI_alf_Pntr_new_drug_Click - обработчик события Алфавитный указатель препаратов (new)
        /// <summary>
        /// Shows the new-drug index panel and, on the first successful call, builds PAND_tV from
        /// All_Get_alf_drug_new. It uses the same letter grouping, running counter and "[Другие]"
        /// remainder as the company index, but with INDNZPC records and Tagg tags.
        /// </summary>
        private void TSMI_alf_Pntr_new_drug_Click(object sender, EventArgs e)
        {
            // The letter list is shared with the company index and rebuilt here with the same
            // order, so both trees group identically.
            L_str.Clear();
            //  Список для Алфавитных указателей (буквы)
            L_str.Add("A");
            L_str.Add("B");
            L_str.Add("C");
            L_str.Add("D");
            L_str.Add("E");
            L_str.Add("F");
            L_str.Add("G");
            L_str.Add("H");
            L_str.Add("I");
            L_str.Add("J");
            L_str.Add("K");
            L_str.Add("L");
            L_str.Add("M");
            L_str.Add("N");
            L_str.Add("O");
            L_str.Add("P");
            L_str.Add("Q");
            L_str.Add("R");
            L_str.Add("S");
            L_str.Add("T");
            L_str.Add("U");
            L_str.Add("V");
            L_str.Add("W");
            L_str.Add("X");
            L_str.Add("Y");
            L_str.Add("Z");
            L_str.Add("А");
            L_str.Add("Б");
            L_str.Add("В");
            L_str.Add("Г");
            L_str.Add("Д");
            L_str.Add("Е");
            L_str.Add("Ж");
            L_str.Add("З");
            L_str.Add("И");
            L_str.Add("Й");
            L_str.Add("К");
            L_str.Add("Л");
            L_str.Add("М");
            L_str.Add("Н");
            L_str.Add("О");
            L_str.Add("П");
            L_str.Add("Р");
            L_str.Add("С");
            L_str.Add("Т");
            L_str.Add("У");
            L_str.Add("Ф");
            L_str.Add("Х");
            L_str.Add("Ц");
            L_str.Add("Ч");
            L_str.Add("Ш");
            L_str.Add("Щ");
            L_str.Add("Э");
            L_str.Add("Ю");
            L_str.Add("Я");
            this.panels_close();
            PAND.Dock = DockStyle.Fill;
            PAND.Visible = true;
            PAND_SC1.Panel2Collapsed = true;
            this.statusStripOld.Items[tSSLab_PAND.Name].Visible = true;
            this.statusStripOld.Visible = true;
            // flg_alf_drug_new keeps the tree from being rebuilt on later clicks.
            if (!flg_alf_drug_new)
            {
                //  Заполнение области
                Cursor.Current = Cursors.WaitCursor;
                List<INDNZPC> Lm;
                Lm = null;
                try
                {
                    Lm = this.All_Get_alf_drug_new();
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель препаратов (new).");
                    return;
                }
                // Only a null result stops here; an empty list still sets the flag and produces a
                // root node reading "Всего: 0" with no letter groups. Unlike the company handler,
                // the wait cursor is not reset on these early returns.
                if (Lm == null)
                {
                    MessageBox.Show("Не заполнен Алфавитный указатель препаратов (new).");
                    return;
                }
                // Setting the flag before building means later clicks show whatever tree this pass
                // produced.
                flg_alf_drug_new = true;
                PAND_tV.Nodes.Clear();
                string sid, name, dat, numb, zip, alfa, comp;
                int i1;
                TreeNode tn1;
                Tagg tg;
                System.Windows.Forms.TreeNode tn2;
                Tagg tg2;

                tn1 = new TreeNode("Алфавитный указатель препаратов, имеющих новые описания. (Всего: " + Lm.Count + ")");
                tg = new Tagg(false, "", -1, "", "", "");
                tn1.Tag = tg;
                PAND_tV.Nodes.Add(tn1);
                //  1. Заполняем весь список
                L_drug_new.Clear();
                // L_drug_new is cleared just before filling, so it holds exactly this result set
                // before the grouping pass consumes it.
                for (i1 = 0; i1 < Lm.Count; i1++)
                {
                    sid = Lm[i1].ID.ToString();
                    name = Lm[i1].NAME;
                    dat = Lm[i1].DAT;
                    numb = Lm[i1].NUMB;
                    zip = Lm[i1].ZIP;
                    alfa = Lm[i1].PARENTCODE;
                    comp = Lm[i1].COMP;
                    L_drug_new.Add(new INDNZPC(int.Parse(sid), name, dat, numb, zip, alfa, comp));
                }
                //  2. Заполняем Алфавитный указатель препаратов (new)
                List<INDNZPC> MW;
                List<INDNZPC> MW1;
                MW = null;
                i1 = 0;
                // Letter nodes get a Tagg with a false flag, empty strings and the running
                // counter; drug nodes get true plus name, ID, DAT, NUMB and ZIP.
                foreach (string s in L_str) //  - перебираем буквы
                {
                    MW1 = L_drug_new;
                    // FindAll copies the matches, which allows the removal from L_drug_new below
                    // while looping over MW.
                    MW = MW1.FindAll(delegate(INDNZPC a) { return a.PARENTCODE == s; });
                    if (MW.Count > 0) // - Если этой букве соответствует хотя бы одна строка - печать
                    {
                        tn1 = new TreeNode("[ " + s + " ]"); // Буква
                        tg = new Tagg(false, "", i1, "", "", "");
                        tn1.Tag = tg;
                        i1++;
                        PAND_tV.Nodes.Add(tn1);
                        foreach (INDNZPC indnzpc in MW) // Перебираем все строки
                        {
                            // Node text joins name, ZIP and COMP, each converted from HTML, with
                            // two spaces between them; COMP is shown but not stored in the tag.
                            tn2 = new TreeNode(Sho.fun.html_to_str(indnzpc.NAME) + "  " + Sho.fun.html_to_str(indnzpc.ZIP) + "  " + Sho.fun.html_to_str(indnzpc.COMP));
                            tg2 = new Tagg(true, indnzpc.NAME, indnzpc.ID, indnzpc.DAT, indnzpc.NUMB, indnzpc.ZIP);
                            tn2.Tag = tg2;
                            i1++;
                            tn1.Nodes.Add(tn2);
                            // Removing placed drugs leaves only unmatched codes in L_drug_new for
                            // the "[Другие]" group.
                            L_drug_new.Remove(indnzpc);
                        }
                    }
                }
                // Оставшиеся строки
                if (L_drug_new.Count > 0) // Печать
                {
                    // The remainder group appears only when at least one drug's code matched no
                    // letter in L_str.
                    tn1 = new TreeNode("[Другие]"); // Буква
                    tg = new Tagg(false, "", i1, "", "", "");
                    tn1.Tag = tg;
                    i1++;
                    PAND_tV.Nodes.Add(tn1);
                    foreach (INDNZPC indnzpc in L_drug_new) // Перебираем все строки
                    {
                        tn2 = new TreeNode(Sho.fun.html_to_str(indnzpc.NAME) + "  " + Sho.fun.html_to_str(indnzpc.ZIP) + "  " + Sho.fun.html_to_str(indnzpc.COMP));
                        tg2 = new Tagg(true, indnzpc.NAME, indnzpc.ID, indnzpc.DAT, indnzpc.NUMB, indnzpc.ZIP);
                        tn2.Tag = tg2;
                        i1++;
                        tn1.Nodes.Add(tn2);
                    }
                }
            }
        }
        #endregion TSMI_alf_Pntr_new_drug_Click

        #region TSMI_help_install_Click - обработчик события Встроенная помощь - Инструкция по установке программы

        /// <summary>
        /// Opens the installation instructions in the help form's web browser as a modal dialog.
        /// </summary>
        private void TSMI_help_install_Click(object sender, EventArgs e)
        {
            string s1;

            Form_help F_me = new Form_help();

            Cursor.Current = Cursors.WaitCursor;
            // The path is built from the process's current directory, not the executable's folder,
            // so the page resolves only if the current directory contains the htm folder.
            s1 = "file:///" + System.Environment.CurrentDirectory + @"/htm/Setup_V.htm";
            Uri ur = new Uri(s1);
            F_me.webBrowser1.Url = ur;
            // ShowDialog blocks until the help window closes; the wait cursor set above is not
            // reset by this method.
            F_me.ShowDialog();
        }
        #endregion

        #region TSMI_help_deinstall_Click - обработчик события Встроенная помощь - Инструкция по удалению программы

        /// <summary>
        /// Same as the installation help, but loads DeInstall_V.htm from the htm folder under the
        /// current directory.
        /// </summary>
        private void TSMI_help_deinstall_Click(object sender, EventArgs e)
        {
            string s1;
            Form_help F_me = new Form_help();
            Cursor.Current = Cursors.WaitCursor;
            s1 = "file:///" + System.Environment.CurrentDirectory + @"/htm/DeInstall_V.htm";
            Uri ur = new Uri(s1);
            F_me.webBrowser1.Url = ur;
            F_me.ShowDialog();
        }
        #endregion

        #region TSMI_How_do_Click - обработчик события Встроенная помощь - Как пользоваться

        /// <summary>
        /// Same pattern again, loading Spr.htm, the usage help page, from the htm folder in a modal
        /// help window.
        /// </summary>
        private void TSMI_How_do_Click(object sender, EventArgs e)
        {
            string s1;

            Form_help F_me = new Form_help();

            Cursor.Current = Cursors.WaitCursor;
            s1 = "file:///" + System.Environment.CurrentDirectory + @"/htm/Spr.htm";
            Uri ur = new Uri(s1);
            F_me.webBrowser1.Url = ur;
            F_me.ShowDialog();
        }
        #endregion

        #region РАБОТА СО СПИСКОМ ВЗАИМОДЕЙСТВИЙ
        #region txtspl - вспомагательный метод - подсчитывает количество молекул и групп в листе назначений
        /// <summary>
        /// Totals molecules and classes across all prescription entries and writes both counts into
        /// the FLN status label. For example, entries with 2 and 1 molecules whose molecules have
        /// 3, 1 and 2 classes give "Молекул: 3; Классов: 6;".
        /// </summary>
        private void txtspl()
        {
            int i1, i2;
            i1 = i2 = 0;
            // Every entry is counted regardless of its PROD.FLG, unlike the interaction check
            // below.
            for (int i = 0; i < Pers_List_GDDB.Count ; i++)
            {
                i1 += Pers_List_GDDB[i].GMOL.Count;
                for (int i3 = 0; i3 < Pers_List_GDDB[i].GMOL.Count; i3++)
                {
                    i2+= Pers_List_GDDB[i].GMOL[i3].CLA.Count;
                }
            }
      // The label is looked up by name in statusStripOld's items, so tSSLab_FLN must belong to
      // that strip.
      statusStripOld.Items[tSSLab_FLN.Name].Text = "Формирование листа назначений.  " +
       "Молекул: " + i1.ToString() + ";  "+
       "Классов: " + i2.ToString() + ";";
        }
        #endregion
        #region tSB_p181_Click - обработчик события tSB_p181_Click - проверки листа назначений
        /// <summary>
        /// Fills p18_dGV_int with one row per interaction record found between classes of different
        /// prescription entries. Each row holds both sides' product, molecule and class, the note
        /// text, and the reference. One connection and command are reused for all queries, and the
        /// decryptor is built once before the loops.
        /// </summary>
        private void tSB_p181_Click(object sender, EventArgs e)
        {
            int a, b, c, d;
            string ss1="", ss2="",ss3="";
            string[] s = new string[4];

            byte[] Key ;
            byte[] IV ;
            // Key and IV come from the strings returned by Te.Get_te(); te1 and te2 are fields
            // shared with the rest of the form.
            Te Te_me_t = Te.Get_te();                    // Шифр
			te1 = Te_me_t.Te1;
			te2 = Te_me_t.Te2;
            // UnicodeEncoding uses two bytes per character, so 16 characters give a 32-byte
            // (256-bit) key and 8 characters give a 16-byte (128-bit) IV. Remove throws if te1 is
            // shorter than 16 or te2 is shorter than 8 characters.
            string Tes1 = te1.Remove(16);
            Key = new System.Text.UnicodeEncoding().GetBytes(Tes1); //- -Строка-Шифр 256бит
            string Tes2 = te2.Remove(8);
            IV = new System.Text.UnicodeEncoding().GetBytes(Tes2); //  --Строка-Шифр   128бит
			// RijndaelManaged with default settings uses CBC mode with PKCS7 padding and a 128-bit
			// block, which matches the 16-byte IV.
			System.Security.Cryptography.RijndaelManaged runner = new System.Security.Cryptography.RijndaelManaged();
            System.Security.Cryptography.ICryptoTransform decryptor = runner.CreateDecryptor(Key, IV);
			Cursor.Current = Cursors.WaitCursor;
            //  Заполнение области
            p18_dGV_int.Dock = DockStyle.Fill;
            // The grid is cleared before the check, so it always shows only the results of this
            // run.
            DataGridViewRowCollection Rows = p18_dGV_int.Rows;
            Rows.Clear();
            using SqlConnection Con = new SqlConnection(constring);
            Con.Open();
            string Com = "";
            SqlCommand cmd = new SqlCommand(Com, Con);
            // a stops one short of the end and d starts at a+1, so each unordered pair of entries
            // is checked once. Three entries give the pairs (0,1), (0,2) and (1,2), and no entry
            // is paired with itself.
            for (a = 0; a < Pers_List_GDDB.Count - 1; a++)
            {
                // Only the first entry of a pair is tested for PROD.FLG; an entry with the flag
                // unset is skipped as the left side but can still appear as the right side of an
                // earlier entry.
                if (!Pers_List_GDDB[a].PROD.FLG) continue;
                for (b = 0; b < Pers_List_GDDB[a].GMOL.Count ; b++)
                {
                    for (c = 0; c < Pers_List_GDDB[a].GMOL[b].CLA.Count; c++)
                    {
                        int cid1 = Pers_List_GDDB[a].GMOL[b].CLA[c].ID;
                        // For each class of entry a, every class of every molecule of each later
                        // entry is tried, so the number of queries is the product of the class
                        // counts across pairs.
                        for (d = a + 1; d < Pers_List_GDDB.Count ; d++)
                        {
                            for (int aa = 0; aa < Pers_List_GDDB[d].GMOL.Count; aa++)
                            {
                                for (int cc = 0; cc < Pers_List_GDDB[d].GMOL[aa].CLA.Count; cc++)
                                {
                                    int cid2 = Pers_List_GDDB[d].GMOL[aa].CLA[cc].ID;
                                    // The class pair is matched in both orders in each of the two
                                    // tables. The two tables are listed without a join condition,
                                    // so every matching interaction row is combined with every
                                    // matching reference row.
                                    Com = "SELECT INTERACTIONNOTES,INTERACTIONNOTES_RU,REFERENCE " +
                                    "FROM GDDB_AU_DRUG_CLASS_INTERACTION,GDDB_AU_DRUG_INTERACTION_REFERENCE " +
                                    "WHERE ( " +
                                    "(GDDB_AU_DRUG_CLASS_INTERACTION.DRUGINTERACTCLASSID1 =" + cid1.ToString() +
                                    "AND GDDB_AU_DRUG_CLASS_INTERACTION.DRUGINTERACTCLASSID2 =" + cid2.ToString() + ") OR " +
                                    "(GDDB_AU_DRUG_CLASS_INTERACTION.DRUGINTERACTCLASSID1 =" + cid2.ToString() +
                                    " AND GDDB_AU_DRUG_CLASS_INTERACTION.DRUGINTERACTCLASSID2 =" + cid1.ToString() + ") ) AND ( " +
                                    "(GDDB_AU_DRUG_INTERACTION_REFERENCE.DRUGINTERACTCLASSID1 =" + cid1.ToString() +
                                    " AND GDDB_AU_DRUG_INTERACTION_REFERENCE.DRUGINTERACTCLASSID2 =" + cid2.ToString() + ") OR " +
                                    "(GDDB_AU_DRUG_INTERACTION_REFERENCE.DRUGINTERACTCLASSID1 =" + cid2.ToString() +
                                    " AND GDDB_AU_DRUG_INTERACTION_REFERENCE.DRUGINTERACTCLASSID2 =" + cid1.ToString() + ") )";
                                    cmd.CommandText = Com;
                                    // Each reader is closed after its rows are consumed, which is
                                    // needed before the same command can run the next query on
                                    // this connection.
                                    SqlDataReader dr = cmd.ExecuteReader();
                                    while (dr.Read())
                                    {

                                        byte[] DataofStr1;
                                        byte[] PlainofStr1;
                                        DataofStr1 = (byte[])dr.GetValue(0);
                                        // A two-byte value is treated as empty text and is not
                                        // decrypted; any other length is decrypted in full.
                                        if (DataofStr1.Length == 2)
                                            ss1 = "";
                                        else
                                        {
                                            System.IO.MemoryStream msdecrypt = new System.IO.MemoryStream(DataofStr1);
                                            System.Security.Cryptography.CryptoStream csdecrypt = new System.Security.Cryptography.CryptoStream(msdecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
                                            // The output buffer has the ciphertext's length; after
                                            // padding is removed, the decrypted text is shorter,
                                            // and the unused tail of the buffer stays zero.
                                            PlainofStr1 = new byte[DataofStr1.Length];
                                            csdecrypt.Read(PlainofStr1, 0, PlainofStr1.Length);
                                            csdecrypt.Close();
                                            msdecrypt.Close();
                                            // The bytes are decoded as UTF-16, then del_tegi is
                                            // applied to the result.
                                            ss1 = new System.Text.UnicodeEncoding().GetString(PlainofStr1);
                                            ss1 = del_tegi(ss1);
                                        }
                                        DataofStr1 = (byte[])dr.GetValue(1);
                                        if (DataofStr1.Length == 2)
                                            ss2 = "";
                                        else
                                        {
                                            System.IO.MemoryStream msdecrypt = new System.IO.MemoryStream(DataofStr1);
                                            System.Security.Cryptography.CryptoStream csdecrypt = new System.Security.Cryptography.CryptoStream(msdecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
                                            PlainofStr1 = new byte[DataofStr1.Length];
                                            csdecrypt.Read(PlainofStr1, 0, PlainofStr1.Length);
                                            csdecrypt.Close();
                                            msdecrypt.Close();
                                            ss2 = new System.Text.UnicodeEncoding().GetString(PlainofStr1);
                                            ss2 = del_tegi(ss2);
                                        }
                                        DataofStr1 = (byte[])dr.GetValue(2);
                                        if (DataofStr1.Length == 2)
                                            ss3 = "";
                                        else
                                        {
                                            System.IO.MemoryStream msdecrypt = new System.IO.MemoryStream(DataofStr1);
                                            System.Security.Cryptography.CryptoStream csdecrypt = new System.Security.Cryptography.CryptoStream(msdecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
                                            PlainofStr1 = new byte[DataofStr1.Length];
                                            csdecrypt.Read(PlainofStr1, 0, PlainofStr1.Length);
                                            csdecrypt.Close();
                                            msdecrypt.Close();
                                            ss3 = new System.Text.UnicodeEncoding().GetString(PlainofStr1);
                                            ss3 = del_tegi(ss3);
                                        }
                                        // Each side is shown on three lines: the product name
                                        // converted from HTML, the molecule in square brackets,
                                        // and the class in braces.
                                        s[0]  = Sho.fun.html_to_str(Pers_List_GDDB[a].PROD.NAME) + "\n [" + Pers_List_GDDB[a].GMOL[b].MOL.NAME + "]\n {" + Pers_List_GDDB[a].GMOL[b].CLA[c].NAME + "}";
                                        s[1] = Sho.fun.html_to_str(Pers_List_GDDB[d].PROD.NAME) + "\n [" + Pers_List_GDDB[d].GMOL[aa].MOL.NAME + "]\n {" + Pers_List_GDDB[d].GMOL[aa].CLA[cc].NAME + "}";
                                        // The Russian note (second column) is preferred; the first
                                        // column's note is used only when the Russian one is
                                        // empty.
                                        if (ss2 == null || ss2 == "")
                                            s[2] = ss1;
                                        else
                                            s[2] = ss2;
                                        s[3] = ss3 ;

                                        // Rows.Add copies the array's values into a new row, so
                                        // reusing s for the next record does not change rows
                                        // already added.
                                        Rows.Add(s);

                                    }
                                    dr.Close ();
                                }
                            }
                        }
                    }
                }
            }
            Con.Close();

            // When rows were found, the interaction panel and grid are shown and the "no" label
            // and the other grid are hidden.
            if (Rows.Count > 0)
            {
                p18_panel_int.Visible = true;
                p18_lab_No.Visible = false;
                p18_dGV_int.Visible = true;
                p18_dGV_pre.Visible = false;
            }
            else
            {
                // With no rows, all four result controls are hidden and a message box reports that
                // no interaction data exists.
                p18_panel_int.Visible = false;
                p18_lab_No.Visible = false;
                p18_dGV_int.Visible = false;
                p18_dGV_pre.Visible = false;
                MessageBox.Show("Нет данных о взаимодействии  препаратов, включенных в лист назначений.");
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #endregion РАБОТА СО СПИСКОМ ВЗАИМОДЕЙСТВИЙ
    }
}
