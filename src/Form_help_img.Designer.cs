namespace ZalviVel
{
    partial class Form_help_img
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolstrip = new System.Windows.Forms.ToolStrip();
            this.tSB_br = new System.Windows.Forms.ToolStripButton();
            this.tSB_by = new System.Windows.Forms.ToolStripButton();
            this.tSB_bg = new System.Windows.Forms.ToolStripButton();
            this.tSB_lr = new System.Windows.Forms.ToolStripButton();
            this.tSB_ly = new System.Windows.Forms.ToolStripButton();
            this.tSB_lg = new System.Windows.Forms.ToolStripButton();
            this.tSB_por = new System.Windows.Forms.ToolStripButton();
            this.tSB_poy = new System.Windows.Forms.ToolStripButton();
            this.tSB_pog = new System.Windows.Forms.ToolStripButton();
            this.tSB_per = new System.Windows.Forms.ToolStripButton();
            this.tSB_pey = new System.Windows.Forms.ToolStripButton();
            this.tSB_peg = new System.Windows.Forms.ToolStripButton();
            this.tSB_Elre = new System.Windows.Forms.ToolStripButton();
            this.tSB_Elye = new System.Windows.Forms.ToolStripButton();
            this.tSB_Elgr = new System.Windows.Forms.ToolStripButton();
            this.tSB_Chre = new System.Windows.Forms.ToolStripButton();
            this.tSB_Chye = new System.Windows.Forms.ToolStripButton();
            this.tSB_Chgr = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gB_foto = new System.Windows.Forms.GroupBox();
            this.cB_foto = new System.Windows.Forms.ComboBox();
            this.label_all = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label_warn = new System.Windows.Forms.Label();
            this.toolstrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gB_foto.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolstrip
            // 
            this.toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_br,
            this.tSB_by,
            this.tSB_bg,
            this.tSB_lr,
            this.tSB_ly,
            this.tSB_lg,
            this.tSB_por,
            this.tSB_poy,
            this.tSB_pog,
            this.tSB_per,
            this.tSB_pey,
            this.tSB_peg,
            this.tSB_Elre,
            this.tSB_Elye,
            this.tSB_Elgr,
            this.tSB_Chre,
            this.tSB_Chye,
            this.tSB_Chgr});
            this.toolstrip.Location = new System.Drawing.Point(0, 0);
            this.toolstrip.Name = "toolstrip";
            this.toolstrip.Size = new System.Drawing.Size(784, 25);
            this.toolstrip.TabIndex = 0;
            this.toolstrip.Visible = false;
            // 
            // tSB_br
            // 
            this.tSB_br.BackColor = System.Drawing.Color.Red;
            this.tSB_br.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_br.Name = "tSB_br";
            this.tSB_br.Text = "Б";
            this.tSB_br.ToolTipText = "Беременность: противопоказано";
            this.tSB_br.Visible = false;
            this.tSB_br.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_by
            // 
            this.tSB_by.BackColor = System.Drawing.Color.Gold;
            this.tSB_by.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_by.Name = "tSB_by";
            this.tSB_by.Text = "Б";
            this.tSB_by.ToolTipText = "Беременность: с осторожностью";
            this.tSB_by.Visible = false;
            this.tSB_by.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_bg
            // 
            this.tSB_bg.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_bg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_bg.Name = "tSB_bg";
            this.tSB_bg.Text = "Б";
            this.tSB_bg.ToolTipText = "Беременность: возможно";
            this.tSB_bg.Visible = false;
            this.tSB_bg.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_lr
            // 
            this.tSB_lr.BackColor = System.Drawing.Color.Red;
            this.tSB_lr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_lr.Name = "tSB_lr";
            this.tSB_lr.Text = "Л";
            this.tSB_lr.ToolTipText = "Кормление грудью: противопоказано";
            this.tSB_lr.Visible = false;
            this.tSB_lr.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_ly
            // 
            this.tSB_ly.BackColor = System.Drawing.Color.Gold;
            this.tSB_ly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_ly.Name = "tSB_ly";
            this.tSB_ly.Text = "Л";
            this.tSB_ly.ToolTipText = "Кормление грудью: с осторожностью";
            this.tSB_ly.Visible = false;
            this.tSB_ly.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_lg
            // 
            this.tSB_lg.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_lg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_lg.Name = "tSB_lg";
            this.tSB_lg.Text = "Л";
            this.tSB_lg.ToolTipText = "Кормление грудью: возможно";
            this.tSB_lg.Visible = false;
            this.tSB_lg.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_por
            // 
            this.tSB_por.BackColor = System.Drawing.Color.Red;
            this.tSB_por.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_por.Name = "tSB_por";
            this.tSB_por.Text = "П";
            this.tSB_por.ToolTipText = "Нарушение функции почек: противопоказано";
            this.tSB_por.Visible = false;
            this.tSB_por.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_poy
            // 
            this.tSB_poy.BackColor = System.Drawing.Color.Gold;
            this.tSB_poy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_poy.Name = "tSB_poy";
            this.tSB_poy.Text = "П";
            this.tSB_poy.ToolTipText = "Нарушение функции почек: с осторожностью";
            this.tSB_poy.Visible = false;
            this.tSB_poy.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_pog
            // 
            this.tSB_pog.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_pog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_pog.Name = "tSB_pog";
            this.tSB_pog.Text = "П";
            this.tSB_pog.ToolTipText = "Нарушение функции почек: возможно";
            this.tSB_pog.Visible = false;
            this.tSB_pog.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_per
            // 
            this.tSB_per.BackColor = System.Drawing.Color.Red;
            this.tSB_per.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_per.Name = "tSB_per";
            this.tSB_per.Text = "Ж";
            this.tSB_per.ToolTipText = "Нарушение функции печени: противопоказано";
            this.tSB_per.Visible = false;
            this.tSB_per.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_pey
            // 
            this.tSB_pey.BackColor = System.Drawing.Color.Gold;
            this.tSB_pey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_pey.Name = "tSB_pey";
            this.tSB_pey.Text = "Ж";
            this.tSB_pey.ToolTipText = "Нарушение функции печени: с осторожностью";
            this.tSB_pey.Visible = false;
            this.tSB_pey.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_peg
            // 
            this.tSB_peg.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_peg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_peg.Name = "tSB_peg";
            this.tSB_peg.Text = "Ж";
            this.tSB_peg.ToolTipText = "Нарушение функции печени: возможно";
            this.tSB_peg.Visible = false;
            this.tSB_peg.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Elre
            // 
            this.tSB_Elre.BackColor = System.Drawing.Color.Red;
            this.tSB_Elre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Elre.Name = "tSB_Elre";
            this.tSB_Elre.Text = "С";
            this.tSB_Elre.ToolTipText = "Пожилой возраст: противопоказано";
            this.tSB_Elre.Visible = false;
            this.tSB_Elre.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Elye
            // 
            this.tSB_Elye.BackColor = System.Drawing.Color.Gold;
            this.tSB_Elye.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Elye.Name = "tSB_Elye";
            this.tSB_Elye.Text = "С";
            this.tSB_Elye.ToolTipText = "Пожилой возраст: с осторожностью";
            this.tSB_Elye.Visible = false;
            this.tSB_Elye.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Elgr
            // 
            this.tSB_Elgr.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_Elgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Elgr.Name = "tSB_Elgr";
            this.tSB_Elgr.Text = "С";
            this.tSB_Elgr.ToolTipText = "Пожилой возраст: возможно";
            this.tSB_Elgr.Visible = false;
            this.tSB_Elgr.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Chre
            // 
            this.tSB_Chre.BackColor = System.Drawing.Color.Red;
            this.tSB_Chre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Chre.Name = "tSB_Chre";
            this.tSB_Chre.Text = "Д";
            this.tSB_Chre.ToolTipText = "Детский возраст: противопоказано";
            this.tSB_Chre.Visible = false;
            this.tSB_Chre.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Chye
            // 
            this.tSB_Chye.BackColor = System.Drawing.Color.Gold;
            this.tSB_Chye.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Chye.Name = "tSB_Chye";
            this.tSB_Chye.Text = "Д";
            this.tSB_Chye.ToolTipText = "Детский возраст: с осторожностью";
            this.tSB_Chye.Visible = false;
            this.tSB_Chye.Click += new System.EventHandler(this.tSB_Click);
            // 
            // tSB_Chgr
            // 
            this.tSB_Chgr.BackColor = System.Drawing.Color.LimeGreen;
            this.tSB_Chgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Chgr.Name = "tSB_Chgr";
            this.tSB_Chgr.Text = "Д";
            this.tSB_Chgr.ToolTipText = "Детский возраст: возможно";
            this.tSB_Chgr.Visible = false;
            this.tSB_Chgr.Click += new System.EventHandler(this.tSB_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.gB_foto);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Size = new System.Drawing.Size(784, 536);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(584, 150);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gB_foto
            // 
            this.gB_foto.Controls.Add(this.cB_foto);
            this.gB_foto.Controls.Add(this.label_all);
            this.gB_foto.Dock = System.Windows.Forms.DockStyle.Right;
            this.gB_foto.Location = new System.Drawing.Point(584, 0);
            this.gB_foto.Name = "gB_foto";
            this.gB_foto.Size = new System.Drawing.Size(200, 150);
            this.gB_foto.TabIndex = 1;
            this.gB_foto.TabStop = false;
            this.gB_foto.Text = "Фото";
            // 
            // cB_foto
            // 
            this.cB_foto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_foto.Location = new System.Drawing.Point(10, 20);
            this.cB_foto.Name = "cB_foto";
            this.cB_foto.Size = new System.Drawing.Size(180, 21);
            this.cB_foto.TabIndex = 0;
            this.cB_foto.SelectedIndexChanged += new System.EventHandler(this.cB_foto_SelectedIndexChanged);
            // 
            // label_all
            // 
            this.label_all.AutoSize = true;
            this.label_all.Location = new System.Drawing.Point(10, 50);
            this.label_all.Name = "label_all";
            this.label_all.Size = new System.Drawing.Size(70, 13);
            this.label_all.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(784, 382);
            this.webBrowser1.TabIndex = 0;
            // 
            // label_warn
            // 
            this.label_warn.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_warn.Location = new System.Drawing.Point(0, 25);
            this.label_warn.Name = "label_warn";
            this.label_warn.Size = new System.Drawing.Size(784, 40);
            this.label_warn.TabIndex = 2;
            this.label_warn.Visible = false;
            // 
            // Form_help_img
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label_warn);
            this.Controls.Add(this.toolstrip);
            this.Name = "Form_help_img";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Описание лекарственного препарата";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolstrip.ResumeLayout(false);
            this.toolstrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gB_foto.ResumeLayout(false);
            this.gB_foto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ToolStrip toolstrip;
        internal System.Windows.Forms.ToolStripButton tSB_br;
        internal System.Windows.Forms.ToolStripButton tSB_by;
        internal System.Windows.Forms.ToolStripButton tSB_bg;
        internal System.Windows.Forms.ToolStripButton tSB_lr;
        internal System.Windows.Forms.ToolStripButton tSB_ly;
        internal System.Windows.Forms.ToolStripButton tSB_lg;
        internal System.Windows.Forms.ToolStripButton tSB_por;
        internal System.Windows.Forms.ToolStripButton tSB_poy;
        internal System.Windows.Forms.ToolStripButton tSB_pog;
        internal System.Windows.Forms.ToolStripButton tSB_per;
        internal System.Windows.Forms.ToolStripButton tSB_pey;
        internal System.Windows.Forms.ToolStripButton tSB_peg;
        internal System.Windows.Forms.ToolStripButton tSB_Elre;
        internal System.Windows.Forms.ToolStripButton tSB_Elye;
        internal System.Windows.Forms.ToolStripButton tSB_Elgr;
        internal System.Windows.Forms.ToolStripButton tSB_Chre;
        internal System.Windows.Forms.ToolStripButton tSB_Chye;
        internal System.Windows.Forms.ToolStripButton tSB_Chgr;
        internal System.Windows.Forms.SplitContainer splitContainer1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.GroupBox gB_foto;
        internal System.Windows.Forms.ComboBox cB_foto;
        internal System.Windows.Forms.Label label_all;
        internal System.Windows.Forms.WebBrowser webBrowser1;
        internal System.Windows.Forms.Label label_warn;
    }
}
