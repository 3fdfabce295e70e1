namespace ZalviVel
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Метод поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeNosologyPharmacologyAndInnPanels()
        {
            // resources reads the images stored in the form's .resx by key, such as
            // "PKFU_SC1.Panel2.BackgroundImage". A key must match its .resx entry exactly; for a
            // key that isn't there, GetObject returns null and the control is left without that
            // image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            // Each cell style below is filled in and then assigned to one grid, or to one column's
            // DefaultCellStyle. The numbers in the variable names are local names only and need
            // not be consecutive.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            
            // AllCells measures every cell of every row, not just the visible ones, to set row
            // heights. Long result lists therefore cost more to lay out than they would with
            // DisplayedCells. Wrapped text grows the row instead of being clipped.
            this.PNOZ_dGV_AV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PNOZ_dGV_AV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            // The header font is the same size as the body font (10 pt), but bold. The last Font
            // argument is the GDI character set; keep it identical across all fonts on this form
            // so text renders the same everywhere.
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Header text wraps, and ColumnHeadersHeightSizeMode.AutoSize below lets the header
            // row grow. A long title such as "Международное непатентованное название" then takes
            // two or more lines instead of being cut off.
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_AV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.PNOZ_dGV_AV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column order here is the cell index order in every row: 0 is "№", 1 is the name, 2
            // is the international name.
            this.PNOZ_dGV_AV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewTextBoxColumn68});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Blue;
            // Selected rows use a light blue background (R 192, G 192, B 255) with black text
            // instead of the system highlight. Blue body text stays readable on it.
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            // This False is the grid-wide fallback only. RowsDefaultCellStyle and
            // RowTemplate.DefaultCellStyle below both set WrapMode True, and both outrank
            // DefaultCellStyle. Body cells therefore wrap unless those two are changed as well.
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PNOZ_dGV_AV.DefaultCellStyle = dataGridViewCellStyle19;
            // With header visual styles on, the themed renderer ignores the header BackColor and
            // Font set in ColumnHeadersDefaultCellStyle. It has to be false for that style to
            // show.
            this.PNOZ_dGV_AV.EnableHeadersVisualStyles = false;
            this.PNOZ_dGV_AV.Location = new System.Drawing.Point(5, 33);
            // MultiSelect off plus FullRowSelect means at most one whole row is selected at any
            // time. The selection therefore identifies a single record.
            this.PNOZ_dGV_AV.MultiSelect = false;
            this.PNOZ_dGV_AV.Name = "PNOZ_dGV_AV";
            // Editing is blocked at three levels: the grid, each column, and the row template.
            // Turning off the grid's ReadOnly alone would still leave the columns and new rows
            // read-only.
            this.PNOZ_dGV_AV.ReadOnly = true;
            // With no row header, the full grid width goes to the data columns. The fill-weight
            // figures below assume this.
            this.PNOZ_dGV_AV.RowHeadersVisible = false;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_AV.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.PNOZ_dGV_AV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_AV.RowTemplate.ReadOnly = true;
            this.PNOZ_dGV_AV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Any ErrorText set on cells or rows is never drawn, because all four error and
            // tooltip indicators are off.
            this.PNOZ_dGV_AV.ShowCellErrors = false;
            // No tooltip appears for long text. Wrapping plus AllCells row sizing is what keeps
            // long values visible.
            this.PNOZ_dGV_AV.ShowCellToolTips = false;
            this.PNOZ_dGV_AV.ShowEditingIcon = false;
            this.PNOZ_dGV_AV.ShowRowErrors = false;
            // No Dock or Anchor is set on the grid, so it stays at 655x181 when its panel resizes.
            // Only the panel's Resize handler can change that.
            this.PNOZ_dGV_AV.Size = new System.Drawing.Size(655, 181);
            this.PNOZ_dGV_AV.TabIndex = 6;
            // Control.DoubleClick fires for a double-click anywhere on the grid: on a header, on
            // empty space below the rows, or on a row. The handler cannot assume the click landed
            // on a data row.
            this.PNOZ_dGV_AV.DoubleClick += new System.EventHandler(this.PNOZ_dGV_AV_DoubleClick);
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn66.HeaderText = "№";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            this.dataGridViewTextBoxColumn66.ReadOnly = true;
            // NotSortable keeps a header click from reordering rows. The "№" numbering therefore
            // stays in the order the rows were added.
            this.dataGridViewTextBoxColumn66.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn67.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn67.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn67.HeaderText = "Название";
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            this.dataGridViewTextBoxColumn67.ReadOnly = true;
            this.dataGridViewTextBoxColumn67.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn67.Width = 300;
            // 
            // dataGridViewTextBoxColumn68
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn68.DefaultCellStyle = dataGridViewCellStyle27;
            // This column takes about 92% of the width not used by the fixed 300 px column (212.87
            // / 231.49).
            this.dataGridViewTextBoxColumn68.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn68.HeaderText = "Международное непатентованное название";
            this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
            this.dataGridViewTextBoxColumn68.ReadOnly = true;
            this.dataGridViewTextBoxColumn68.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PNOZ_SC_lab_AV
            // 
            this.PNOZ_SC_lab_AV.AutoSize = true;
            // AutoSize recalculates the label's size from Text and Font whenever either changes.
            // The 219x17 below is just the designer's measurement of the current text.
            this.PNOZ_SC_lab_AV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PNOZ_SC_lab_AV.ForeColor = System.Drawing.Color.White;
            this.PNOZ_SC_lab_AV.Location = new System.Drawing.Point(18, 5);
            this.PNOZ_SC_lab_AV.Name = "PNOZ_SC_lab_AV";
            this.PNOZ_SC_lab_AV.Size = new System.Drawing.Size(219, 17);
            this.PNOZ_SC_lab_AV.TabIndex = 1;
            // The label ends at y = 5 + 17 = 22. The grid starts at y = 33, leaving an 11 px gap.
            this.PNOZ_SC_lab_AV.Text = "Найдено активных веществ:";
            // 
            // PNOZ_SC_panel_drug
            // 
            this.PNOZ_SC_panel_drug.BackColor = System.Drawing.Color.Transparent;
            // BackColor Transparent lets the parent's background show through outside the areas
            // this image covers.
            this.PNOZ_SC_panel_drug.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PNOZ_SC_panel_drug.Controls.Add(this.PNOZ_dGV_drug);
            this.PNOZ_SC_panel_drug.Controls.Add(this.PNOZ_SC_lab_drug);
            // Dock Fill overrides the Location and Size below; they only hold until the panel is
            // first laid out in its parent.
            this.PNOZ_SC_panel_drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNOZ_SC_panel_drug.Location = new System.Drawing.Point(0, 0);
            this.PNOZ_SC_panel_drug.Name = "PNOZ_SC_panel_drug";
            this.PNOZ_SC_panel_drug.Size = new System.Drawing.Size(25, 25);
            this.PNOZ_SC_panel_drug.TabIndex = 4;
            // The panel starts hidden. Showing it is left to the form's code.
            this.PNOZ_SC_panel_drug.Visible = false;
            this.PNOZ_SC_panel_drug.Resize += new System.EventHandler(this.PNOZ_SC_panel_drug_Resize);
            // 
            // PNOZ_dGV_drug
            // 
            this.PNOZ_dGV_drug.AllowUserToAddRows = false;
            this.PNOZ_dGV_drug.AllowUserToDeleteRows = false;
            // With Fill, column widths are shared out by FillWeight so the columns always span the
            // grid width. A horizontal scrollbar appears only when the MinimumWidth values cannot
            // fit.
            this.PNOZ_dGV_drug.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PNOZ_dGV_drug.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PNOZ_dGV_drug.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_drug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.PNOZ_dGV_drug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Cells in each row are indexed in this order, 0 to 4: "№", name, release form,
            // registration number and date, registration holder.
            this.PNOZ_dGV_drug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71,
            this.dataGridViewTextBoxColumn72,
            this.dataGridViewTextBoxColumn73});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // Styling matches PNOZ_dGV_AV above. The same wrap-mode precedence applies: the
            // RowsDefaultCellStyle set to True wins over the False in this style.
            this.PNOZ_dGV_drug.DefaultCellStyle = dataGridViewCellStyle29;
            this.PNOZ_dGV_drug.EnableHeadersVisualStyles = false;
            this.PNOZ_dGV_drug.Location = new System.Drawing.Point(5, 33);
            this.PNOZ_dGV_drug.MultiSelect = false;
            this.PNOZ_dGV_drug.Name = "PNOZ_dGV_drug";
            this.PNOZ_dGV_drug.ReadOnly = true;
            this.PNOZ_dGV_drug.RowHeadersVisible = false;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_drug.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.PNOZ_dGV_drug.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PNOZ_dGV_drug.RowTemplate.ReadOnly = true;
            this.PNOZ_dGV_drug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PNOZ_dGV_drug.ShowCellErrors = false;
            this.PNOZ_dGV_drug.ShowCellToolTips = false;
            this.PNOZ_dGV_drug.ShowEditingIcon = false;
            this.PNOZ_dGV_drug.ShowRowErrors = false;
            // This grid is 36 px taller than the active-substance grid (217 vs 181), but shares
            // its width and top offset.
            this.PNOZ_dGV_drug.Size = new System.Drawing.Size(655, 217);
            this.PNOZ_dGV_drug.TabIndex = 6;
            this.PNOZ_dGV_drug.DoubleClick += new System.EventHandler(this.PNOZ_dGV_drug_DoubleClick);
            // 
            // dataGridViewTextBoxColumn69
            // 
            this.dataGridViewTextBoxColumn69.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn69.HeaderText = "№";
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.ReadOnly = true;
            this.dataGridViewTextBoxColumn69.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn70
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn70.DefaultCellStyle = dataGridViewCellStyle31;
            // Unlike the "Название" column of the active-substance grids, this one has no
            // AutoSizeMode None. It fills by weight and gets only about 12% of the width.
            this.dataGridViewTextBoxColumn70.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn70.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.ReadOnly = true;
            this.dataGridViewTextBoxColumn70.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn71
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn71.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn71.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn71.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.ReadOnly = true;
            this.dataGridViewTextBoxColumn71.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn72
            // 
            this.dataGridViewTextBoxColumn72.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn72.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn72.Name = "dataGridViewTextBoxColumn72";
            this.dataGridViewTextBoxColumn72.ReadOnly = true;
            this.dataGridViewTextBoxColumn72.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn73.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.ReadOnly = true;
            this.dataGridViewTextBoxColumn73.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PNOZ_SC_lab_drug
            // 
            this.PNOZ_SC_lab_drug.AutoSize = true;
            this.PNOZ_SC_lab_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PNOZ_SC_lab_drug.ForeColor = System.Drawing.Color.White;
            this.PNOZ_SC_lab_drug.Location = new System.Drawing.Point(18, 5);
            this.PNOZ_SC_lab_drug.Name = "PNOZ_SC_lab_drug";
            this.PNOZ_SC_lab_drug.Size = new System.Drawing.Size(171, 17);
            this.PNOZ_SC_lab_drug.TabIndex = 1;
            this.PNOZ_SC_lab_drug.Text = "Найдено препаратов:";
            // 
            // PKFU
            // 
            this.PKFU.Controls.Add(this.PKFU_SC1);
            this.PKFU.Location = new System.Drawing.Point(246, 309);
            this.PKFU.Name = "PKFU";
            this.PKFU.Size = new System.Drawing.Size(47, 36);
            this.PKFU.TabIndex = 41;
            this.PKFU.Visible = false;
            // 
            // PKFU_SC1
            // 
            this.PKFU_SC1.BackColor = System.Drawing.Color.Red;
            this.PKFU_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKFU_SC1.Location = new System.Drawing.Point(0, 0);
            this.PKFU_SC1.Name = "PKFU_SC1";
            // 
            // PKFU_SC1.Panel1
            // 
            this.PKFU_SC1.Panel1.Controls.Add(this.PKFU_tV);
            this.PKFU_SC1.Panel1.Controls.Add(this.PKFU_panel_find);
            // 
            // PKFU_SC1.Panel2
            // 
            this.PKFU_SC1.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PKFU_SC1.Panel2.BackgroundImage")));
            this.PKFU_SC1.Panel2.Controls.Add(this.PKFU_SC2);
            this.PKFU_SC1.Size = new System.Drawing.Size(47, 36);
            // In a vertical split, SplitterDistance is Panel1's width in pixels.
            this.PKFU_SC1.SplitterDistance = 25;
            this.PKFU_SC1.TabIndex = 0;
            // 
            // PKFU_tV
            // 
            this.PKFU_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            // The tree uses a smaller bold font (8.25 pt) than the grids (10 pt).
            this.PKFU_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PKFU_tV.Location = new System.Drawing.Point(0, 55);
            this.PKFU_tV.Name = "PKFU_tV";
            // Location (0, 55) and height 0 are what Fill docking produced under the 55 px search
            // panel inside a 36 px high container. They are recalculated on every layout.
            this.PKFU_tV.Size = new System.Drawing.Size(25, 0);
            this.PKFU_tV.TabIndex = 1;
            // AfterSelect fires when a click changes the selected node. The first click of a
            // double-click on an unselected node runs AfterSelect before DoubleClick. A
            // double-click on the node that is already selected raises only DoubleClick.
            this.PKFU_tV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.PKFU_tV_AfterSelect);
            this.PKFU_tV.DoubleClick += new System.EventHandler(this.PKFU_tV_DoubleClick);
            // 
            // PKFU_panel_find
            // 
            this.PKFU_panel_find.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PKFU_panel_find.Controls.Add(this.PKFU_gB);
            this.PKFU_panel_find.Controls.Add(this.panel27);
            // Docked to the top at a fixed height of 55. Only the width follows the parent.
            this.PKFU_panel_find.Dock = System.Windows.Forms.DockStyle.Top;
            this.PKFU_panel_find.Location = new System.Drawing.Point(0, 0);
            this.PKFU_panel_find.Name = "PKFU_panel_find";
            this.PKFU_panel_find.Size = new System.Drawing.Size(25, 55);
            this.PKFU_panel_find.TabIndex = 0;
            this.PKFU_panel_find.Resize += new System.EventHandler(this.PKFU_panel_find_Resize);
            // 
            // PKFU_gB
            // 
            this.PKFU_gB.BackColor = System.Drawing.Color.Transparent;
            this.PKFU_gB.Controls.Add(this.PKFU_but);
            this.PKFU_gB.Controls.Add(this.PKFU_tB_name);
            this.PKFU_gB.ForeColor = System.Drawing.Color.White;
            // The group box spans y = 5 to 49 inside the 55 px panel. That leaves room for the 5
            // px bottom strip (panel27) at y = 50 to 55 without overlap.
            this.PKFU_gB.Location = new System.Drawing.Point(5, 5);
            this.PKFU_gB.Name = "PKFU_gB";
            this.PKFU_gB.Size = new System.Drawing.Size(324, 44);
            this.PKFU_gB.TabIndex = 4;
            // A GroupBox takes no focus itself. Tab moves straight to the text box (TabIndex 2)
            // and then to the button (TabIndex 3).
            this.PKFU_gB.TabStop = false;
            this.PKFU_gB.Text = "Поиск по КФ коду";
            // 
            // PKFU_but
            // 
            this.PKFU_but.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PKFU_but.BackgroundImage")));
            // Zoom scales the image to fit the 24x23 button and keeps its aspect ratio, so any
            // image size in the .resx works.
            this.PKFU_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PKFU_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            // The text box runs from x = 6 to 167 (6 + 161), so the button at x = 173 sits 6 px to
            // its right.
            this.PKFU_but.Location = new System.Drawing.Point(173, 16);
            this.PKFU_but.Name = "PKFU_but";
            this.PKFU_but.Size = new System.Drawing.Size(24, 23);
            this.PKFU_but.TabIndex = 3;
            this.PKFU_but.UseVisualStyleBackColor = true;
            this.PKFU_but.Click += new System.EventHandler(this.PKFU_but_Click);
            // 
            // PKFU_tB_name
            // 
            this.PKFU_tB_name.Location = new System.Drawing.Point(6, 18);
            this.PKFU_tB_name.Name = "PKFU_tB_name";
            this.PKFU_tB_name.Size = new System.Drawing.Size(161, 20);
            this.PKFU_tB_name.TabIndex = 2;
            // TextChanged fires on every keystroke and also when code assigns Text. Any search
            // work done there runs once per character typed.
            this.PKFU_tB_name.TextChanged += new System.EventHandler(this.PKFU_tB_name_TextChanged);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            // When shown, this white strip takes the bottom 5 px of the search panel, y = 50 to
            // 55.
            this.panel27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel27.Location = new System.Drawing.Point(0, 50);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(25, 5);
            this.panel27.TabIndex = 3;
            this.panel27.Visible = false;
            // 
            // PKFU_SC2
            // 
            this.PKFU_SC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKFU_SC2.Location = new System.Drawing.Point(0, 0);
            this.PKFU_SC2.Name = "PKFU_SC2";
            // Horizontal orientation stacks Panel1 above Panel2: active substances on top,
            // medicines below. SplitterDistance then sets the top panel's height, not a width.
            this.PKFU_SC2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // PKFU_SC2.Panel1
            // 
            this.PKFU_SC2.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PKFU_SC2.Panel1.BackgroundImage")));
            this.PKFU_SC2.Panel1.Controls.Add(this.PKFU_SC_panel_AV);
            // 
            // PKFU_SC2.Panel2
            // 
            this.PKFU_SC2.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PKFU_SC2.Panel2.BackgroundImage")));
            this.PKFU_SC2.Panel2.Controls.Add(this.PKFU_SC_panel_drug);
            this.PKFU_SC2.Size = new System.Drawing.Size(25, 36);
            // The top (active-substance) panel is 25 px high in this design size.
            this.PKFU_SC2.SplitterDistance = 25;
            this.PKFU_SC2.TabIndex = 0;
            // 
            // PKFU_SC_panel_AV
            // 
            this.PKFU_SC_panel_AV.BackColor = System.Drawing.Color.Transparent;
            this.PKFU_SC_panel_AV.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PKFU_SC_panel_AV.Controls.Add(this.PKFU_dGV_AV);
            this.PKFU_SC_panel_AV.Controls.Add(this.PKFU_SC_lab_AV);
            this.PKFU_SC_panel_AV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKFU_SC_panel_AV.Location = new System.Drawing.Point(0, 0);
            this.PKFU_SC_panel_AV.Name = "PKFU_SC_panel_AV";
            this.PKFU_SC_panel_AV.Size = new System.Drawing.Size(25, 25);
            this.PKFU_SC_panel_AV.TabIndex = 4;
            this.PKFU_SC_panel_AV.Visible = false;
            // Like the other result panels, this one starts hidden, docks to fill its
            // SplitContainer panel, and resizes its content through its own Resize handler.
            this.PKFU_SC_panel_AV.Resize += new System.EventHandler(this.PKFU_SC_panel_AV_Resize);
            // 
            // PKFU_dGV_AV
            // 
            this.PKFU_dGV_AV.AllowUserToAddRows = false;
            this.PKFU_dGV_AV.AllowUserToDeleteRows = false;
            this.PKFU_dGV_AV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PKFU_dGV_AV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PKFU_dGV_AV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_AV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.PKFU_dGV_AV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Cell indices follow this order: 0 "№", 1 name, 2 international name. The layout is
            // the same as in PNOZ_dGV_AV.
            this.PKFU_dGV_AV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewTextBoxColumn75,
            this.dataGridViewTextBoxColumn76});
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PKFU_dGV_AV.DefaultCellStyle = dataGridViewCellStyle34;
            this.PKFU_dGV_AV.EnableHeadersVisualStyles = false;
            this.PKFU_dGV_AV.Location = new System.Drawing.Point(5, 33);
            this.PKFU_dGV_AV.MultiSelect = false;
            this.PKFU_dGV_AV.Name = "PKFU_dGV_AV";
            this.PKFU_dGV_AV.ReadOnly = true;
            this.PKFU_dGV_AV.RowHeadersVisible = false;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_AV.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.PKFU_dGV_AV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_AV.RowTemplate.ReadOnly = true;
            this.PKFU_dGV_AV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PKFU_dGV_AV.ShowCellErrors = false;
            this.PKFU_dGV_AV.ShowCellToolTips = false;
            this.PKFU_dGV_AV.ShowEditingIcon = false;
            this.PKFU_dGV_AV.ShowRowErrors = false;
            this.PKFU_dGV_AV.Size = new System.Drawing.Size(655, 181);
            this.PKFU_dGV_AV.TabIndex = 6;
            this.PKFU_dGV_AV.DoubleClick += new System.EventHandler(this.PKFU_dGV_AV_DoubleClick);
            // 
            // dataGridViewTextBoxColumn74
            // 
            this.dataGridViewTextBoxColumn74.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn74.HeaderText = "№";
            this.dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            this.dataGridViewTextBoxColumn74.ReadOnly = true;
            this.dataGridViewTextBoxColumn74.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn75
            // 
            this.dataGridViewTextBoxColumn75.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn75.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn75.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn75.HeaderText = "Название";
            this.dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            this.dataGridViewTextBoxColumn75.ReadOnly = true;
            this.dataGridViewTextBoxColumn75.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn75.Width = 300;
            // 
            // dataGridViewTextBoxColumn76
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn76.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn76.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn76.HeaderText = "Международное непатентованное название";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            this.dataGridViewTextBoxColumn76.ReadOnly = true;
            this.dataGridViewTextBoxColumn76.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PKFU_SC_lab_AV
            // 
            this.PKFU_SC_lab_AV.AutoSize = true;
            this.PKFU_SC_lab_AV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PKFU_SC_lab_AV.ForeColor = System.Drawing.Color.White;
            this.PKFU_SC_lab_AV.Location = new System.Drawing.Point(18, 5);
            this.PKFU_SC_lab_AV.Name = "PKFU_SC_lab_AV";
            this.PKFU_SC_lab_AV.Size = new System.Drawing.Size(219, 17);
            this.PKFU_SC_lab_AV.TabIndex = 1;
            this.PKFU_SC_lab_AV.Text = "Найдено активных веществ:";
            // 
            // PKFU_SC_panel_drug
            // 
            this.PKFU_SC_panel_drug.BackColor = System.Drawing.Color.Transparent;
            this.PKFU_SC_panel_drug.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PKFU_SC_panel_drug.Controls.Add(this.PKFU_dGV_drug);
            this.PKFU_SC_panel_drug.Controls.Add(this.PKFU_SC_lab_drug);
            this.PKFU_SC_panel_drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKFU_SC_panel_drug.Location = new System.Drawing.Point(0, 0);
            this.PKFU_SC_panel_drug.Name = "PKFU_SC_panel_drug";
            this.PKFU_SC_panel_drug.Size = new System.Drawing.Size(25, 25);
            this.PKFU_SC_panel_drug.TabIndex = 4;
            this.PKFU_SC_panel_drug.Visible = false;
            this.PKFU_SC_panel_drug.Resize += new System.EventHandler(this.PKFU_SC_panel_drug_Resize);
            // 
            // PKFU_dGV_drug
            // 
            this.PKFU_dGV_drug.AllowUserToAddRows = false;
            this.PKFU_dGV_drug.AllowUserToDeleteRows = false;
            this.PKFU_dGV_drug.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PKFU_dGV_drug.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PKFU_dGV_drug.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_drug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.PKFU_dGV_drug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Cell indices 0 to 4 match the PNOZ medicine grid: "№", name, release form,
            // registration number and date, registration holder.
            this.PKFU_dGV_drug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80,
            this.dataGridViewTextBoxColumn81});
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PKFU_dGV_drug.DefaultCellStyle = dataGridViewCellStyle39;
            this.PKFU_dGV_drug.EnableHeadersVisualStyles = false;
            this.PKFU_dGV_drug.Location = new System.Drawing.Point(5, 33);
            this.PKFU_dGV_drug.MultiSelect = false;
            this.PKFU_dGV_drug.Name = "PKFU_dGV_drug";
            this.PKFU_dGV_drug.ReadOnly = true;
            this.PKFU_dGV_drug.RowHeadersVisible = false;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_drug.RowsDefaultCellStyle = dataGridViewCellStyle40;
            this.PKFU_dGV_drug.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PKFU_dGV_drug.RowTemplate.ReadOnly = true;
            this.PKFU_dGV_drug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PKFU_dGV_drug.ShowCellErrors = false;
            this.PKFU_dGV_drug.ShowCellToolTips = false;
            this.PKFU_dGV_drug.ShowEditingIcon = false;
            this.PKFU_dGV_drug.ShowRowErrors = false;
            this.PKFU_dGV_drug.Size = new System.Drawing.Size(655, 217);
            this.PKFU_dGV_drug.TabIndex = 6;
            this.PKFU_dGV_drug.DoubleClick += new System.EventHandler(this.PKFU_dGV_drug_DoubleClick);
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn77.HeaderText = "№";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.ReadOnly = true;
            this.dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn78
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle41.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn78.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn78.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn78.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.ReadOnly = true;
            this.dataGridViewTextBoxColumn78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn79
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn79.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewTextBoxColumn79.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn79.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.ReadOnly = true;
            this.dataGridViewTextBoxColumn79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn80.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.ReadOnly = true;
            this.dataGridViewTextBoxColumn80.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn81.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            this.dataGridViewTextBoxColumn81.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PKFU_SC_lab_drug
            // 
            this.PKFU_SC_lab_drug.AutoSize = true;
            this.PKFU_SC_lab_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PKFU_SC_lab_drug.ForeColor = System.Drawing.Color.White;
            this.PKFU_SC_lab_drug.Location = new System.Drawing.Point(18, 5);
            this.PKFU_SC_lab_drug.Name = "PKFU_SC_lab_drug";
            this.PKFU_SC_lab_drug.Size = new System.Drawing.Size(171, 17);
            this.PKFU_SC_lab_drug.TabIndex = 1;
            this.PKFU_SC_lab_drug.Text = "Найдено препаратов:";
            // 
            // PFTG
            // 
            this.PFTG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PFTG.BackgroundImage")));
            this.PFTG.Controls.Add(this.PFTG_SC1);
            this.PFTG.Location = new System.Drawing.Point(640, 168);
            this.PFTG.Name = "PFTG";
            this.PFTG.Size = new System.Drawing.Size(47, 39);
            this.PFTG.TabIndex = 42;
            this.PFTG.Visible = false;
            // 
            // PFTG_SC1
            // 
            this.PFTG_SC1.BackColor = System.Drawing.Color.Red;
            this.PFTG_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PFTG_SC1.Location = new System.Drawing.Point(0, 0);
            this.PFTG_SC1.Name = "PFTG_SC1";
            // 
            // PFTG_SC1.Panel1
            // 
            this.PFTG_SC1.Panel1.Controls.Add(this.PFTG_tV);
            this.PFTG_SC1.Panel1.Controls.Add(this.PFTG_panel_find);
            // 
            // PFTG_SC1.Panel2
            // 
            this.PFTG_SC1.Panel2.Controls.Add(this.PFTG_SC_panel_drug);
            this.PFTG_SC1.Size = new System.Drawing.Size(47, 39);
            this.PFTG_SC1.SplitterDistance = 25;
            this.PFTG_SC1.TabIndex = 0;
            // 
            // PFTG_tV
            // 
            this.PFTG_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PFTG_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PFTG_tV.Location = new System.Drawing.Point(0, 55);
            this.PFTG_tV.Name = "PFTG_tV";
            this.PFTG_tV.Size = new System.Drawing.Size(25, 0);
            this.PFTG_tV.TabIndex = 1;
            this.PFTG_tV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.PFTG_tV_AfterSelect);
            this.PFTG_tV.DoubleClick += new System.EventHandler(this.PFTG_tV_DoubleClick);
            // 
            // PFTG_panel_find
            // 
            this.PFTG_panel_find.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PFTG_panel_find.Controls.Add(this.PFTG_gB);
            this.PFTG_panel_find.Controls.Add(this.panel28);
            this.PFTG_panel_find.Dock = System.Windows.Forms.DockStyle.Top;
            this.PFTG_panel_find.Location = new System.Drawing.Point(0, 0);
            this.PFTG_panel_find.Name = "PFTG_panel_find";
            this.PFTG_panel_find.Size = new System.Drawing.Size(25, 55);
            this.PFTG_panel_find.TabIndex = 0;
            this.PFTG_panel_find.Resize += new System.EventHandler(this.PFTG_panel_find_Resize);
            // 
            // PFTG_gB
            // 
            this.PFTG_gB.BackColor = System.Drawing.Color.Transparent;
            this.PFTG_gB.Controls.Add(this.PFTG_but);
            this.PFTG_gB.Controls.Add(this.PFTG_tB_name);
            this.PFTG_gB.ForeColor = System.Drawing.Color.White;
            this.PFTG_gB.Location = new System.Drawing.Point(5, 5);
            this.PFTG_gB.Name = "PFTG_gB";
            this.PFTG_gB.Size = new System.Drawing.Size(324, 44);
            this.PFTG_gB.TabIndex = 4;
            this.PFTG_gB.TabStop = false;
            // Only the caption and the handler names differ from the PKFU search box. The layout
            // numbers match.
            this.PFTG_gB.Text = "Поиск по названию ФТ группы";
            // 
            // PFTG_but
            // 
            this.PFTG_but.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PFTG_but.BackgroundImage")));
            this.PFTG_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PFTG_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.PFTG_but.Location = new System.Drawing.Point(173, 16);
            this.PFTG_but.Name = "PFTG_but";
            this.PFTG_but.Size = new System.Drawing.Size(24, 23);
            this.PFTG_but.TabIndex = 3;
            this.PFTG_but.UseVisualStyleBackColor = true;
            this.PFTG_but.Click += new System.EventHandler(this.PFTG_but_Click);
            // 
            // PFTG_tB_name
            // 
            this.PFTG_tB_name.Location = new System.Drawing.Point(6, 18);
            this.PFTG_tB_name.Name = "PFTG_tB_name";
            this.PFTG_tB_name.Size = new System.Drawing.Size(161, 20);
            this.PFTG_tB_name.TabIndex = 2;
            // The handler wired here is PFTG_tB_TextChanged.
            this.PFTG_tB_name.TextChanged += new System.EventHandler(this.PFTG_tB_TextChanged);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.White;
            this.panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel28.Location = new System.Drawing.Point(0, 50);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(25, 5);
            this.panel28.TabIndex = 3;
            this.panel28.Visible = false;
            // 
            // PFTG_SC_panel_drug
            // 
            this.PFTG_SC_panel_drug.BackColor = System.Drawing.Color.Transparent;
            this.PFTG_SC_panel_drug.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.PFTG_SC_panel_drug.Controls.Add(this.PFTG_dGV_drug);
            this.PFTG_SC_panel_drug.Controls.Add(this.PFTG_SC_lab_drug);
            this.PFTG_SC_panel_drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PFTG_SC_panel_drug.Location = new System.Drawing.Point(0, 0);
            this.PFTG_SC_panel_drug.Name = "PFTG_SC_panel_drug";
            // Dock Fill recalculates this size. The 39 px height is simply the full height of the
            // design-time SplitContainer.
            this.PFTG_SC_panel_drug.Size = new System.Drawing.Size(25, 39);
            this.PFTG_SC_panel_drug.TabIndex = 3;
            this.PFTG_SC_panel_drug.Visible = false;
            this.PFTG_SC_panel_drug.Resize += new System.EventHandler(this.PFTG_SC_panel_drug_Resize);
            // 
            // PFTG_dGV_drug
            // 
            this.PFTG_dGV_drug.AllowUserToAddRows = false;
            this.PFTG_dGV_drug.AllowUserToDeleteRows = false;
            this.PFTG_dGV_drug.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PFTG_dGV_drug.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PFTG_dGV_drug.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PFTG_dGV_drug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.PFTG_dGV_drug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PFTG_dGV_drug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86});
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PFTG_dGV_drug.DefaultCellStyle = dataGridViewCellStyle44;
            this.PFTG_dGV_drug.EnableHeadersVisualStyles = false;
            // The grid starts at y = 30, 3 px higher than in the other result panels. The label
            // still ends at y = 22.
            this.PFTG_dGV_drug.Location = new System.Drawing.Point(5, 30);
            this.PFTG_dGV_drug.MultiSelect = false;
            this.PFTG_dGV_drug.Name = "PFTG_dGV_drug";
            this.PFTG_dGV_drug.ReadOnly = true;
            this.PFTG_dGV_drug.RowHeadersVisible = false;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PFTG_dGV_drug.RowsDefaultCellStyle = dataGridViewCellStyle45;
            this.PFTG_dGV_drug.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PFTG_dGV_drug.RowTemplate.ReadOnly = true;
            this.PFTG_dGV_drug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PFTG_dGV_drug.ShowCellErrors = false;
            this.PFTG_dGV_drug.ShowCellToolTips = false;
            this.PFTG_dGV_drug.ShowEditingIcon = false;
            this.PFTG_dGV_drug.ShowRowErrors = false;
            // At 449 px this grid is about twice the height of the split-panel grids, because it
            // has the whole right side to itself.
            this.PFTG_dGV_drug.Size = new System.Drawing.Size(655, 449);
            this.PFTG_dGV_drug.TabIndex = 6;
            this.PFTG_dGV_drug.DoubleClick += new System.EventHandler(this.PFTG_dGV_drug_DoubleClick);
            // 
            // dataGridViewTextBoxColumn82
            // 
            this.dataGridViewTextBoxColumn82.FillWeight = 18.62239F;
            // Same fill weights as the other medicine grids, adding up to about 500.
            this.dataGridViewTextBoxColumn82.HeaderText = "№";
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.ReadOnly = true;
            this.dataGridViewTextBoxColumn82.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn83
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn83.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn83.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn83.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            this.dataGridViewTextBoxColumn83.ReadOnly = true;
            this.dataGridViewTextBoxColumn83.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn84
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn84.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn84.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn84.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.ReadOnly = true;
            this.dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn85.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.ReadOnly = true;
            this.dataGridViewTextBoxColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn86.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.ReadOnly = true;
            this.dataGridViewTextBoxColumn86.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PFTG_SC_lab_drug
            // 
            this.PFTG_SC_lab_drug.AutoSize = true;
            this.PFTG_SC_lab_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PFTG_SC_lab_drug.ForeColor = System.Drawing.Color.White;
            this.PFTG_SC_lab_drug.Location = new System.Drawing.Point(18, 5);
            this.PFTG_SC_lab_drug.Name = "PFTG_SC_lab_drug";
            this.PFTG_SC_lab_drug.Size = new System.Drawing.Size(171, 17);
            this.PFTG_SC_lab_drug.TabIndex = 1;
            this.PFTG_SC_lab_drug.Text = "Найдено препаратов:";
            // 
            // panel_MNN
            // 
            this.panel_MNN.Controls.Add(this.panel_MNN_SC1);
            this.panel_MNN.Location = new System.Drawing.Point(209, 107);
            this.panel_MNN.Name = "panel_MNN";
            this.panel_MNN.Size = new System.Drawing.Size(63, 54);
            this.panel_MNN.TabIndex = 43;
            this.panel_MNN.Visible = false;
            // 
            // panel_MNN_SC1
            // 
            this.panel_MNN_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_MNN_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MNN_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_MNN_SC1.Name = "panel_MNN_SC1";
            // 
            // panel_MNN_SC1.Panel1
            // 
            this.panel_MNN_SC1.Panel1.Controls.Add(this.panel_MNN_tV);
            this.panel_MNN_SC1.Panel1.Controls.Add(this.panel1);
            // 
            // panel_MNN_SC1.Panel2
            // 
            this.panel_MNN_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_MNN_SC1.Panel2.Controls.Add(this.panel_MNN_dGV_MNN);
            this.panel_MNN_SC1.Panel2.Controls.Add(this.panel_MNN_lab_count_AV);
            // The Resize handler wired here is splitContainer1_Panel2_Resize. Renaming
            // panel_MNN_SC1 does not rename the handler.
            this.panel_MNN_SC1.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.panel_MNN_SC1.Size = new System.Drawing.Size(63, 54);
            // Panel1, with the search and tree, is 29 px wide in this design size.
            this.panel_MNN_SC1.SplitterDistance = 29;
            this.panel_MNN_SC1.TabIndex = 1;
            // 
            // panel_MNN_tV
            // 
            this.panel_MNN_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MNN_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_MNN_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_MNN_tV.Name = "panel_MNN_tV";
            this.panel_MNN_tV.Size = new System.Drawing.Size(29, 0);
            this.panel_MNN_tV.TabIndex = 1;
            this.panel_MNN_tV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.panel_MNN_tV_AfterSelect);
            this.panel_MNN_tV.DoubleClick += new System.EventHandler(this.panel_MNN_tV_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.panel2);
            // Both panel1 and its hidden child panel2 dock to the top. If panel2 is shown it takes
            // y = 0 to 5, directly above the group box, which starts at y = 5.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(29, 55);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.panel_MNN_but_find);
            this.groupBox2.Controls.Add(this.panel_MNN_tB_name);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(324, 44);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // Same layout numbers as the PKFU search box: group box 324x44, text box at (6, 18),
            // button at x = 173.
            this.groupBox2.Text = "Поиск по названию МНН";
            // 
            // panel_MNN_but_find
            // 
            this.panel_MNN_but_find.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_MNN_but_find.BackgroundImage")));
            this.panel_MNN_but_find.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_MNN_but_find.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_MNN_but_find.Location = new System.Drawing.Point(173, 16);
            this.panel_MNN_but_find.Name = "panel_MNN_but_find";
            this.panel_MNN_but_find.Size = new System.Drawing.Size(24, 23);
            this.panel_MNN_but_find.TabIndex = 3;
            this.panel_MNN_but_find.UseVisualStyleBackColor = true;
            this.panel_MNN_but_find.Click += new System.EventHandler(this.panel_MNN_but_find_Click);
            // 
            // panel_MNN_tB_name
            // 
            this.panel_MNN_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_MNN_tB_name.Name = "panel_MNN_tB_name";
            this.panel_MNN_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_MNN_tB_name.TabIndex = 2;
            this.panel_MNN_tB_name.TextChanged += new System.EventHandler(this.panel_MNN_tB_name_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(29, 5);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // panel_MNN_dGV_MNN
            // 
            this.panel_MNN_dGV_MNN.AllowUserToAddRows = false;
            this.panel_MNN_dGV_MNN.AllowUserToDeleteRows = false;
            this.panel_MNN_dGV_MNN.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_MNN_dGV_MNN.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_MNN_dGV_MNN.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_MNN_dGV_MNN.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.panel_MNN_dGV_MNN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Cell indices follow this order: 0 "№", 1 Russian name, 2 international name.
            this.panel_MNN_dGV_MNN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_MNN_dGV_MNN.DefaultCellStyle = dataGridViewCellStyle49;
            this.panel_MNN_dGV_MNN.EnableHeadersVisualStyles = false;
            // The grid sits at (2, 35) below the count label, which runs from y = 9 to 26. The
            // offsets differ from the other result grids.
            this.panel_MNN_dGV_MNN.Location = new System.Drawing.Point(2, 35);
            this.panel_MNN_dGV_MNN.MultiSelect = false;
            this.panel_MNN_dGV_MNN.Name = "panel_MNN_dGV_MNN";
            this.panel_MNN_dGV_MNN.ReadOnly = true;
            this.panel_MNN_dGV_MNN.RowHeadersVisible = false;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_MNN_dGV_MNN.RowsDefaultCellStyle = dataGridViewCellStyle50;
            this.panel_MNN_dGV_MNN.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_MNN_dGV_MNN.RowTemplate.ReadOnly = true;
            this.panel_MNN_dGV_MNN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.panel_MNN_dGV_MNN.ShowCellErrors = false;
            this.panel_MNN_dGV_MNN.ShowCellToolTips = false;
            this.panel_MNN_dGV_MNN.ShowEditingIcon = false;
            this.panel_MNN_dGV_MNN.ShowRowErrors = false;
            this.panel_MNN_dGV_MNN.Size = new System.Drawing.Size(551, 120);
            this.panel_MNN_dGV_MNN.TabIndex = 16;
            this.panel_MNN_dGV_MNN.DoubleClick += new System.EventHandler(this.panel_MNN_dGV_MNN_DoubleClick);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.FillWeight = 1F;
            this.dataGridViewTextBoxColumn10.HeaderText = "№";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 50;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle51.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle51;
            this.dataGridViewTextBoxColumn17.FillWeight = 2F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Русское наименование";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn18.FillWeight = 2F;
            this.dataGridViewTextBoxColumn18.HeaderText = "Международное непатентованное наименование";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_MNN_lab_count_AV
            // 
            this.panel_MNN_lab_count_AV.AutoSize = true;
            // A transparent background lets Panel2's background image show behind the label text.
            this.panel_MNN_lab_count_AV.BackColor = System.Drawing.Color.Transparent;
            this.panel_MNN_lab_count_AV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_MNN_lab_count_AV.ForeColor = System.Drawing.Color.White;
            this.panel_MNN_lab_count_AV.Location = new System.Drawing.Point(15, 9);
            this.panel_MNN_lab_count_AV.Name = "panel_MNN_lab_count_AV";
            this.panel_MNN_lab_count_AV.Size = new System.Drawing.Size(117, 17);
            this.panel_MNN_lab_count_AV.TabIndex = 15;
            // AutoSize recalculates the label's size from the text. The 117x17 is the designer's
            // measurement of "Найдено МНН:".
            this.panel_MNN_lab_count_AV.Text = "Найдено МНН:";
            // 
            // panel_AVrus
            // 
            this.panel_AVrus.Controls.Add(this.panel_AVrus_SC1);
            this.panel_AVrus.Location = new System.Drawing.Point(959, 361);
            this.panel_AVrus.Name = "panel_AVrus";
            this.panel_AVrus.Size = new System.Drawing.Size(95, 55);
            this.panel_AVrus.TabIndex = 44;
            this.panel_AVrus.Visible = false;
            // 
            // panel_AVrus_SC1
            // 
            this.panel_AVrus_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_AVrus_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AVrus_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_AVrus_SC1.Name = "panel_AVrus_SC1";
            // 
            // panel_AVrus_SC1.Panel1
            // 
            this.panel_AVrus_SC1.Panel1.Controls.Add(this.panel_AVrus_tV);
            this.panel_AVrus_SC1.Panel1.Controls.Add(this.panel3);
            // 
            // panel_AVrus_SC1.Panel2
            // 
            this.panel_AVrus_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_AVrus_SC1.Panel2.Controls.Add(this.panel_AVrus_dGV);
            this.panel_AVrus_SC1.Panel2.Controls.Add(this.panel_AVrus_lab_count_AV);
            // Panel2 gets its own Resize handler, like the MNN panel, instead of wiring one on an
            // inner result panel.
            this.panel_AVrus_SC1.Panel2.Resize += new System.EventHandler(this.panel_AVrus_SC1_Panel2_Resize);
            this.panel_AVrus_SC1.Size = new System.Drawing.Size(95, 55);
            // Panel1 is 43 px wide in this design size.
            this.panel_AVrus_SC1.SplitterDistance = 43;
            this.panel_AVrus_SC1.TabIndex = 2;
            // 
            // panel_AVrus_tV
            // 
            this.panel_AVrus_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AVrus_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_AVrus_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_AVrus_tV.Name = "panel_AVrus_tV";
            this.panel_AVrus_tV.Size = new System.Drawing.Size(43, 0);
            this.panel_AVrus_tV.TabIndex = 1;
            this.panel_AVrus_tV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.panel_AVrus_tV_AfterSelect);
            this.panel_AVrus_tV.DoubleClick += new System.EventHandler(this.panel_AVrus_tV_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(43, 55);
            this.panel3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.panel_AVrus_but_find);
            this.groupBox4.Controls.Add(this.panel_AVrus_tB_name);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(5, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(324, 44);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Поиск по названию активного вещества";
            // 
            // panel_AVrus_but_find
            // 
            this.panel_AVrus_but_find.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_AVrus_but_find.BackgroundImage")));
            // Zoom keeps the icon's aspect ratio inside the button, as in the other search
            // buttons.
            this.panel_AVrus_but_find.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_AVrus_but_find.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        }

        #endregion
    }
}
