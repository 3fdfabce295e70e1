using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZalviVel
{
    /// <summary>
    /// The description of a drug with its photos and its warning icons. Sho.fun.show_drug fills
    /// the members; the form switches photos and shows the text behind each icon.
    /// </summary>
    public partial class Form_help_img : Form
    {
        internal List<ZalviVel.All.Foto> L_foto;
        internal int all_ic;
        internal string Lact = "";
        internal string Renal = "";
        internal string Hepato = "";
        internal string Elderly = "";
        internal string Child = "";

        public Form_help_img()
        {
            InitializeComponent();
        }

        private void cB_foto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (L_foto == null || cB_foto.SelectedIndex < 0) return;
            byte[] pict = L_foto[cB_foto.SelectedIndex].PICT;
            pictureBox1.BackgroundImage = System.Drawing.Image.FromStream(new MemoryStream(pict, 0, pict.Length));
        }

        private void tSB_Click(object sender, EventArgs e)
        {
            ToolStripButton b = (ToolStripButton)sender;
            string text;
            if (b == tSB_br || b == tSB_by || b == tSB_bg || b == tSB_lr || b == tSB_ly || b == tSB_lg) text = Lact;
            else if (b == tSB_por || b == tSB_poy || b == tSB_pog) text = Renal;
            else if (b == tSB_per || b == tSB_pey || b == tSB_peg) text = Hepato;
            else if (b == tSB_Elre || b == tSB_Elye || b == tSB_Elgr) text = Elderly;
            else text = Child;
            // A message box would disable this window, and Mono's WebBrowser fails on that, so the
            // text shows in a line under the icons.
            label_warn.Text = b.ToolTipText + ". " + Sho.fun.html_to_str(System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", ""));
            label_warn.Visible = true;
        }
    }
}
