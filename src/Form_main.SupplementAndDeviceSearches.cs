using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Security.Principal;
using ZalviVel.Sho;

namespace ZalviVel
{
    public partial class Form_main : Form
    {
        void panel_Bad_but_Click(object sender, EventArgs e)
        {
            string name;
            int i;
            string[] mas1 = new string[5];

            Cursor.Current = Cursors.WaitCursor;
            name = panel_Bad_tB_name.Text;
            // With an empty name, the prompt is written in red into the input box itself, timer1
            // is started, and no search is run.
            if (name == "") { panel_Bad_tB_name.Text = "Где название?"; panel_Bad_tB_name.ForeColor = Color.Red; timer1.Enabled = true; return; }

            List<Product.IdRDNZC> rez;
            try
            {
               rez = Pr_Get_PIdRDNZC_byNameBAD(name); // ищем в Product в соответствии с запросом 
            }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица BAD."); return; }

            // A null or empty result collapses the grid panel, so no results from an earlier
            // search stay visible.
            if (rez == null || rez.Count == 0)
            {
                MessageBox.Show("БАД не найдены. Измените параметры запроса.");
                panel_Bad_SC1.Panel2Collapsed = true;
            }
            else
            {
                panel_Bad_lab_count.Text = "Найдено БАД: " + rez.Count;
                panel_Bad_SC1.Panel2Collapsed = false; // растягиваем панель с DGV
                // инициализируем массивы значениями из product 
                pid1 = new int[rez.Count];
                name1 = new string[rez.Count];
                numb1 = new string[rez.Count];
                zip1 = new string[rez.Count];
                DataGridViewRowCollection mas = panel_Bad_DGV.Rows; // объект - список строк DGV
                mas.Clear();
                for (i = 0; i < rez.Count; i++)
                {
                    pid1[i] = rez[i].PrId;
                    name1[i] = rez[i].RName;
                    numb1[i] = rez[i].NUMBER;
                    zip1[i] = rez[i].ZIP;
                    // Numbering starts at 1 for display, while the arrays stay zero-based.
                    mas1[0] = (i + 1).ToString();
                    mas1[1] = fun.html_to_str(name1[i]);
                    mas1[2] = numb1[i];
                    mas1[3] = zip1[i];
                    // Rows.Add copies the values into a new row's cells, so reusing the one mas1
                    // array on every pass is fine; mas1[4] stays null, so any fifth column is left
                    // empty.
                    mas.Add(mas1);
                }
            }
            Cursor.Current = Cursors.Default;
        }


        void panel_Bad_SC1_Panel2_Resize(object sender, EventArgs e)
        {
            panel_Bad_DGV.Width = panel_Bad_SC1.Panel2.Width-10;
            // A collapsed or minimised panel reports a height of zero or less, so a fixed 150 is
            // used instead of a negative height.
            if (panel_Bad_SC1.Panel2.Height <= 0) { panel_Bad_DGV.Height = 150; return; }
            // A Panel2 200 high, for example, gives a grid 165 high.
            panel_Bad_DGV.Height = panel_Bad_SC1.Panel2.Height-35;
        }

        /// <summary>
        /// Вывод на панель БАДа по двойному щелчку по DGV
        /// </summary>
        void panel_Bad_DGV_DoubleClick(object sender, EventArgs e)
        {
            // The row index matches the position in pid1, because the grid was cleared and filled
            // in the same order as rez.
            if (panel_Bad_DGV.SelectedRows.Count == 0) return;
            int s=panel_Bad_DGV.SelectedRows[0].Index;
            fun.show_bad(constring, pid1[s]); // выводим на панель БАД детали
        }

        void поискToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panels_close();
            panel_MI.Dock = DockStyle.Fill;
            panel_MI.Visible = true;
            panel_MI_rez.Visible = false;
            // The status item is looked up by its control name, so renaming tSSLab_panel_MI does
            // not break this line.
            statusStripOld.Items[tSSLab_panel_MI.Name].Visible = true;
            statusStripOld.Visible = true;
        }


        /// <summary>
        /// кнопка поиска панели MI - выделяет строки из Product , в которых содержится tB_name и записывает их в DGV
        /// </summary>
        void panel_MI_but_Click(object sender, EventArgs e)
        {
            string name;
            int i;
            string[] mas1 = new string[5];

            Cursor.Current = Cursors.WaitCursor;
            name = panel_MI_tB_name.Text;
            if (name == "") { panel_MI_tB_name.Text = "Где текст?"; panel_MI_tB_name.ForeColor = Color.Red; timer1.Enabled = true; return; }
            List<Product.IdRDNZC> rez;
            try 
            {
                // rB1 searches by name and rB2 by composition; with neither checked, the search is
                // by region.
                if (panel_MI_rB1.Checked) 
                { rez = Pr_Get_PIdRDNZC_byNameMI(name); } // ищем в Product в соответствии с запросом 
                else if (panel_MI_rB2.Checked) 
                { rez = Pr_Get_PIdRDNZC_byNameMIComp(name); } // ищем состав в Product в соответствии с запросом 
                else {rez = Pr_Get_PIdRDNZC_byNameMIReg(name);} // ищем регион в Product в соответствии с запросом 
            }
            catch { MessageBox.Show("Ошибка чтения из базы данных. Таблица MI."); panel_MI_rez.Visible = false; return; }
            if (rez == null || rez.Count == 0) { MessageBox.Show("Мед. изделия не найдены. Измените параметры запроса."); panel_MI_rez.Visible = false; }
            else
            {
                panel_MI_lab_count.Text = "Найдено Мед. изделий: " + rez.Count;
                panel_MI_rez.Visible = true;

                // инициализируем массивы значениями из product 
                pid1 = new int[rez.Count]; 
                name1 = new string[rez.Count]; 
                numb1 = new string[rez.Count]; 
                zip1 = new string[rez.Count]; 
                DataGridViewRowCollection mas = panel_MI_DGV.Rows; // объект - список строк DGV
                mas.Clear();
                for (i = 0; i < rez.Count; i++)
                {
                    pid1[i] = rez[i].PrId ;
                    name1[i] = rez[i].RName; 
                    numb1[i] = rez[i].NUMBER;
                    zip1[i] = rez[i].ZIP;
                    mas1[0] = (i + 1).ToString();
                    mas1[1] = fun.html_to_str(name1[i]);
                    mas1[2] = numb1[i];
                    mas1[3] = zip1[i];
                    mas.Add(mas1);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// расстановка элементов панели
        /// </summary>
        void panel_MI_rez_Paint(object sender, PaintEventArgs e)
        {
            panel_MI_DGV.Width = panel_MI_rez.Width-2;
            if (panel_MI_rez.Height <= 0) { panel_MI_DGV.Height = 150; return; }
            panel_MI_DGV.Height = panel_MI_rez.Height - 35;
        }

        /// <summary>
        /// Вывод на панель MI по двойному щелчку по DGV
        /// </summary>
        void panel_MI_DGV_DoubleClick(object sender, EventArgs e)
        {
            if (panel_MI_DGV.SelectedRows.Count == 0) return;
            int s = panel_MI_DGV.SelectedRows[0].Index;
            fun.show_MI(constring, pid1[s]); // выводим на панель MI детали
        }

        /// <summary>
        /// если disposing равно true, то освобождает все ресурсы занятые используемыми компонентами 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 
            } 
            base.Dispose(disposing);
        }
    }
}
