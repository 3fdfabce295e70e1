using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviVel.All;

namespace ZalviVel
{
    public partial class Form_main
    {
        private void p16_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p16_SC_panel_Resize(object sender, EventArgs e)
        {
        }

        private void p16_lB_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p17_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p17_SC_panel_drug_Resize(object sender, EventArgs e)
        {
        }

        private void p17_but_Click(object sender, EventArgs e)
        {
        }

        private void p17_lB_List_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p17_panel_find_Resize(object sender, EventArgs e)
        {
        }

        private void p17_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void p17_tV_Drug_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p19_panel_Du_Resize(object sender, EventArgs e)
        {
        }

        private void panel18_Resize(object sender, EventArgs e)
        {
        }

        private void panel19_Resize(object sender, EventArgs e)
        {
        }

        private void panel20_Resize(object sender, EventArgs e)
        {
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void назначенийToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void аллергологическогоАнамнезаПациентаToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void сопутствующихЗаболеванийToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void лекарственногоВзаимодействияПрепаратовToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void наДублированиеТерапииToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void наВозможнуюПерекрестнуюАллергиюToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tSB_p19_Click(object sender, EventArgs e)
        {
        }

        private void tSB_p20_Click(object sender, EventArgs e)
        {
        }

        private void tSB_In_List_Click(object sender, EventArgs e)
        {
        }

        private void tSB_Out_List_Click(object sender, EventArgs e)
        {
        }

        private void tSB_In_ListAllergy_Click(object sender, EventArgs e)
        {
        }

        private void tSB_Out_ListAllergy_Click(object sender, EventArgs e)
        {
        }

        private void p16_tV_DMC_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p16_but_Click(object sender, EventArgs e)
        {
        }

        private void p16_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void p16_panel_find_Resize(object sender, EventArgs e)
        {
        }

        private void PFLSN_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void PFLSN_panel_find_Resize(object sender, EventArgs e)
        {
        }

        private void PFLSN_but_Click(object sender, EventArgs e)
        {
        }

        private void PFLSN_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void PFLSN_SC_panel_Resize(object sender, EventArgs e)
        {
        }

        private void PFLSN_SC_dGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void PFLSN_lB_DoubleClick(object sender, EventArgs e)
        {
        }

        private void p17_tV_Drug_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
        }

        private void p16_tV_DMC_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void PFLSN_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
