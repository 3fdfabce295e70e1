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
        int use_Pin = 0;
        int use_PLD = 0;
        string te1, te2;

        public Form_main()
        {
            InitializeComponent();
            constring = System.Configuration.ConfigurationManager.ConnectionStrings["ZalviVel"].ConnectionString;
            te1 = Te.Get_te().Te1;
            te2 = Te.Get_te().Te2;
        }

        /// <summary>
        /// Hides every screen, so that the caller can show its own.
        /// </summary>
        void panels_close()
        {
        }

        static string del_tegi(string ss)
        {
            return ss.Replace("\0", "");
        }

        public List<Mol.DRE> Mol_Get_DRE_byCode(string code) { return null; }
        public List<Mol.DRE> Mol_Get_DRE_byPartCode(string code) { return null; }
        public List<Mol.DRE> Mol_Get_DRE_byICDCode(string code) { return null; }
        public List<Mol.DRE> Mol_Get_DRE_byPartICDCode(string code) { return null; }
        public List<Mol.DRE> Mol_Get_DRE_byCFGID(int id) { return null; }
        public List<Mol.DRE> Mol_Get_DRE_byPartKFUCode(string code) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byName(string name, bool po) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_NewDrug_byName(string name) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameBAD(string name) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMI(string name) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMIComp(string name) { return null; }
        List<Product.IdRDNZC> Pr_Get_PIdRDNZC_byNameMIReg(string name) { return null; }

        private void PFTG_SC_panel_drug_Resize(object sender, EventArgs e)
        {
        }

        private void PFTG_but_Click(object sender, EventArgs e)
        {
        }

        private void PFTG_dGV_drug_DoubleClick(object sender, EventArgs e)
        {
        }

        private void PFTG_panel_find_Resize(object sender, EventArgs e)
        {
        }

        private void PFTG_tB_TextChanged(object sender, EventArgs e)
        {
        }

        private void PFTG_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byATC_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byComp_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byFTG_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byKFU_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byMol_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Find_Drug_byNoz_Click(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_SC1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_but_find_Click(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_dGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Alrg_DGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Alrg_SC1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void panel_Alrg_but_Click(object sender, EventArgs e)
        {
        }

        private void panel_Alrg_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_Alrg_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Bad_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_Bad_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Diag_DGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Diag_SC1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void panel_Diag_but_Click(object sender, EventArgs e)
        {
        }

        private void panel_Diag_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_Diag_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_MNN_but_find_Click(object sender, EventArgs e)
        {
        }

        private void panel_MNN_dGV_MNN_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_MNN_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_MNN_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Sred_DGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Sred_SC1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void panel_Sred_but_Click(object sender, EventArgs e)
        {
        }

        private void panel_Sred_tB_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_Sred_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Subs_DGV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panel_Subs_SC1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void panel_Subs_but_find_Click(object sender, EventArgs e)
        {
        }

        private void panel_Subs_tB_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void panel_Subs_tV_DoubleClick(object sender, EventArgs e)
        {
        }

        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
        }

        private void аллергеныToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void субстанцииToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void указательАктивныхВеществрусскиеНаименованияToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void указательМННToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void диагностикумыToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void питательныеСредыToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void алфавитныйУказательБАДToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void panel_AVrus_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_Alrg_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_Bad_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_Diag_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_MNN_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_Sred_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void panel_Subs_tV_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
