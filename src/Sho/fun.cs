/*
 * Shows catalogue descriptions of drugs, dietary supplements (БАД), medical devices and active
 * substances as HTML pages in modal Form_help or Form_help_img windows. Each show_* method sets a
 * wait cursor and calls the static readers below. Any exception from a reader is answered with a
 * message box and the method returns; otherwise the page is assembled in a StringBuilder. Readers
 * open a SqlConnection per call and build SQL by appending the numeric ID to the sq* prefixes.
 * Array and list readers return null for a missing record, string readers an empty string.
 * Encrypted columns use a Rijndael key and IV derived from te1 and te2, which each decrypting
 * method first refreshes from Te.Get_te().
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Windows.Forms;

using ZalviVel.Sho;
using ZalviVel.Mol;

namespace ZalviVel.Sho
{
    /// <summary>
    /// Holds only static members. te1 and te2 are the only fields written at run time, and every
    /// decrypting method rewrites them before use, so calls do not depend on one another's order.
    /// </summary>
    class fun
    {
        /// <summary>
        /// Replaced by Te1 from Te.Get_te() at the start of each decrypting method, so those
        /// methods never use the initializer text. Its first 16 characters become the key:
        /// UnicodeEncoding yields 2 bytes per character, 32 bytes in all, which is a 256-bit
        /// Rijndael key. A value shorter than 16 characters makes Remove(16) throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string te1 = "TE1_PLACEHOLDER_KEY_TEXT";
        /// <summary>
        /// Replaced by Te2 in the same way. Its first 8 characters give 16 UTF-16 bytes, the
        /// 128-bit IV that the default 128-bit Rijndael block size needs. Fewer than 8 characters
        /// makes Remove(8) throw.
        /// </summary>
        private static string te2 = "TE2_PLACEHOLDER_IV_TEXT";
        /// <summary>
        /// SQL prefix left open inside an IN subquery. Doc_Count_Doc_byPrID appends the product ID
        /// and one ')', so for product 57 the final text ends "...where ProductID=57)".
        /// </summary>
        private static string sq1 = "select count(*) from Document where ArticleID=2 and DocumentID IN (select DocumentID from Product_Document where ProductID=";
        /// <summary>
        /// The column order here fixes the indexes that Doc_Get_Description_byPrID reads: 0 is
        /// ArticleID, 1–12 are the twelve section columns, 13 is CompiledComposition, 14 is
        /// YearEdition, and so on up to 25, ChildInsuf. Inserting or reordering a column shifts
        /// every later index there and in show_drug. The caller closes the subquery and adds "order
        /// by ArticleID".
        /// </summary>
        private static string sq2 = "select ArticleID,PhInfluence,PhKinetics,Indication,Dosage,SideEffects,ContraIndication,Lactation,SpecialInstruction,OverDosage,Interaction,PharmDelivery,StorageCondition,CompiledComposition,YearEdition,PregnancyUsing,NursingUsing,RenalInsufUsing,HepatoInsufUsing,RenalInsuf,HepatoInsuf,DocumentID,ElderlyInsufUsing,ElderlyInsuf,ChildInsufUsing,ChildInsuf from Document where ArticleID=2 and DocumentID IN(select DocumentID from Product_Document where ProductID=";
        /// <summary>
        /// The same twelve section columns as sq2, without the leading ArticleID, for ArticleID=4
        /// documents. TKFS_Get_MDescription_byPrID reads them as indexes 0–11 and appends ')'.
        /// </summary>
        private static string sq2tkfs = "select PhInfluence,PhKinetics,Indication,Dosage,SideEffects,ContraIndication,Lactation,SpecialInstruction,OverDosage,Interaction,PharmDelivery,StorageCondition from Document where ArticleID=4 and DocumentID IN(select DocumentID from Product_Document where ProductID=";
        /// <summary>
        /// Counts the molecules reached from a product through Product_Item, Item_ActiveIngredient
        /// and MoleculeName. Three subqueries stay open, so Mol_Get_MIdRE_byPrId appends the ID
        /// followed by ')))'.
        /// </summary>
        private static string sq3 = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID=";
        /// <summary>
        /// Counts ArticleID=1 documents linked to a molecule. It serves as an existence test before
        /// sq5, with one ')' appended after the molecule ID.
        /// </summary>
        private static string sq4 = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID=";
        /// <summary>
        /// Variant of sq4 keyed directly on DocumentID. Nothing is appended after the ID because no
        /// subquery is opened.
        /// </summary>
        private static string sq4di = "select count(*) from Document where ArticleID=1 and DocumentID=";
        /// <summary>
        /// The twelve section columns of a molecule's ArticleID=1 document, in the same order as
        /// sq2tkfs, so both readers share the 0–11 index layout that show_drug copies into
        /// str01–str12.
        /// </summary>
        private static string sq5 = "select PhInfluence,PhKinetics,Indication,Dosage,SideEffects,ContraIndication,Lactation,SpecialInstruction,OverDosage,Interaction,PharmDelivery,StorageCondition from Document where ArticleID=1 and DocumentID IN(select DocumentID from Molecule_Document where MoleculeID=";
        /// <summary>
        /// sq5 keyed directly on DocumentID; used by Mol_Get_MDescription_byDocId, which appends
        /// only the ID.
        /// </summary>
        private static string sq5di = "select PhInfluence,PhKinetics,Indication,Dosage,SideEffects,ContraIndication,Lactation,SpecialInstruction,OverDosage,Interaction,PharmDelivery,StorageCondition from Document where ArticleID=1 and DocumentID=";
        /// <summary>
        /// ATC codes of a product. ATC_Get_ATCCode_byPrId keeps only the first row. With no ORDER
        /// BY, the server decides which code comes first when a product has several.
        /// </summary>
        private static string sq6 = "select ATCCode from ATC where ATCCode IN (select ATCCode from Product_ATC where ProductID=";
        /// <summary>
        /// Clinical-pharmacological group names of a product. CFG_Get_CFGroup_byPrId keeps only the
        /// first returned row.
        /// </summary>
        private static string sq7 = "select Name from ClPhGroups where ClPhGroupsID IN (select ClPhGroupsID from Product_ClPhGroups where ProductID=";
        /// <summary>
        /// Nosology codes reached through the product's documents. Two subqueries stay open, so the
        /// caller appends '))' and an ORDER BY Code, and all rows are joined.
        /// </summary>
        private static string sq8 = "select Code from dbo.Nozology where NozologyCode IN (select NozologyCode from dbo.Document_IndicNozology where DocumentID IN (select DocumentID from dbo.Product_Document where ProductID=";
        /// <summary>
        /// Pointer codes reached the same way as in sq8. Get_Code_KFU_byPrId orders by Code and
        /// keeps the first row, which is the lowest code in the server's sort order.
        /// </summary>
        private static string sq9 = "select Code from dbo.ClinicoPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.Document_ClPhPointers where DocumentID IN (select DocumentID from dbo.Product_Document where ProductID=";
        /// <summary>
        /// Seven Product columns read by position in Pr_Get_RERDRZC_byProdID. show_drug uses index
        /// 2 (RegistrationDate), 4 (RegistrationNumber) and 6 (Composition), so reordering these
        /// columns changes what the page shows.
        /// </summary>
        private static string sq10 = "select RusName,EngName,RegistrationDate,DateOfCloseRegistration,RegistrationNumber,ZipInfo,Composition from Product where ProductID=";
        /// <summary>
        /// Joins Company to Product_Company and Country to get the company note, local name and
        /// country name. The ID goes after the final '=' and sq11c follows it.
        /// </summary>
        private static string sq11 = "SELECT   Product_Company.CompanyRusNote,Company.LocalName,Country.RusName FROM  Company INNER JOIN Product_Company ON Company.CompanyID = Product_Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE  Product_Company.ProductID=";
        /// <summary>
        /// Appended after the ID so that Comp_Get_CName_byPrId concatenates the companies in
        /// Ranking order.
        /// </summary>
        private static string sq11c = " ORDER BY Product_Company.Ranking";
        /// <summary>
        /// Picture IDs of a product. Img_Get_Image_byProdID then fetches each image from T_img by
        /// these IDs.
        /// </summary>
        private static string sq12 = "select PictureID from dbo.ProductPicture where ProductID=";

        /// <summary>
        /// Reads one cr_BAD row through Doc_Get_BAD_byID and shows its ten values in a maximized
        /// modal Form_help, as rows of label, dash and value. A read exception and a missing row
        /// each end with a message box and no window. Values go into the HTML unchanged. Index 9,
        /// already turned into a nested table by the reader, therefore renders as markup.
        /// </summary>
        public static void show_bad(string constring, int id)
        {
            string[] L_doc = new string[10];
            L_doc = null;

            // Sets the wait cursor for the synchronous read below; nothing in this method sets it
            // back explicitly.
            Cursor.Current = Cursors.WaitCursor;

            //прочитать
            try
            {
                // Connection or query failures throw out of the reader and reach the catch below.
                // Decryption failures of fields 8 and 9 are absorbed inside the reader and give
                // empty values.
                L_doc = fun.Doc_Get_BAD_byID(constring, id);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Bad.");
                return;
            }
            //показать
            if (L_doc == null)
            {
                // The reader returns null when no cr_BAD row has this id.
                MessageBox.Show("Нет описания для этого БАД.");
                return;
            }

            /*
            0	num_reg 
            1	product 
            2	doc   
            3	company1 
            4	company2
            5	condition 
            */
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            // The page is built with raw string appends and nothing is escaped, so text from the
            // database is interpreted as HTML.
            stb.Append("<html><body>");

            // One table holds all rows: a 20% label column, a 50px separator column and an 80%
            // value column. Every row below repeats the same inline styles, so a layout change
            // must be made in each of them.
            stb.Append("<table  width=\"100%\" cellpadding=\"2px\" cellspacing=\"2px\">");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Номер свидетельства и дата</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // Indexes 0–7 are plain column text formatted with String.Format, so a NULL column
            // shows as an empty cell.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[0] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Продукция</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[1] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Изготовлена в соответствии с документами</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // Index 2 is the doc column. The rows continue in SELECT order, with company1 shown as
            // manufacturer and company2 as recipient.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[2] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Изготовитель (производитель)</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[3] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Получатель</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[4] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Продукция соответствует</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[5] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Область применения</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[6] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Протоколы исследований</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[7] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Этикетка</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // Index 8 is the decrypted label text, or empty when its decryption failed inside the
            // reader.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[8] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Гигиеническая характеристика</td>");            
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // Index 9 is not text but the HTML table the reader built from the '\f' and '\t'
            // characteristic records, nested into this cell.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[9] + "</td></tr>");
            //
            stb.Append("</table><br />");
            
            stb.Append("</body></html>");

            // Form_help's webBrowser1 renders the string given through DocumentText. ShowDialog
            // then blocks until the user closes the window.
            Form_help form_help = new Form_help();
            form_help.webBrowser1.DocumentText = stb.ToString();
            form_help.Text = "Описание БАД";            
            form_help.WindowState = FormWindowState.Maximized;

            form_help.ShowDialog();
        }

        /// <summary>
        /// Same flow as show_bad, for a med_product row read through Doc_Get_MI_byID. It shows
        /// eight values in the same three-column table in a maximized modal Form_help. The failure
        /// and no-row messages are the same texts as in show_bad.
        /// </summary>
        public static void show_MI(string constring, int id)
        {
            string[] L_doc = new string[10];
            L_doc = null;

            Cursor.Current = Cursors.WaitCursor;

            //прочитать
            try
            {
                // The reader returns eight values or null. Exceptions from opening the connection
                // or running the query reach the catch below.
                L_doc = fun.Doc_Get_MI_byID(constring, id);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Bad.");
                return;
            }
            //показать
            if (L_doc == null)
            {
                MessageBox.Show("Нет описания для этого БАД.");
                return;
            }

            /*
            0	num_reg 
            1	date_reg 
            2	date_unreg   
            3	med_prod 
            4	company
            5	address 
            6   code
            7   class
            */
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            stb.Append("<html><body>");

            stb.Append("<table  width=\"100%\" cellpadding=\"2px\" cellspacing=\"2px\">");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Регистрационный номер медицинского изделия</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // All eight values come through String.Format. NULLs appear as empty cells, and a SQL
            // date column appears in the current culture's default DateTime text.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[0] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Дата государственной регистрации</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[1] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Срок действия регистрационного удостоверения</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            // An empty value still produces its row with a blank cell, as do all rows in this
            // table.
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[2] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Наименование медицинского изделия</td>");            
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");            
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[3] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Наименование организации</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[4] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Место нахождение организации</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td  style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[5] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Код Общероссийского классификатора продукции</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[6] + "</td></tr>");
            //
            stb.Append("<tr><td style=\"width:20%; text-align:right; vertical-align:top;\">Класс потенциального риска применения МИ</td>");
            stb.Append("<td style=\"width:50px; text-align:center; vertical-align:top;\">&#151;</td>");
            stb.Append("<td style=\"width:80%; text-align:left; vertical-align:top;\">" + L_doc[7] + "</td></tr>");                       
            //
            stb.Append("</table><br />");

            stb.Append("</body></html>");

            // A new Form_help is created for each call; it is shown modally and not reused.
            Form_help form_help = new Form_help();
            form_help.webBrowser1.DocumentText = stb.ToString();
            form_help.Text = "Описание медицинского изделия";
            form_help.WindowState = FormWindowState.Maximized;

            form_help.ShowDialog();
        }

        /*
        === Получение описания лекарственного препарата
        */
        public static void show_drug(string constring,
            int prid, string name, string zip)
        {
            // Builds the full drug page for product prid; a few product IDs open prepared local
            // HTML files instead. Otherwise it reads, in order: the product document, the active
            // substances and possibly one substance's description, a ТКФС fallback, ATC, КФГ,
            // registration data, the registration holder, МКБ-10 codes, the КФУ code and photos.
            // Any reader exception shows a message naming the table and ends without a window. The
            // page is shown modally in Form_help_img with flag icons, photos and the HTML text.
            string[] L_doc = new string[26];
            // Page pieces: str01–str12 are the twelve sections in sq2 order, and str13 is the
            // edition year or source label. str14–str17, str20 and str22 are usage flags, with
            // texts str18, str19, str21 and str23. str25–str27 hold registration date, number and
            // composition, and str28 the substance names. str29, str31 and str33–str35 are header
            // values; str24, str30 and str32 receive the raw reader results.
            string str01, str02, str03, str04, str05, str06, str07, str08, str09,
                   str10, str11, str12, str13, str14, str15, str16, str17, str18,
                   str19, str20, str21, str22, str23, str24, str25, str26, str27, str28,
                   str29, str30, str31, str32, str33, str34, str35;
            // Picks the presentation. False gives the manufacturer-instruction style, with red
            // headings and a banner with the edition year. True gives the substance or ТКФС style,
            // with small black headings and a disclaimer after str13.
            bool is_if = false;
            // True only when the product has no ArticleID=2 document. It lets the composition come
            // from the Product row instead of the document.
            bool is_only_mol = false;
            // Photos from Img_Get_Image_byProdID, or null when the product has none or one picture
            // row is absent from T_img.
            List<All.Foto> L_foto;
            int cntdoc;
            Form_help form_help10 = null;

            // Starts null because 'L_doc == null' later decides whether the ТКФС fallback runs.
            // When no document is read and no substance description is loaded, it is still null at
            // that point.
            L_doc = null;

            // Every piece starts empty, so the section tests below can compare with "" and skip
            // anything never filled.
            str01 = str02 = str03 = str04 = str05 = str06 = str07 = str08 = str09 =
            str10 = str11 = str12 = str13 = str14 = str15 = str16 = str17 = str18 =
            str19 = str20 = str21 = str22 = str23 = str24 = str25 = str26 = str27 = str28 =
            str29 = str30 = str31 = str32 = str33 = str34 = str35 = "";

            // Set before the fixed-page checks, so those pages also open under the wait cursor.
            Cursor.Current = Cursors.WaitCursor;

            // These product IDs skip the database and open a prepared page from the htm folder.
            // The path is built from Environment.CurrentDirectory, the process working directory,
            // which need not be the executable's folder. IDs 22040, 22041 and 22042 all open
            // P22040.htm.
            if (prid == 22042 || prid == 22041 || prid == 22040)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P22040.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                // The fixed page is shown modally, and the method returns before any database
                // access.
                form_help10.ShowDialog();

                return;
            }

            // Each following block has the same shape: one ID, or a small group of IDs, mapped to
            // one htm file named P plus the first ID listed.
            if (prid == 1589)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P1589.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 1771)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P1771.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 33463)
            {
                form_help10 = new Form_help();                

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P33463.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 2464)
            {
                form_help10 = new Form_help();

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P2464.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 19044)
            {
                form_help10 = new Form_help();

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P19044.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            // 30173 and 30179 share P30173.htm.
            if (prid == 30173 || prid == 30179)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P30173.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 31583)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P31583.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            if (prid == 31833)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P31833.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }

            // Three IDs share P32532.htm; adding an ID to a group only needs another comparison in
            // its condition.
            if (prid == 32532 || prid == 32536 || prid == 32538)
            {
                form_help10 = new Form_help(); 

                string str_loc_file10 = "file:///" + Environment.CurrentDirectory + "/htm/P32532.htm";
                Uri myuri10 = new Uri(str_loc_file10);
                form_help10.webBrowser1.Url = myuri10;

                form_help10.Text = "Описание лекарственного препарата";
                form_help10.ShowDialog();

                return;
            }


            //количество документов для данного препарата
            try
            {
                // Counts the ArticleID=2 documents for the product; a count of zero switches the
                // page to substance mode below.
                cntdoc = fun.Doc_Count_Doc_byPrID(constring, prid); 
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Число Docs.");
                return;
            }
            /*
            если документов нет
            is_if = да
            is_only_mol = да, только описания молекул
            */
            if (cntdoc == 0)
            {
                // No document: the page starts in substance mode. The substance description or
                // ТКФС lookup below decides whether any sections get filled.
                is_only_mol = true;
                is_if = true;
            }
            else
            {
                is_only_mol = false;
                //
                try
                {
                    // Reads the 26 values laid out at sq2. An exception here means a read failure
                    // or a failed decryption of one of the encrypted columns.
                    L_doc = fun.Doc_Get_Description_byPrID(constring, prid);
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения из базы данных. Таблица Doc.");
                    return;
                }
                //
                if (L_doc == null)
                {
                    // This can still happen after a positive count if the row query finds nothing,
                    // since the count and the read are separate queries.
                    MessageBox.Show("Нет документа для этого препарата.");
                    return;
                }

                // A lone '-' is how the reader marks an absent section (its non-document branch
                // fills indexes 0–11 with it). It becomes "" so the section is skipped.
                if (L_doc[0] == "-") str01 = ""; else str01 = L_doc[0];
                if (L_doc[1] == "-") str02 = ""; else str02 = L_doc[1];
                if (L_doc[2] == "-") str03 = ""; else str03 = L_doc[2];
                if (L_doc[3] == "-") str04 = ""; else str04 = L_doc[3];
                if (L_doc[4] == "-") str05 = ""; else str05 = L_doc[4];
                if (L_doc[5] == "-") str06 = ""; else str06 = L_doc[5];
                if (L_doc[6] == "-") str07 = ""; else str07 = L_doc[6];
                if (L_doc[7] == "-") str08 = ""; else str08 = L_doc[7];
                if (L_doc[8] == "-") str09 = ""; else str09 = L_doc[8];
                if (L_doc[9] == "-") str10 = ""; else str10 = L_doc[9];
                if (L_doc[10] == "-") str11 = ""; else str11 = L_doc[10];
                if (L_doc[11] == "-") str12 = ""; else str12 = L_doc[11];
                // Index 12 is CompiledComposition. It feeds the composition block, though the
                // registration step below may replace or clear it.
                if (L_doc[12] == "") str27 = ""; else str27 = L_doc[12];
                // Index 13 is the ArticleID text; only "3" selects substance style here.
                if (L_doc[13] == "3") is_if = true; else is_if = false;
                // Index 14 is YearEdition, used in the instruction banner.
                str13 = L_doc[14];
                // Indexes 15–18 are the usage flags for pregnancy, nursing, renal and hepatic
                // insufficiency. The icon code below compares them with "Not", "Care" and "Can".
                if (L_doc[15] == "") str14 = ""; else str14 = L_doc[15];
                if (L_doc[16] == "") str15 = ""; else str15 = L_doc[16];
                if (L_doc[17] == "") str16 = ""; else str16 = L_doc[17];
                if (L_doc[18] == "") str17 = ""; else str17 = L_doc[18];
                // Indexes 19 and 20 are the renal and hepatic texts handed to the form together
                // with their icons.
                if (L_doc[19] == "-") str18 = ""; else str18 = L_doc[19];
                if (L_doc[20] == "-") str19 = ""; else str19 = L_doc[20];
                int.Parse(L_doc[21]);
                // Indexes 22–25 are the elderly and child flag and text pairs.
                if (L_doc[22] == "-") str20 = ""; else str20 = L_doc[22];
                if (L_doc[23] == "-") str21 = ""; else str21 = L_doc[23];
                if (L_doc[24] == "-") str22 = ""; else str22 = L_doc[24];
                if (L_doc[25] == "-") str23 = ""; else str23 = L_doc[25];
            }

            // активное вещество 1 или 2 или 3
            List<Mol.IdRE> L_id_re = new List<Mol.IdRE>();
            //
            try
            {
                // Returns null when the product has no linked molecules, otherwise a list ordered
                // by LatName.
                L_id_re = fun.Mol_Get_MIdRE_byPrId(constring, prid); 
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol.");
                return;
            }
            //
            if (L_id_re == null)
            {
                // No substances: the name line is empty and instruction style is set, which the
                // ТКФС fallback below can still switch back.
                str28 = "";
                is_if = false;
            }
            else
            {
                // More than three substances is treated as a combination. It gets a fixed label
                // and instruction style, and no substance description is loaded.
                if (L_id_re.Count > 3)
                {
                    str28 = "comb. drug"; 
                    is_if = false;
                }
                else
                {
                    if (L_id_re.Count == 1)
                    {
                        // A single substance: its EName becomes the name line, and in substance
                        // mode its description replaces the sections.
                        str28 = L_id_re[0].EName;
                        // Substance mode here comes from either a missing document or an ArticleID
                        // of "3". A manufacturer document keeps its own sections.
                        if (is_if == true)
                        {
                            try
                            {
                                // Replaces L_doc. A null result (no ArticleID=1 document for the
                                // molecule) also makes the ТКФС fallback below run.
                                L_doc = fun.Mol_Get_MDescription_byMolId(constring, L_id_re[0].Id);
                            }
                            catch
                            {
                                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol2.");
                                return;
                            }
                            //нет описания молекулы
                            if (L_doc == null)
                            {
                                // No substance description: sections and label are cleared and
                                // instruction style is set. Unless ТКФС text is found, the page
                                // then carries no sections and no banner.
                                is_if = false;
                                str12 = str11 = str10 = str09 = str08 = str07 = str06 = str05 = str04 = str03 = str02 = str01 = "";
                                str13 = "";
                            }
                            else
                            {
                                // Only indexes 0–11 of the molecule description are read; the
                                // reader fills no more.
                                if (L_doc[0] == "-") str01 = ""; else str01 = L_doc[0];
                                if (L_doc[1] == "-") str02 = ""; else str02 = L_doc[1];
                                if (L_doc[2] == "-") str03 = ""; else str03 = L_doc[2];
                                if (L_doc[3] == "-") str04 = ""; else str04 = L_doc[3];
                                if (L_doc[4] == "-") str05 = ""; else str05 = L_doc[4];
                                if (L_doc[5] == "-") str06 = ""; else str06 = L_doc[5];
                                if (L_doc[6] == "-") str07 = ""; else str07 = L_doc[6];
                                if (L_doc[7] == "-") str08 = ""; else str08 = L_doc[7];
                                if (L_doc[8] == "-") str09 = ""; else str09 = L_doc[8];
                                if (L_doc[9] == "-") str10 = ""; else str10 = L_doc[9];
                                if (L_doc[10] == "-") str11 = ""; else str11 = L_doc[10];
                                if (L_doc[11] == "-") str12 = ""; else str12 = L_doc[11];
                                // This label is used in substance style in place of an edition
                                // year.
                                str13 = "ОПИСАНИЕ АКТИВНОГО ВЕЩЕСТВА.";
                            }
                        }
                    }
                    else //2 или 3 шт
                    {
                        //комб преп не показываем и не выводим АИ!!!!!!!
                        str28 = "";
                        // Two or three substances: the names are joined and instruction style is
                        // kept; no description is loaded.
                        is_if = false;
                        //
                        for (int i = 0; i < L_id_re.Count; i++)
                        {
                            // Joins the names in the list's LatName order; for example, EName
                            // values "A", "B" and "C" give "A, B, C".
                            if (i == 0)
                            {
                                str28 = L_id_re[0].EName;
                            }
                            else
                            {
                                str28 = str28 + ", " + L_id_re[i].EName;
                            }
                        }
                    }
                }
            }

            //При отсутствии для ЛП документа типа "Описание действующего вещества",
            //поиск документа типа "ТКФС" по ID-му препарата....
            if (L_doc == null)
            {
                // Reached with L_doc null when no product document was read and no
                // single-substance description was loaded, for example a count of 0 with two
                // substances. After a loaded document it runs only if a substance-style document
                // led to a null substance description.
                try
                {
                    L_doc = fun.TKFS_Get_MDescription_byPrID(constring, prid);
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения из базы данных. Таблица TKFS.");
                    return;
                }
                //нет описания t-кфс
                if (L_doc == null)
                {
                    // Nothing found anywhere: the sections and the label are cleared, so only the
                    // header lines and the composition remain.
                    str12 = str11 = str10 = str09 = str08 = str07 = str06 = str05 = str04 = str03 = str02 = str01 = "";
                    str13 = "";
                }
                else
                {
                    // The ТКФС sections overwrite whatever was in str01–str12.
                    if (L_doc[0] == "-") str01 = ""; else str01 = L_doc[0];
                    if (L_doc[1] == "-") str02 = ""; else str02 = L_doc[1];
                    if (L_doc[2] == "-") str03 = ""; else str03 = L_doc[2];
                    if (L_doc[3] == "-") str04 = ""; else str04 = L_doc[3];
                    if (L_doc[4] == "-") str05 = ""; else str05 = L_doc[4];
                    if (L_doc[5] == "-") str06 = ""; else str06 = L_doc[5];
                    if (L_doc[6] == "-") str07 = ""; else str07 = L_doc[6];
                    if (L_doc[7] == "-") str08 = ""; else str08 = L_doc[7];
                    if (L_doc[8] == "-") str09 = ""; else str09 = L_doc[8];
                    if (L_doc[9] == "-") str10 = ""; else str10 = L_doc[9];
                    if (L_doc[10] == "-") str11 = ""; else str11 = L_doc[10];
                    if (L_doc[11] == "-") str12 = ""; else str12 = L_doc[11];
                    str13 = "ТКФС.";
                    // The fallback ends in substance style with the 'ТКФС.' label, even if the
                    // substance step had set instruction style.
                    is_if = true;
                }
            }

            //ATC
            try
            {
                // Returns the first ATC code, or "" when there is none; str29 also gets "" for a
                // null result.
                str24 = fun.ATC_Get_ATCCode_byPrId(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица ATC.");
                return;
            }
            //
            if (str24 == null) str29 = ""; else str29 = str24;

            //CFG
            try
            {
                // First clinical-pharmacological group name, or "" when there is none.
                str30 = fun.CFG_Get_CFGroup_byPrId(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица CFG.");
                return;
            }
            //
            if (str30 == null) str31 = ""; else str31 = str30;

            //РУ
            try
            {
                // L_doc is reused for the Product row. The document and description texts were
                // already copied into strNN, so overwriting it loses nothing.
                L_doc = fun.Pr_Get_RERDRZC_byProdID(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Prod2.");
                return;
            }
            //
            if (L_doc == null)
            {
                // A missing Product row clears the composition as well, including one taken from
                // the document above.
                str27 = str26 = str25 = "";
            }
            else
            {
                // Index 2 is RegistrationDate and index 4 is RegistrationNumber, in sq10's column
                // order; the reader turned both to text with String.Format.
                str25 = L_doc[2]; //registration date
                str26 = L_doc[4]; //РУ

                // The Product row's Composition fills the block only when there is no product
                // document. Otherwise the CompiledComposition from the document stays.
                if (is_only_mol)
                {
                    str27 = L_doc[6]; //состав
                }
            }

            //владелец рег удостоверения
            try
            {
                // All linked companies as one string in Ranking order, or "" when there are none.
                str32 = fun.Comp_Get_CName_byPrId(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Comp.");
                return;
            }
            //
            if (str32 == null) str33 = ""; else str33 = str32;

            //Noz->doc->prod =>  MKB-10 Код группы дефиниции ВОЗ (дефиниция по показанию)
            try
            {
                // All nosology codes, sorted by Code and joined with ", ".
                str34 = fun.Get_Code_MKB_byPrId(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Noz.");
                return;
            }

            //кл/фарм указатель
            try
            {
                // First pointer code in Code order, or "".
                str35 = fun.Get_Code_KFU_byPrId(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица KFU.");
                return;
            }

            //ФОТО НА ЭКРАНЕ
            try
            {
                // Null when the product has no pictures or one of its picture rows is absent from
                // T_img.
                L_foto = fun.Img_Get_Image_byProdID(constring, prid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Img.");
                return;
            }
            //
            Form_help_img form_help1 = new Form_help_img();
            //
            if (L_foto != null)
            {
                // The first photo is shown initially. Image.FromStream needs its stream to stay
                // open while the image is in use, and the stream is left open here.
                MemoryStream ms = new MemoryStream(L_foto[0].PICT, 0, L_foto[0].PICT.Length);
                System.Drawing.Image currentImage = System.Drawing.Image.FromStream(ms);
                //
                form_help1.pictureBox1.Size = currentImage.Size;
                form_help1.pictureBox1.BackgroundImage = currentImage;
                form_help1.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
                form_help1.splitContainer1.SplitterDistance = form_help1.pictureBox1.Height + 2;
                form_help1.pictureBox1.Dock = DockStyle.Fill;
                form_help1.pictureBox1.Visible = true;
                // The form gets the whole list, so its combo box can switch between photos.
                form_help1.L_foto = L_foto;
                //апдейт комбО в gB_foto!!!
                form_help1.cB_foto.Items.Clear();
                for (int i = 0; i < L_foto.Count; i++)
                {
                    // The entries are the sequence numbers that Img_Get_Image_byProdID assigns (1,
                    // 2, 3 …), not PictureID values.
                    form_help1.cB_foto.Items.Add(L_foto[i].ID.ToString());
                }
                form_help1.cB_foto.SelectedIndex = 0;
                form_help1.gB_foto.Visible = true;
                form_help1.label_all.Text = "Всего фото: " + L_foto.Count;
                form_help1.label_all.Visible = true;
            }
            else
            {
                // No photos: the upper panel shrinks to 5 pixels and the photo controls are
                // hidden.
                form_help1.splitContainer1.SplitterDistance = 5;
                form_help1.pictureBox1.Visible = false;

                form_help1.gB_foto.Visible = false;
                form_help1.label_all.Visible = false;
            }

            //проверка и расстановка иконок
            form_help1.all_ic = 0;
            //
            if (str14 == "Not")
            {
                // Six flag groups each light at most one of three buttons, chosen by the values
                // "Not", "Care" and "Can"; any other value, including empty, lights none. all_ic
                // counts the lit groups (0–6). The toolstrip becomes visible once any group
                // matches, and that group's text is handed to the form. This first group uses the
                // pregnancy flag str14.
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_br.Visible = true;
                // Both the pregnancy group and the nursing group hand over str07, the pregnancy
                // and lactation section.
                form_help1.all_ic++; form_help1.Lact = str07;
            }
            else if (str14 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_by.Visible = true;
                form_help1.all_ic++; form_help1.Lact = str07;
            }
            else if (str14 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_bg.Visible = true;
                form_help1.all_ic++; form_help1.Lact = str07;
            }

            // Nursing flag str15, tested against the same three values.
            if (str15 == "Not")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_lr.Visible = true;
                form_help1.all_ic++; form_help1.Lact = str07;
            }
            else if (str15 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_ly.Visible = true;
                form_help1.all_ic++; form_help1.Lact = str07;
            }
            else if (str15 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_lg.Visible = true;
                form_help1.all_ic++; form_help1.Lact = str07;
            }

            // Renal flag str16; the renal text str18 goes to the form.
            if (str16 == "Not")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_por.Visible = true;
                form_help1.all_ic++; form_help1.Renal = str18;
            }
            else if (str16 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_poy.Visible = true;
                form_help1.all_ic++; form_help1.Renal = str18;
            }
            else if (str16 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_pog.Visible = true;
                form_help1.all_ic++; form_help1.Renal = str18;
            }

            // Hepatic flag str17, with text str19.
            if (str17 == "Not")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_per.Visible = true;
                form_help1.all_ic++; form_help1.Hepato = str19;
            }
            else if (str17 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_pey.Visible = true;
                form_help1.all_ic++; form_help1.Hepato = str19;
            }
            else if (str17 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_peg.Visible = true;
                form_help1.all_ic++; form_help1.Hepato = str19;
            }

            // Elderly flag str20, with text str21.
            if (str20 == "Not")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Elre.Visible = true;
                form_help1.all_ic++; form_help1.Elderly = str21;
            }
            else if (str20 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Elye.Visible = true;
                form_help1.all_ic++; form_help1.Elderly = str21;
            }
            else if (str20 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Elgr.Visible = true;
                form_help1.all_ic++; form_help1.Elderly = str21;
            }

            // Child flag str22, with text str23. The groups are independent, so several icons can
            // light together.
            if (str22 == "Not")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Chre.Visible = true;
                form_help1.all_ic++; form_help1.Child = str23;
            }
            else if (str22 == "Care")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Chye.Visible = true;
                form_help1.all_ic++; form_help1.Child = str23;
            }
            else if (str22 == "Can")
            {
                form_help1.toolstrip.Visible = true;
                form_help1.tSB_Chgr.Visible = true;
                form_help1.all_ic++; form_help1.Child = str23;
            }

            //--------------------
            System.Text.StringBuilder stb = new System.Text.StringBuilder(); 
            //--------------------
            stb.Append("<html><body>");
            stb.Append("<p>");
            stb.Append("<b>");
            // The product name is appended as HTML without escaping. The window title later strips
            // selected tags and entities through html_to_str.
            stb.Append("Препарат: <font color='red'>" + name);
            stb.Append("</font></b>");
            //
            stb.Append("</p>");
            stb.Append("<p>");
            stb.Append("<b>");
            // Each header line appears only when its value is non-empty, in the fixed order
            // substance, ATC, КФГ, МКБ-10, КФУ, number, date, holder.
            if (str28 != "") { stb.Append("<br />Активное вещество: <font color='red'>" + str28 + "</font>"); }
            if (str29 != "") { stb.Append("<br />Код АТХ: <font color='red'>" + str29 + "</font>"); }
            if (str31 != "") { stb.Append("<br />КФГ: <font color='red'>" + str31 + "</font>"); }
            if (str34 != "") { stb.Append("<br />Коды МКБ-10 (показания): <font color='red'>" + str34 + "</font>"); }
            if (str35 != "") { stb.Append("<br />Код КФУ: <font color='red'>" + str35 + "</font>"); }
            if (str26 != "") { stb.Append("<br />Рег. номер: <font color='red'>" + str26 + "</font>"); }
            if (str25 != "") { stb.Append("<br />Дата регистрации: <font color='red'>" + str25 + "</font>"); }
            if (str33 != "") { stb.Append("<br />Владелец рег. удост.: <font color='red'>" + str33 + "</font>"); }
            //
            stb.Append("</b>");
            stb.Append("</p>");
            //
            if (str27 != "")
            {
                // The composition block comes first after the header, before the banner and the
                // sections.
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ЛЕКАРСТВЕННАЯ ФОРМА, СОСТАВ И УПАКОВКА");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str27);
            }

            // The banner needs a non-empty str13, which is the edition year in instruction style;
            // when str13 is empty, no banner is written.
            if (is_if == false && str13 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("<center>");

                stb.Append("<font color='red'>");
                stb.Append("ИНСТРУКЦИЯ ДЛЯ СПЕЦИАЛИСТА.");
                stb.Append("<br />");
                // The YearEdition text is placed between the fixed sentence and ' г.'. An empty
                // year never reaches here because of the test above.
                stb.Append("Описание препарата утверждено компанией-производителем для печатного издания " + str13 + " г.");
                stb.Append("</font>");

                stb.Append("</center>");
                stb.Append("</b>");
                stb.Append("</p>");
            }
            else if (is_if && str13 != "")
            {
                // Substance style shows str13 ('ОПИСАНИЕ АКТИВНОГО ВЕЩЕСТВА.' or 'ТКФС.') followed
                // by the generic disclaimer.
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("<center>");

                stb.Append("<font color='black'>");
                stb.Append(str13);
                stb.Append("<br />");
                stb.Append("Приведенная научная информация является обобщающей и не может быть использована для принятия решения о возможности применения конкретного лекарственного препарата.");
                stb.Append("</font>");

                stb.Append("</center>");
                stb.Append("</b>");
                stb.Append("</p>");
            }

            // Each of the twelve sections below follows the same rule. It is skipped when empty;
            // otherwise it gets a heading in the style chosen by is_if, then the section HTML. The
            // order matches the sq2 columns.
            if (is_if == false && str01 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ФАРМАКОЛОГИЧЕСКОЕ ДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str01);
            }
            else if (is_if && str01 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ФАРМАКОЛОГИЧЕСКОЕ ДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str01);
            }

            if (is_if == false && str02 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ФАРМАКОКИНЕТИКА");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str02);
            }
            else if (is_if && str02 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ФАРМАКОКИНЕТИКА");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str02);
            }

            if (is_if == false && str03 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ПОКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str03);
            }
            else if (is_if && str03 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ПОКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str03);
            }

            if (is_if == false && str04 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("РЕЖИМ ДОЗИРОВАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str04);
            }
            else if (is_if && str04 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("РЕЖИМ ДОЗИРОВАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str04);
            }

            if (is_if == false && str05 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ПОБОЧНОЕ ДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str05);
            }
            else if (is_if && str05 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ПОБОЧНОЕ ДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str05);
            }

            if (is_if == false && str06 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ПРОТИВОПОКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str06);
            }
            else if (is_if && str06 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ПРОТИВОПОКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str06);
            }

            // The pregnancy and lactation text was also given to the form with the pregnancy and
            // nursing icons.
            if (is_if == false && str07 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("БЕРЕМЕННОСТЬ И ЛАКТАЦИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str07);
            }
            else if (is_if && str07 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("БЕРЕМЕННОСТЬ И ЛАКТАЦИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str07);
            }

            if (is_if == false && str08 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ОСОБЫЕ УКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str08);
            }
            else if (is_if && str08 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ОСОБЫЕ УКАЗАНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str08);
            }

            if (is_if == false && str09 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ПЕРЕДОЗИРОВКА");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str09);
            }
            else if (is_if && str09 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ПЕРЕДОЗИРОВКА");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str09);
            }

            if (is_if == false && str10 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("ЛЕКАРСТВЕННОЕ ВЗАИМОДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str10);
            }
            else if (is_if && str10 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("ЛЕКАРСТВЕННОЕ ВЗАИМОДЕЙСТВИЕ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str10);
            }

            // Dispensing conditions come from the PharmDelivery column, and the storage section
            // after it from StorageCondition, the last of the twelve.
            if (is_if == false && str11 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("УСЛОВИЯ ОТПУСКА ИЗ АПТЕК");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str11);
            }
            else if (is_if && str11 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("УСЛОВИЯ ОТПУСКА ИЗ АПТЕК");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str11);
            }

            if (is_if == false && str12 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font color='red'>");
                stb.Append("УСЛОВИЯ И СРОКИ ХРАНЕНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str12);
            }
            else if (is_if && str12 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                //
                stb.Append("<font size='-1' color='black'>");
                stb.Append("УСЛОВИЯ И СРОКИ ХРАНЕНИЯ");
                stb.Append("</font>");
                //
                stb.Append("</b>");
                stb.Append("</p>");
                //
                stb.Append(str12);
            }
            //
            stb.Append("</body></html>");

            // The page is handed to the browser control and the window is shown modally; the call
            // returns when the window is closed.
            form_help1.webBrowser1.DocumentText = stb.ToString();
            // The title goes through html_to_str, so entities such as &reg; and <SUP> tags do not
            // appear literally.
            form_help1.Text = "Описание лекарственного препарата '" + html_to_str(name) + "'";
            form_help1.ShowDialog();
        }

        //количество документов для данного препарата
        public static int Doc_Count_Doc_byPrID(string constring, int ID)
        {
            // Counts the ArticleID=2 documents linked to product ID, and returns 0 when the reader
            // yields no row. count(*) arrives as a SQL int, so the boxed value is cast straight to
            // int.
            string sqllink;
            int ret;
            //
            using SqlConnection link = new SqlConnection(constring);
            // For ID 57 the query ends "...where ProductID=57)", closing the IN subquery opened in
            // sq1.
            sqllink = fun.sq1 + ID.ToString() + ")";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            ret = 0;
            if (dr.Read())
            {
                ret = (int)dr.GetValue(0);
            }
            // The using declaration also disposes the connection when the method exits.
            link.Close();
            return ret;
        }

        //
        public static string[] Doc_Get_Description_byPrID(string constring, int ID)
        {
            // Reads the first ArticleID=2 document row of the product into 26 strings, laid out as
            // at sq2. PhInfluence, PhKinetics, Dosage, SpecialInstruction and Interaction are
            // decrypted; the other binary columns are decoded as UTF-16 directly. Returns null
            // when no row exists. A decryption or cast failure throws to the caller.
            string[] ret;
            string ret_one_1;
            byte[] b,b_35,b_36;
            // Te1 and Te2 are copied into the shared static fields before the key and IV are
            // derived, so this method does not depend on any earlier call.
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            // Remove(16) keeps the first 16 characters; as UTF-16 they make the 32-byte key.
            ret_one_1 = te1.Remove(16);
            b_35 = new UnicodeEncoding().GetBytes(ret_one_1);
            //
            ret_one_1 = te2.Remove(8);
            // The first 8 characters give the 16-byte IV.
            b_36 = new UnicodeEncoding().GetBytes(ret_one_1);

            ret = new string[26];
            RijndaelManaged rDel = new RijndaelManaged();            
            // One decryptor serves every encrypted column of the row; each column gets its own
            // CryptoStream over it.
            ICryptoTransform dec = rDel.CreateDecryptor(b_35, b_36);
            using SqlConnection link = new SqlConnection(constring);
            // With several matching documents, only the first row in ArticleID order is read.
            string sqllink = fun.sq2 + ID.ToString() + ") order by ArticleID";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
                        
            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);

                // ArticleID "2" is read as a full document. The else branch fills marker values
                // without touching the binary columns.
                if (ret_one_1 == "2")
                {
                    // Column 1 (PhInfluence) must be a byte array; a NULL value makes the cast
                    // throw InvalidCastException.
                    b = (byte[])dr.GetValue(1);
                    
                    MemoryStream msDecryptedFile = new MemoryStream(b);                        
                    CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    // The buffer is as long as the ciphertext. Padding removal leaves the
                    // plaintext shorter, and the zero bytes after it become NUL characters, which
                    // are stripped below. For example, a 32-byte ciphertext holding 20 bytes of
                    // text leaves 12 zero bytes, which become 6 NULs, so 10 characters remain.
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                    
                    ret[0] = new UnicodeEncoding().GetString(b_35);
                    ret[0] = ret[0].Replace("\0", "");

                    b = (byte[])dr.GetValue(2);
                    msDecryptedFile = new MemoryStream(b);
                    csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                  
                    ret[1] = new UnicodeEncoding().GetString(b_35);
                    ret[1] = ret[1].Replace("\0", "");

                    b = (byte[])dr.GetValue(3);
                    // Indication is stored unencrypted; it is only decoded as UTF-16, with NULs
                    // stripped the same way.
                    ret[2] = new UnicodeEncoding().GetString(b);
                    ret[2] = ret[2].Replace("\0", "");

                    b = (byte[])dr.GetValue(4);
                    msDecryptedFile = new MemoryStream(b);
                    csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                    
                    ret[3] = new UnicodeEncoding().GetString(b_35);
                    ret[3] = ret[3].Replace("\0", "");

                    b = (byte[])dr.GetValue(5);
                    ret[4] = new UnicodeEncoding().GetString(b);
                    ret[4] = ret[4].Replace("\0", "");

                    b = (byte[])dr.GetValue(6);
                    ret[5] = new UnicodeEncoding().GetString(b);
                    ret[5] = ret[5].Replace("\0", "");

                    b = (byte[])dr.GetValue(7);
                    ret[6] = new UnicodeEncoding().GetString(b);
                    ret[6] = ret[6].Replace("\0", "");

                    b = (byte[])dr.GetValue(8);
                    msDecryptedFile = new MemoryStream(b);
                    csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();

                    ret[7] = new UnicodeEncoding().GetString(b_35);
                    ret[7] = ret[7].Replace("\0", "");

                    b = (byte[])dr.GetValue(9);
                    ret[8] = new UnicodeEncoding().GetString(b);
                    ret[8] = ret[8].Replace("\0", "");

                    b = (byte[])dr.GetValue(10);
                    msDecryptedFile = new MemoryStream(b);
                    csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                    
                    ret[9] = new UnicodeEncoding().GetString(b_35);
                    ret[9] = ret[9].Replace("\0", "");

                    b = (byte[])dr.GetValue(11);
                    ret[10] = new UnicodeEncoding().GetString(b);
                    ret[10] = ret[10].Replace("\0", "");

                    b = (byte[])dr.GetValue(12);
                    ret[11] = new UnicodeEncoding().GetString(b);
                    ret[11] = ret[11].Replace("\0", "");

                    // Index 12 is column 13 (CompiledComposition), and index 13 is the ArticleID
                    // read first. From index 14 on, each index equals its column number.
                    ret[12] = String.Format("{0}", dr[13]);
                    ret[13] = ret_one_1;
                    ret[14] = String.Format("{0}", dr[14]);
                    ret[15] = String.Format("{0}", dr[15]);
                    ret[16] = String.Format("{0}", dr[16]);
                    ret[17] = String.Format("{0}", dr[17]);
                    ret[18] = String.Format("{0}", dr[18]);

                    b = (byte[])dr.GetValue(19);
                    ret[19] = new UnicodeEncoding().GetString(b);
                    ret[19] = ret[19].Replace("\0", "");

                    b = (byte[])dr.GetValue(20);
                    ret[20] = new UnicodeEncoding().GetString(b);
                    ret[20] = ret[20].Replace("\0", "");
                    
                    // Index 21 is the DocumentID as text, and index 22 is the elderly flag.
                    ret[21] = String.Format("{0}", dr[21]);
                    ret[22] = String.Format("{0}", dr[22]);
                                        
                    // String.Format renders DBNull as an empty string, so a NULL ElderlyInsuf
                    // becomes "" instead of failing the byte[] cast.
                    ret_one_1 = String.Format("{0}", dr[23]);
                    if (ret_one_1 == "")
                        ret[23] = "";
                    else
                    {
                        b = (byte[])dr.GetValue(23);
                        ret[23] = new UnicodeEncoding().GetString(b);
                        ret[23] = ret[23].Replace("\0", "");
                    }

                    ret[24] = String.Format("{0}", dr[24]);

                    // ChildInsuf gets the same NULL test.
                    ret_one_1 = String.Format("{0}", dr[25]);
                    if (ret_one_1 == "")
                        ret[25] = "";
                    else
                    {
                        b = (byte[])dr.GetValue(25);
                        ret[25] = new UnicodeEncoding().GetString(b);
                        ret[25] = ret[25].Replace("\0", "");
                    }
                }
                else
                {
                    // For any other ArticleID, the twelve sections and the renal and hepatic texts
                    // get '-', which show_drug turns into empty, and the flags get "".
                    // Composition, year and DocumentID are still read.
                    ret[0] = ret[1] = ret[2] = ret[3] = ret[4] = ret[5] = ret[6] =
                    ret[7] = ret[8] = ret[9] = ret[10] = ret[11] = "-";

                    ret[12] = String.Format("{0}", dr[13]);
                    ret[13] = ret_one_1;
                    ret[14] = String.Format("{0}", dr[14]);
                    ret[15] = ret[16] = ret[17] = ret[18] = "";
                    ret[19] = ret[20] = "-";
                    ret[21] = String.Format("{0}", dr[21]);
                    ret[22] = ret[23] = ret[24] = ret[25] = "";
                }

                // The reader and the connection are closed explicitly only on this path; the using
                // declaration disposes the connection on every exit.
                link.Close();
                dr.Close();                           
            }
            else
            {
                // No row: null tells show_drug there is no document.
                return (null);
            }

            return (ret);
        }

        //
        public static string[] Doc_Get_BAD_byID(string constring, int ID)
        {
            // Reads one cr_BAD row into ten strings. Indexes 0–7 are plain text. The label (8) and
            // characteristic (9) are decrypted, each inside its own try, so a NULL or
            // undecryptable value gives "". Index 9 is then rebuilt into an HTML table. Returns
            // null when no row matches.
            string[] ret;
            string str, ret_one_1, ret_one_2;
            byte[] b, b_35, b_36;
            int int_one_1, int_one_2, int_one_3;
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            ret_one_1 = te1.Remove(16);
            b_35 = new UnicodeEncoding().GetBytes(ret_one_1);
            //
            ret_one_1 = te2.Remove(8);
            b_36 = new UnicodeEncoding().GetBytes(ret_one_1);

            ret = new string[10];
            RijndaelManaged rDel = new RijndaelManaged();
            ICryptoTransform dec = rDel.CreateDecryptor(b_35, b_36);
            using SqlConnection link = new SqlConnection(constring);
            // The id is appended as the last token. There is no ORDER BY, so with duplicate ids
            // the server decides which row is read first.
            string sqllink = "select num_reg,product,doc,company1,company2,condition,area,protocol,label,characteristic from cr_BAD where id=" + ID.ToString();
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                // String.Format turns DBNull into "", so NULL plain columns show as empty cells.
                ret[0] = String.Format("{0}", dr[0]);
                ret[1] = String.Format("{0}", dr[1]);
                ret[2] = String.Format("{0}", dr[2]);
                ret[3] = String.Format("{0}", dr[3]);
                ret[4] = String.Format("{0}", dr[4]);
                ret[5] = String.Format("{0}", dr[5]);
                ret[6] = String.Format("{0}", dr[6]);
                ret[7] = String.Format("{0}", dr[7]);

                // Any failure here (a NULL column, a wrong type or bad padding) is caught and
                // leaves the label empty instead of aborting the read.
                try
                {
                    b = (byte[])dr.GetValue(8);
                    MemoryStream msDecryptedFile = new MemoryStream(b);
                    CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                    ret[8] = new UnicodeEncoding().GetString(b_35);
                    ret[8] = ret[8].Replace("\0", "");
                }
                catch
                {
                    ret[8]="";
                }

                // Same handling for the characteristic; an empty result still yields an empty
                // table below.
                try
                {
                    b = (byte[])dr.GetValue(9);
                    MemoryStream msDecryptedFile = new MemoryStream(b);
                    CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                    b_35 = new byte[b.Length];
                    csDecryptedFile.Read(b_35, 0, b_35.Length);
                    csDecryptedFile.Close();
                    msDecryptedFile.Close();
                    ret[9] = new UnicodeEncoding().GetString(b_35);  
                    ret[9] = ret[9].Replace("\0","");    
                }
                catch
                {
                    ret[9] = "";
                }


                link.Close();
                dr.Close();

                StringBuilder stb = new StringBuilder(); 
                // The table is built from ret[9] and then replaces it, so show_bad receives markup
                // in that slot.
                stb.Append("<table border=\"1\" bgcolor=\"f8f8f8\" width=\"100%\" cellpadding=\"2px\" cellspacing=\"2px\">");

                // Turns the characteristic text into table rows. Each record starts with '\f', and
                // an optional '\t' separates the name from the value. Example: "\fpH\t5.5\fColour"
                // gives the rows (pH | 5.5) and (Colour | blank). Text before the first '\f' is
                // shown at the start of the first record's name.
                while (true)
                {
                    // Each pass removes one '\f', so the loop ends when none remain; with empty
                    // text it ends at once.
                    int_one_1 = ret[9].IndexOf("\f");  
                    if (int_one_1 < 0)
                        break;
                    // Dropping this '\f' lets the next IndexOf find the start of the following
                    // record.
                    ret[9] = ret[9].Remove(int_one_1, 1);

                    // Only a '\t' before the next '\f' belongs to this record.
                    int_one_2 = ret[9].IndexOf("\t");
                    //
                    if (int_one_2 >= 0 && (ret[9].IndexOf("\f") < 0 || int_one_2 < ret[9].IndexOf("\f")))
                    {
                        //есть ТАБ
                        ret_one_2 = ret[9].Substring(0, int_one_2);
                        // Removes the name and its '\t'. The value then runs up to the next '\f',
                        // which is kept for the next pass.
                        ret[9] = ret[9].Remove(0, int_one_2 + 1);
                        int_one_3 = ret[9].IndexOf("\f");
                        //
                        if (int_one_3 >= 0)
                        {
                            str = ret[9].Substring(0, int_one_3);
                            ret[9] = ret[9].Remove(0, int_one_3);
                        }
                        else
                        {
                            str = ret[9].Substring(0);
                            // Last record: its value runs to the end of the text, which is then
                            // emptied.
                            ret[9] = ret[9].Remove(0);
                        }
                        //
                        stb.Append("<tr><td>" + ret_one_2 + "</td><td>" + str + "</td></tr>");
                    }
                    else
                    {
                        //нет ТАБ
                        int_one_3 = ret[9].IndexOf("\f");
                        //
                        if (int_one_3 >= 0)
                        {
                            // Without a '\t' in this record, the whole record is the name, and the
                            // value cell gets &nbsp; so the cell still renders.
                            ret_one_2 = ret[9].Substring(0, int_one_3);
                            ret[9] = ret[9].Remove(0, int_one_3);
                        }
                        else
                        {
                            ret_one_2 = ret[9].Substring(0);
                            ret[9] = ret[9].Remove(0);
                        }
                        //
                        stb.Append("<tr><td>" + ret_one_2 + "</td><td>&nbsp;</td></tr>");
                    }
                }

                //
                stb.Append("</table>");
                // Slot 9 now holds the finished table HTML.
                ret[9] = stb.ToString();

                return (ret);
            }
            else
            {
                link.Close();
                dr.Close();
                return (null);
            }
        }

        //
        public static string[] Doc_Get_MI_byID(string constring, int ID)
        {
            // Reads one med_product row by id into eight strings, all through String.Format, or
            // returns null when no row matches. Nothing is decrypted here.
            string[] ret;
            using SqlConnection link = new SqlConnection(constring);
            // The column order here is the index order of the result and of the rows in show_MI.
            string sqllink = "select num_reg,date_reg,date_unreg,med_prod,company,address,code,class  from med_product where id =" + ID.ToString();
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                // The array is created only when a row exists, so callers get either eight values
                // or null.
                ret = new string[8];
                ret[0] = String.Format("{0}", dr[0]);
                ret[1] = String.Format("{0}", dr[1]);
                ret[2] = String.Format("{0}", dr[2]);
                ret[3] = String.Format("{0}", dr[3]);
                ret[4] = String.Format("{0}", dr[4]);
                ret[5] = String.Format("{0}", dr[5]);
                ret[6] = String.Format("{0}", dr[6]);
                ret[7] = String.Format("{0}", dr[7]);
                dr.Close();
                link.Close();
                return (ret);
            }
            else
            {
                dr.Close();
                link.Close();
                return (null);
            }
        }

        //
        public static string[] TKFS_Get_MDescription_byPrID(string constring, int ID)
        {
            // Reads the first ArticleID=4 document of the product into a 15-slot array.
            // PhInfluence, PhKinetics and Interaction (indexes 0, 1 and 9) are decrypted; the
            // other nine are decoded as UTF-16. Returns null when no row exists.
            string te_ret, sqllink;
            string[] ret = null;
            byte[] key_te1, key_te2, k, str;
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            te_ret = te1.Remove(16);
            key_te1 = new UnicodeEncoding().GetBytes(te_ret);
            //
            te_ret = te2.Remove(8);
            key_te2 = new UnicodeEncoding().GetBytes(te_ret);

            RijndaelManaged rDel = new RijndaelManaged();
            ICryptoTransform dec = rDel.CreateDecryptor(key_te1, key_te2);
            using SqlConnection link = new SqlConnection(constring);
            // One ')' closes the subquery opened in sq2tkfs.
            sqllink = fun.sq2tkfs + ID.ToString() + ")";
            //
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            //
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                // Slots 12–14 remain null; show_drug reads only slots 0–11 of this array.
                ret = new string[15];
                str = (byte[])dr.GetValue(0);
                MemoryStream msDecryptedFile = new MemoryStream(str);
                CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                ret[0] = new UnicodeEncoding().GetString(k);
                ret[0] = ret[0].Replace("\0", "");  

                str = (byte[])dr.GetValue(1);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                ret[1] = new UnicodeEncoding().GetString(k);
                ret[1] = ret[1].Replace("\0", "");

                str = (byte[])dr.GetValue(2);
                ret[2] = new UnicodeEncoding().GetString(str);
                ret[2] = ret[2].Replace("\0", "");

                str = (byte[])dr.GetValue(3);
                ret[3] = new UnicodeEncoding().GetString(str);
                ret[3] = ret[3].Replace("\0", "");

                str = (byte[])dr.GetValue(4);
                ret[4] = new UnicodeEncoding().GetString(str);
                ret[4] = ret[4].Replace("\0", "");

                str = (byte[])dr.GetValue(5);
                ret[5] = new UnicodeEncoding().GetString(str);
                ret[5] = ret[5].Replace("\0", "");

                str = (byte[])dr.GetValue(6);
                ret[6] = new UnicodeEncoding().GetString(str);
                ret[6] = ret[6].Replace("\0", "");

                str = (byte[])dr.GetValue(7);
                ret[7] = new UnicodeEncoding().GetString(str);
                ret[7] = ret[7].Replace("\0", "");

                str = (byte[])dr.GetValue(8); 
                ret[8] = new UnicodeEncoding().GetString(str);
                ret[8] = ret[8].Replace("\0", "");

                // Index 9 (Interaction) is the third decrypted column here. Dosage and
                // SpecialInstruction are decoded as plain text in this reader but decrypted in the
                // ArticleID=2 reader.
                str = (byte[])dr.GetValue(9);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                ret[9] = new UnicodeEncoding().GetString(k);
                ret[9] = ret[9].Replace("\0", "");

                str = (byte[])dr.GetValue(10);
                ret[10] = new UnicodeEncoding().GetString(str);
                ret[10] = ret[10].Replace("\0", "");

                str = (byte[])dr.GetValue(11);
                ret[11] = new UnicodeEncoding().GetString(str);
                ret[11] = ret[11].Replace("\0", "");
            }

            // Reached for both outcomes; ret is still null when no row was read.
            dr.Close();
            link.Close();
            return (ret);
        }

        //
        public static List<IdRE> Mol_Get_MIdRE_byPrId(string constring, int ID)
        {
            // Counts the product's molecules and returns null for zero. It then reads MoleculeID,
            // RusName and LatName, ordered by LatName, into a list of IdRE. A non-numeric
            // MoleculeID makes int.Parse throw to the caller.
            int cntdoc, i;
            String str, str01, str02;

            using SqlConnection link = new SqlConnection(constring);
            // ')))' closes the three subqueries opened in sq3.
            String sqllink = fun.sq3 + ID.ToString() + ")))";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            cntdoc = 0;

            if (dr.Read())
            {
                str = String.Format("{0}", dr[0]);
                // The count(*) value is formatted to text and parsed back to get the number.
                cntdoc = int.Parse(str);
                dr.Close();
            }

            List<IdRE> L_id_re = new List<IdRE>();
            // Zero molecules gives null, not an empty list; show_drug tests for null.
            if (cntdoc == 0)
            {
                link.Close();
                return null;
            }

            /*
            select MoleculeID,RusName,LatName from Molecule where MoleculeID IN 
            (select MoleculeID from MoleculeName where MoleculeNameID IN 
            (select MoleculeNameID from Item_ActiveIngredient where ItemID IN  
            (select ItemID from Product_Item where ProductID=ID-препарата)))
            order by LatName
            */ 
            sqllink = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID=" + ID.ToString();
            sqllink = sqllink + "))) order by LatName";
            // The command is reused with new text. The first reader was closed above, since a
            // connection runs only one open reader at a time unless multiple active result sets
            // are enabled.
            cmd.CommandText = sqllink;
            dr = cmd.ExecuteReader();
            i = 0;
            while (dr.Read())
            {
                str02 = String.Format("{0}", dr[0]);
                str = String.Format("{0}", dr[1]); //RU в первой (!!!) позиции
                str01 = String.Format("{0}", dr[2]); //EN

                // The constructor receives the ID, then RusName, then LatName.
                L_id_re.Add(new IdRE(int.Parse(str02), str, str01));
                i++;
            }

            link.Close();
            dr.Close();
            return L_id_re;
        }

        //описания Молекул для Корректировок - описания, с кем взаимодействует и т.д
        public static string[] Mol_Get_MDescription_byMolId(string constring, int ID)
        {
            // Checks that the molecule has an ArticleID=1 document and returns null when it does
            // not. It then reads the twelve sections into a 15-slot array. PhInfluence, PhKinetics
            // and Interaction are decrypted; the rest are decoded as UTF-16.
            int cntdoc;
            string ret_one_1, te_ret;
            // Fifteen slots, of which 0–11 are filled on success and 12–14 stay null.
            string[] L_doc= new string[15];
            byte[] key_te1, key_te2, k, str;
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            te_ret = te1.Remove(16);
            key_te1 = new UnicodeEncoding().GetBytes(te_ret);
            te_ret = te2.Remove(8);
            key_te2 = new UnicodeEncoding().GetBytes(te_ret);

            RijndaelManaged rDel = new RijndaelManaged();
            ICryptoTransform dec = rDel.CreateDecryptor(key_te1, key_te2);
            using SqlConnection link = new SqlConnection(constring);            
            //проверка на документ!!!
            String sqllink = fun.sq4 + ID.ToString() + ")";
            // The count query runs first, so a missing document gives null before any decryption.
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            cntdoc = 0;

            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
                cntdoc = int.Parse(ret_one_1);
                dr.Close();
            }

            // This null is what makes show_drug fall back to ТКФС and makes show_mol show only the
            // name.
            if (cntdoc == 0)
            {
                link.Close();
                return null;
            }

            //
            sqllink = fun.sq5 + ID.ToString() + ")";
            // The sections are read only after a positive count; the command is reused on the same
            // open connection.
            cmd.CommandText = sqllink;
            dr = cmd.ExecuteReader();

            // If the count was positive but this read finds no row, the array comes back with all
            // slots null.
            if (dr.Read())
            {
                // Column 0 (PhInfluence) is decrypted the same way as in the product reader: a
                // buffer of the ciphertext length, with NULs stripped afterwards.
                str = (byte[])dr.GetValue(0);
                MemoryStream msDecryptedFile = new MemoryStream(str);
                CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[0] = new UnicodeEncoding().GetString(k);
                L_doc[0] = L_doc[0].Replace("\0", "");

                str = (byte[])dr.GetValue(1);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[1] = new UnicodeEncoding().GetString(k);
                L_doc[1] = L_doc[1].Replace("\0", "");

                // Columns 2–8 are stored as plain UTF-16.
                str = (byte[])dr.GetValue(2);
                L_doc[2] = new UnicodeEncoding().GetString(str);
                L_doc[2] = L_doc[2].Replace("\0", "");

                str = (byte[])dr.GetValue(3);
                L_doc[3] = new UnicodeEncoding().GetString(str);
                L_doc[3] = L_doc[3].Replace("\0", "");

                str = (byte[])dr.GetValue(4);
                L_doc[4] = new UnicodeEncoding().GetString(str);
                L_doc[4] = L_doc[4].Replace("\0", "");

                str = (byte[])dr.GetValue(5);
                L_doc[5] = new UnicodeEncoding().GetString(str);
                L_doc[5] = L_doc[5].Replace("\0", "");

                str = (byte[])dr.GetValue(6);
                L_doc[6] = new UnicodeEncoding().GetString(str);
                L_doc[6] = L_doc[6].Replace("\0", "");

                str = (byte[])dr.GetValue(7);
                L_doc[7] = new UnicodeEncoding().GetString(str);
                L_doc[7] = L_doc[7].Replace("\0", "");

                str = (byte[])dr.GetValue(8);
                L_doc[8] = new UnicodeEncoding().GetString(str);
                L_doc[8] = L_doc[8].Replace("\0", "");

                str = (byte[])dr.GetValue(9);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[9] = new UnicodeEncoding().GetString(k);
                L_doc[9] = L_doc[9].Replace("\0", "");

                str = (byte[])dr.GetValue(10);
                L_doc[10] = new UnicodeEncoding().GetString(str);
                L_doc[10] = L_doc[10].Replace("\0", "");

                str = (byte[])dr.GetValue(11);
                L_doc[11] = new UnicodeEncoding().GetString(str);
                L_doc[11] = L_doc[11].Replace("\0", "");

            }

            link.Close();
            dr.Close();
            return L_doc;
        }

        //
        public static string[] Mol_Get_MDescription_byDocId(string constring, int ID)
        {
            // Same as Mol_Get_MDescription_byMolId, but addressed by DocumentID through sq4di and
            // sq5di. It checks ArticleID=1 as well, so a document of another article type gives
            // null.
            int cntdoc;
            string ret_one_1, te_ret;
            string[] L_doc = new string[15];
            byte[] key_te1, key_te2, k, str;
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            te_ret = te1.Remove(16);
            key_te1 = new UnicodeEncoding().GetBytes(te_ret);
            te_ret = te2.Remove(8);
            key_te2 = new UnicodeEncoding().GetBytes(te_ret);

            RijndaelManaged rDel = new RijndaelManaged();
            ICryptoTransform dec = rDel.CreateDecryptor(key_te1, key_te2);
            using SqlConnection link = new SqlConnection(constring);
            //проверка на документ!!!
            String sqllink = fun.sq4di + ID.ToString();

            // The count doubles as an existence test for a DocumentID of article type 1.
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            cntdoc = 0;

            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
                cntdoc = int.Parse(ret_one_1);
                dr.Close();
            }

            if (cntdoc == 0)
            {
                link.Close();
                return null;
            }

            //
            sqllink = fun.sq5di + ID.ToString();
            // No closing parenthesis is added because sq5di opens no subquery.
            cmd.CommandText = sqllink;
            dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                str = (byte[])dr.GetValue(0);
                MemoryStream msDecryptedFile = new MemoryStream(str);
                CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[0] = new UnicodeEncoding().GetString(k);
                L_doc[0] = L_doc[0].Replace("\0", "");

                str = (byte[])dr.GetValue(1);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[1] = new UnicodeEncoding().GetString(k);
                L_doc[1] = L_doc[1].Replace("\0", "");

                str = (byte[])dr.GetValue(2);
                L_doc[2] = new UnicodeEncoding().GetString(str);
                L_doc[2] = L_doc[2].Replace("\0", "");

                str = (byte[])dr.GetValue(3);
                L_doc[3] = new UnicodeEncoding().GetString(str);
                L_doc[3] = L_doc[3].Replace("\0", "");

                str = (byte[])dr.GetValue(4);
                L_doc[4] = new UnicodeEncoding().GetString(str);
                L_doc[4] = L_doc[4].Replace("\0", "");

                str = (byte[])dr.GetValue(5);
                L_doc[5] = new UnicodeEncoding().GetString(str);
                L_doc[5] = L_doc[5].Replace("\0", "");

                str = (byte[])dr.GetValue(6);
                L_doc[6] = new UnicodeEncoding().GetString(str);
                L_doc[6] = L_doc[6].Replace("\0", "");

                str = (byte[])dr.GetValue(7);
                L_doc[7] = new UnicodeEncoding().GetString(str);
                L_doc[7] = L_doc[7].Replace("\0", "");

                str = (byte[])dr.GetValue(8);
                L_doc[8] = new UnicodeEncoding().GetString(str);
                L_doc[8] = L_doc[8].Replace("\0", "");

                str = (byte[])dr.GetValue(9);
                msDecryptedFile = new MemoryStream(str);
                csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
                k = new byte[str.Length];
                csDecryptedFile.Read(k, 0, k.Length);
                csDecryptedFile.Close();
                msDecryptedFile.Close();
                L_doc[9] = new UnicodeEncoding().GetString(k);
                L_doc[9] = L_doc[9].Replace("\0", "");

                str = (byte[])dr.GetValue(10);
                L_doc[10] = new UnicodeEncoding().GetString(str);
                L_doc[10] = L_doc[10].Replace("\0", "");

                str = (byte[])dr.GetValue(11);
                L_doc[11] = new UnicodeEncoding().GetString(str);
                L_doc[11] = L_doc[11].Replace("\0", "");

            }

            link.Close();
            dr.Close();
            return L_doc;
        }

        //
        public static string ATC_Get_ATCCode_byPrId(string constring, int ProdId)
        {
            // Returns the first ATC code row as text, or "" when none exists. String.Format always
            // returns a string, so the result is never null.
            String ret_one_1;
            using SqlConnection link = new SqlConnection(constring);
            String sqllink = fun.sq6 + ProdId.ToString() + ")";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            ret_one_1 = "";

            // Only the first row is read, even when the product has several codes.
            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
            }

            dr.Close();
            link.Close();

            return (ret_one_1);
        }

        //
        public static string CFG_Get_CFGroup_byPrId(string constring, int PrId)
        {
            // First КФГ name of the product, or ""; further rows are ignored.
            String ret_one_1;
            using SqlConnection link = new SqlConnection(constring);
            String sqllink = fun.sq7 + PrId.ToString() + ")";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            ret_one_1 = "";

            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
            }

            dr.Close();
            link.Close();

            return (ret_one_1);
        }

        //
        public static string Get_Code_MKB_byPrId(string constring, int PrId)
        {
            // Joins all nosology codes of the product's documents in Code order with ", ". For
            // example, rows A01, B02 and C03 give "A01, B02, C03", and no rows give "".
            string str="";
            int cntdoc; ;
            string ret_one_1;
            using SqlConnection link = new SqlConnection(constring);
            // '))' closes the two subqueries of sq8 before the ORDER BY.
            String sqllink = fun.sq8 + PrId.ToString() + "))order by Code";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            ret_one_1 = "";
            str = "";
            cntdoc = 0;

            while (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);

                // cntdoc counts the rows read, only to tell the first code (no separator) from
                // later ones.
                if (cntdoc == 0)
                {
                    str = ret_one_1;
                }
                else
                {
                    str = str + ", " + ret_one_1;
                }

                cntdoc++;
            }

            dr.Close();
            link.Close();

            return (str);
        }

        //
        public static string Get_Code_KFU_byPrId(string constring, int PrId)
        {
           
            // First pointer code in Code order, or "" when there is none.
            String ret_one_1;
            using SqlConnection link = new SqlConnection(constring);
            String sqllink = fun.sq9 + PrId.ToString() + ")) order by Code";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            ret_one_1 = "";

            if (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
            }

            dr.Close();
            link.Close();

            return (ret_one_1);
        }

        //
        public static string[] Pr_Get_RERDRZC_byProdID(string constring, int ID)
        {
            // Reads the product's seven Product columns as text, or returns null when no row
            // exists. With several rows, only the first in RusName, ZipInfo order is used.
            string[] ret = new string[7];
            using SqlConnection link = new SqlConnection(constring);
            // sq10 opens no subquery, so the ORDER BY follows the ID directly.
            string sqllink = fun.sq10 + ID.ToString() + " order by RusName,ZipInfo";
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ret[0] = String.Format("{0}", dr[0]);
                ret[1] = String.Format("{0}", dr[1]);
                ret[2] = String.Format("{0}", dr[2]);
                ret[3] = String.Format("{0}", dr[3]);
                ret[4] = String.Format("{0}", dr[4]);
                ret[5] = String.Format("{0}", dr[5]);
                ret[6] = String.Format("{0}", dr[6]);
                dr.Close();
            }
            else
            {
                // Returning from inside the using scope still disposes the connection.
                return null;
            }

            link.Close();

            return (ret);
        }

        //
        public static string Comp_Get_CName_byPrId(string constring, int PrId)
        {
            // Concatenates every linked company as 'note name (country)' followed by three spaces,
            // in Ranking order; a product with none gives "".
            string r1, r2, r3;
            using SqlConnection link = new SqlConnection(constring);
            string sqllink = fun.sq11 + PrId.ToString() + fun.sq11c;
            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            String str = "";

            while (dr.Read())
            {
                r1 = String.Format("{0}", dr[0]);
                r2 = String.Format("{0}", dr[1]);
                r3 = String.Format("{0}", dr[2]);

                // Rows (N1, C1, K1) and (N2, C2, K2) give "N1 C1 (K1)   N2 C2 (K2)   ", trailing
                // spaces included.
                str = str+r1 + " " + r2 + " (" + r3 + ")   ";
            }

            dr.Close();
            link.Close();

            return (str);
        }

        /// <summary>
        /// Collects the product's picture IDs, then loads each image from T_img in that order into
        /// Foto entries numbered from 1. Returns null when there are no IDs, or when any ID has no
        /// T_img row, so one absent image hides all photos.
        /// </summary>
        public static List<All.Foto> Img_Get_Image_byProdID(string constring, int ID)
        {
            string ret_one_1;
            // Room for 50 picture IDs. A 51st non-empty row would index past the array and throw,
            // which show_drug reports as a read error.
            int[] L_idfoto = new int[50];
            byte[] img = null;
            //
            using SqlConnection link = new SqlConnection(constring);

            // No parenthesis to close: sq12 is a plain WHERE clause.
            String sqllink = fun.sq12 + ID.ToString();

            SqlCommand cmd = new SqlCommand(sqllink, link);
            link.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            
            int cntdoc = 0;
            //
            while (dr.Read())
            {
                ret_one_1 = String.Format("{0}", dr[0]);
                // Rows whose PictureID formats to "" (NULL) are skipped and not counted.
                if (ret_one_1 != "")
                {
                    L_idfoto[cntdoc] = int.Parse(ret_one_1);
                    cntdoc++;
                }
            }
            // The ID reader is closed before the loop issues new commands on the same connection.
            dr.Close();

            if (cntdoc == 0)
            {
                link.Close();
                return null;
            }

            List<All.Foto> L_foto = new List<All.Foto>();

            //заполнение списка
            for (int i = 0; i < cntdoc; i++)
            {
                // One query per picture, reusing the command on the open connection.
                sqllink = "select img from T_img where PictureID=" + L_idfoto[i].ToString();
                cmd.CommandText = sqllink;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    img =(byte[])dr.GetValue(0);                    
                    dr.Close();
                    // The Foto number is the loop position plus one, not the PictureID; show_drug
                    // lists these numbers in its combo box.
                    L_foto.Add(new All.Foto(i + 1, img));
                }
                else
                {
                    // One absent image ends the whole method with null.
                    dr.Close();
                    link.Close();
                    return null;
                }
            }
            link.Close();
            return L_foto;
        }

        /*
        === Получение описания Молекуы (a-вещество)
        */
        public static void show_mol(string constring,
            int mid, string ename, string rname)
        {
            // Shows the active-substance page for molecule mid, titled from ename and rname, with
            // nine of the description sections. A missing description gives a page with only the
            // name.
            string[] L_doc = new string[15];
            string str01, str02, str03, str04, str05, str06, str07, str08, str09,
                   str10, str11, str12, str13, str14, str21;

            Cursor.Current = Cursors.WaitCursor;

            // Title text: when both names are present it is 'ename / rname'; when one is empty it
            // is the other alone. For example, ename "X" and rname "" give "X".
            if (ename == "")
                str21 = rname;
            else
            {
                if (rname == "")
                    str21 = ename;
                else
                    str21 = ename + " / " + rname;
            }

            //
            try
            {
                // Null means the molecule has no ArticleID=1 document. A read or decryption
                // exception ends with a message and no window.
                L_doc = fun.Mol_Get_MDescription_byMolId(constring, mid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol.");
                return;
            }
            //

            if (L_doc == null)
            {
                // No description: all sections stay empty and only the name is shown.
                str14 = str13 = str12 = str11 = str10 = str09 = str08 = str07 = str06 = str05 = str04 = str03 = str02 = str01 = "";
            }
            else
            {
                if (L_doc[0] == "-") str01 = ""; else str01 = L_doc[0];
                if (L_doc[1] == "-") str02 = ""; else str02 = L_doc[1];
                if (L_doc[2] == "-") str03 = ""; else str03 = L_doc[2];
                if (L_doc[3] == "-") str04 = ""; else str04 = L_doc[3];
                if (L_doc[4] == "-") str05 = ""; else str05 = L_doc[4];
                if (L_doc[5] == "-") str06 = ""; else str06 = L_doc[5];
                if (L_doc[6] == "-") str07 = ""; else str07 = L_doc[6];
                if (L_doc[7] == "-") str08 = ""; else str08 = L_doc[7];
                if (L_doc[8] == "-") str09 = ""; else str09 = L_doc[8];
                if (L_doc[9] == "-") str10 = ""; else str10 = L_doc[9];
                if (L_doc[10] == "-") str11 = ""; else str11 = L_doc[10];
                if (L_doc[11] == "-") str12 = ""; else str12 = L_doc[11];
                if (L_doc[12] == "-") str13 = ""; else str13 = L_doc[12];
                if (L_doc[13] == "-") str14 = ""; else str14 = L_doc[13];
            }

            Form_help form_help = new Form_help(); 
            System.Text.StringBuilder stb = new System.Text.StringBuilder(); 
            //
            stb.Append("<html><body><b><left><p>");
            stb.Append("<br />");
            stb.Append("Название активного вещества:&nbsp;&nbsp;");
            stb.Append("<font size='+2' color='red'>");
            stb.Append(str21);
            stb.Append("</font>");
            stb.Append("</p></left>");
            stb.Append("</b>");
            //
            if (str01 != "")
            {
                // Sections are written with plain bold headings, in the fixed order of the
                // reader's columns, each only when non-empty.
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ФАРМАКОЛОГИЧЕСКОЕ ДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str01);
            }

            if (str02 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ФАРМАКОКИНЕТИКА");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str02);
            }

            if (str03 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПОКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str03);
            }

            if (str04 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("РЕЖИМ ДОЗИРОВАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str04);
            }

            if (str05 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПОБОЧНОЕ ДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str05);
            }

            if (str06 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПРОТИВОПОКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str06);
            }

            if (str07 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("БЕРЕМЕННОСТЬ И ЛАКТАЦИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str07);
            }

            if (str08 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ОСОБЫЕ УКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str08);
            }

            // After special instructions (str08), the next section written is interactions
            // (str10). The overdosage, dispensing and storage texts are not part of this page.
            if (str10 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ЛЕКАРСТВЕННОЕ ВЗАИМОДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str10);
            }

            stb.Append("</body></html>");

            form_help.webBrowser1.DocumentText = stb.ToString();
            // html_to_str strips entities and SUP/SUB tags from the name for the window title.
            form_help.Text = "Описание активного вещества '" + html_to_str(str21) + "'";
            form_help.ShowDialog();
        }

        /*
        === Получение описания Молекуы (a-вещество)
            активное вещество или компонет  комбинированного препарата
        */
        public static void show_mol_by_docid(string constring,
            int docid, string ename, string rname)
        {
            // Same page as show_mol, but the description is looked up by DocumentID, and the name
            // line is a plain bold 'Активное вещество:' heading.
            string[] L_doc = new string[15];
            string str01, str02, str03, str04, str05, str06, str07, str08, str09, 
                   str10, str11, str12, str13, str14, str21;

            Cursor.Current = Cursors.WaitCursor;

            if (ename == "")
                str21 = rname;
            else
            {
                if (rname == "")
                    str21 = ename;
                else
                    str21 = ename + " / " + rname;
            }

            //
            try
            {
                // Null means no ArticleID=1 document has this DocumentID.
                L_doc = fun.Mol_Get_MDescription_byDocId(constring, docid);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Таблица Mol.");
                return;
            }
            //

            if (L_doc == null)
            {
                str14 = str13 = str12 = str11 = str10 = str09 = str08 = str07 = str06 = str05 = str04 = str03 = str02 = str01 = "";
            }
            else
            {
                if (L_doc[0] == "-") str01 = ""; else str01 = L_doc[0];
                if (L_doc[1] == "-") str02 = ""; else str02 = L_doc[1];
                if (L_doc[2] == "-") str03 = ""; else str03 = L_doc[2];
                if (L_doc[3] == "-") str04 = ""; else str04 = L_doc[3];
                if (L_doc[4] == "-") str05 = ""; else str05 = L_doc[4];
                if (L_doc[5] == "-") str06 = ""; else str06 = L_doc[5];
                if (L_doc[6] == "-") str07 = ""; else str07 = L_doc[6];
                if (L_doc[7] == "-") str08 = ""; else str08 = L_doc[7];
                if (L_doc[8] == "-") str09 = ""; else str09 = L_doc[8];
                if (L_doc[9] == "-") str10 = ""; else str10 = L_doc[9];
                if (L_doc[10] == "-") str11 = ""; else str11 = L_doc[10];
                if (L_doc[11] == "-") str12 = ""; else str12 = L_doc[11];
                if (L_doc[12] == "-") str13 = ""; else str13 = L_doc[12];
                if (L_doc[13] == "-") str14 = ""; else str14 = L_doc[13];
            }

            Form_help form_help = new Form_help(); 
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            //
            stb.Append("<html><body><p>");
            stb.Append("<b>");
            stb.Append("Активное вещество: " + str21);
            stb.Append("</b>");
            stb.Append("</p>");

            if (str01 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ФАРМАКОЛОГИЧЕСКОЕ ДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str01);
            }

            if (str02 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ФАРМАКОКИНЕТИКА");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str02);
            }

            if (str03 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПОКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str03);
            }

            if (str04 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("РЕЖИМ ДОЗИРОВАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str04);
            }

            if (str05 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПОБОЧНОЕ ДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str05);
            }

            if (str06 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ПРОТИВОПОКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str06);
            }

            if (str07 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("БЕРЕМЕННОСТЬ И ЛАКТАЦИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str07);
            }

            if (str08 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ОСОБЫЕ УКАЗАНИЯ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str08);
            }

            // As in show_mol, interactions close the page; sections 9, 11 and 12 are not written.
            if (str10 != "")
            {
                stb.Append("<br />");
                stb.Append("<p>");
                stb.Append("<b>");
                stb.Append("ЛЕКАРСТВЕННОЕ ВЗАИМОДЕЙСТВИЕ");
                stb.Append("</b>");
                stb.Append("</p>");
                stb.Append(str10);
            }

            stb.Append("</body></html>");

            form_help.webBrowser1.DocumentText = stb.ToString();
            // The title is built the same way as in show_mol.
            form_help.Text = "Описание активного вещества '" + html_to_str(str21) + "'";
            form_help.ShowDialog();
        }


        /*
        === Удаление HTML-тегов из строки
        */
        public static string html_to_str(string str)
        {
            // Removes the entities and tags that a window title cannot show. "&amp;" is handled
            // last, so "&amp;reg;" ends as "&reg;" instead of being removed.
            string ret;

            ret = str.Replace("&reg;", "");

            ret = ret.Replace("&trade;", "");

            ret = ret.Replace("&loz;", "");

            // Tag matching is case-sensitive: '<SUP>' is removed but '<sup>' stays. For example,
            // 'Name&reg;<SUP>1</SUP>' becomes 'Name1'.
            ret = ret.Replace("<SUP>", "");

            ret = ret.Replace("</SUP>", "");

            ret = ret.Replace("<SUB>", "");

            ret = ret.Replace("</SUB>", "");

            ret = ret.Replace("&amp;", "&");

            return ret;
        }

        /*
        === Возвратить дешифрованную строку
        */
        public static string Get_str_decr(byte[] str)
        {
            // Decrypts one blob with the same key and IV as the readers and returns its UTF-16
            // text without NUL characters. A null argument or an invalid ciphertext throws to the
            // caller.
            string te_ret;
            string ret_str1;
            byte[] key_te1, key_te2, k;
            Te te = Te.Get_te();

            te1 = te.Te1;
            te2 = te.Te2;

            // Same derivation as in the readers: 16 characters give a 32-byte key, and 8
            // characters give a 16-byte IV.
            te_ret = te1.Remove(16);
            key_te1 = new UnicodeEncoding().GetBytes(te_ret);
            te_ret = te2.Remove(8);
            key_te2 = new UnicodeEncoding().GetBytes(te_ret);

            RijndaelManaged rDel = new RijndaelManaged();
            ICryptoTransform dec = rDel.CreateDecryptor(key_te1, key_te2);

            //

            MemoryStream msDecryptedFile = new MemoryStream(str);
            CryptoStream csDecryptedFile = new CryptoStream(msDecryptedFile, dec, CryptoStreamMode.Read);
            // The buffer has the ciphertext's length; the bytes past the plaintext stay zero and
            // become the NULs removed on return.
            k = new byte[str.Length];
            csDecryptedFile.Read(k, 0, k.Length);
            csDecryptedFile.Close();
            msDecryptedFile.Close();
            ret_str1 = new UnicodeEncoding().GetString(k);
            return ret_str1.Replace("\0", "");
        }
    }
}
