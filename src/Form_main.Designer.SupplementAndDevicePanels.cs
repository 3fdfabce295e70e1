/*
 * Finishes building the main window in three parts. It configures the read-only results grid
 * panel_Bad_DGV and its count label, and builds the hidden panel_MI, which has a search strip over
 * a results area with its own label and grid. It then sets the form's client size, font scaling,
 * icon, title and main menu, and adds every top-level panel and strip to the form. Finally it ends
 * the layout suspension and batch initialization of the nested containers and grids, with the form
 * itself last. The two grids are set up in the same order: header style, columns, body style, row
 * template and selection rules, size, then a DoubleClick handler.
 */
namespace ZalviVel {
    public partial class Form_main : System.Windows.Forms.Form {
        /// <summary>
        /// Returns nothing and works only through the form's fields. panel_Bad_DGV is referenced
        /// without this. while the rest are this-qualified; both forms name the same instance
        /// members.
        /// </summary>
        private void InitializeSupplementAndDevicePanels() {
                // Reads resources embedded for Form_main. It is used only twice below, for the
                // search button image and the window icon, each looked up by a string key.
                // GetObject returns null for a key that does not exist, so a renamed control with
                // an unchanged resource key loses its image.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
                // Each of these style objects is configured just before it is assigned, and each
                // goes to exactly one grid or column property below: 50, 51 and 52 to
                // panel_Bad_DGV, 60 to column 110, 75, 76 and 77 to panel_MI_DGV, and 85 to column
                // 114.
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
                // Header style: centered bold text on the system control color. These colors only
                // take effect because EnableHeadersVisualStyles is turned off further down; with
                // visual styles on, the theme paints the headers instead.
                dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Control;
                // The font arguments are family, 10 point size, bold, a point unit and a GDI
                // character set byte. The same combination recurs on every font in this method:
                // bold for headers and count labels, regular for grid bodies.
                dataGridViewCellStyle50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
                dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
panel_Bad_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
                // Header wrapping together with AutoSize header height lets a long heading break
                // onto several lines and makes the header row grow to fit it.
                panel_Bad_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                // The order in this array is the left-to-right display order. The column objects
                // are configured after being added, which works because the grid holds the same
                // column instances that are set up below.
                panel_Bad_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn109,
            this.dataGridViewTextBoxColumn110,
            this.dataGridViewTextBoxColumn112,
            this.dataGridViewTextBoxColumn113});
                // Body style: blue text on the window color, top-left aligned, with a light
                // lavender selection (192,192,255) and black selected text instead of the system
                // highlight. Its WrapMode False is the lowest-priority setting and is overridden
                // by the row-level styles set below.
                dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
                dataGridViewCellStyle51.ForeColor = System.Drawing.Color.Blue;
                dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                dataGridViewCellStyle51.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                panel_Bad_DGV.DefaultCellStyle = dataGridViewCellStyle51;
                panel_Bad_DGV.EnableHeadersVisualStyles = false;
                // Placed 35 px down inside its parent, which leaves room above for
                // panel_Bad_lab_count at (10,10), a label 17 px tall.
                panel_Bad_DGV.Location = new System.Drawing.Point(3, 35);
                // With MultiSelect off and FullRowSelect on, at most one whole row is selected at
                // any time, and clicking any cell selects its row.
                panel_Bad_DGV.MultiSelect = false;
                panel_Bad_DGV.Name = "panel_Bad_DGV";
                // ReadOnly is set at three levels: the grid, the row template and each column. Any
                // one of them makes a cell read-only, so all of them would have to be cleared
                // before a cell could be edited.
                panel_Bad_DGV.ReadOnly = true;
                // There is no row header column, so the grid's width goes entirely to the four
                // data columns.
                panel_Bad_DGV.RowHeadersVisible = false;
                // RowsDefaultCellStyle ranks above both the column and grid default styles. Its
                // WrapMode True therefore beats the False in dataGridViewCellStyle51 for every
                // cell. Style inheritance merges property by property, so the other values still
                // come from the lower styles.
                dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                panel_Bad_DGV.RowsDefaultCellStyle = dataGridViewCellStyle52;
                // Rows are created as clones of RowTemplate, so every new row starts read-only and
                // carries wrapping in its own style, which ranks above all the grid-level styles.
                panel_Bad_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                panel_Bad_DGV.RowTemplate.ReadOnly = true;
                panel_Bad_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                // Error glyphs, cell tooltips and the editing pencil are all off. Without
                // tooltips, text cut off at a cell edge is not shown on hover, so wrapping is what
                // keeps long values readable.
                panel_Bad_DGV.ShowCellErrors = false;
                panel_Bad_DGV.ShowCellToolTips = false;
                panel_Bad_DGV.ShowEditingIcon = false;
                panel_Bad_DGV.ShowRowErrors = false;
                // Fixed size of 602 x 449 with no Dock or Anchor set in this method. The two Fill
                // columns split what the fixed columns leave: 602 - 39 - 133 = 430 px, less
                // borders and any vertical scrollbar, shared 2:2, so roughly 215 px each.
                panel_Bad_DGV.Size = new System.Drawing.Size(602, 449);
                panel_Bad_DGV.TabIndex = 8;
                // DoubleClick passes plain EventArgs with no row or column index. It also fires on
                // the header row and on empty grid space, not only on data rows.
                panel_Bad_DGV.DoubleClick += new System.EventHandler(this.panel_Bad_DGV_DoubleClick);
                // 
                // dataGridViewTextBoxColumn109
                // 
                this.dataGridViewTextBoxColumn109.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                this.dataGridViewTextBoxColumn109.FillWeight = 1F;
                this.dataGridViewTextBoxColumn109.HeaderText = "№";
                this.dataGridViewTextBoxColumn109.Name = "dataGridViewTextBoxColumn109";
                this.dataGridViewTextBoxColumn109.ReadOnly = true;
                // Every column in both grids is NotSortable, so clicking a header never reorders
                // rows and they stay in the order they were added.
                this.dataGridViewTextBoxColumn109.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewTextBoxColumn109.Width = 39;
                // 
                // dataGridViewTextBoxColumn110
                // 
                this.dataGridViewTextBoxColumn110.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                // This column style repeats the grid body's blue, top-left settings and turns
                // wrapping on. Merged property by property with the row and grid styles, it leaves
                // this column looking like the others.
                dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                dataGridViewCellStyle60.ForeColor = System.Drawing.Color.Blue;
                dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dataGridViewTextBoxColumn110.DefaultCellStyle = dataGridViewCellStyle60;
                this.dataGridViewTextBoxColumn110.FillWeight = 2F;
                this.dataGridViewTextBoxColumn110.HeaderText = "Продукция";
                this.dataGridViewTextBoxColumn110.Name = "dataGridViewTextBoxColumn110";
                this.dataGridViewTextBoxColumn110.ReadOnly = true;
                this.dataGridViewTextBoxColumn110.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // dataGridViewTextBoxColumn112
                // 
                this.dataGridViewTextBoxColumn112.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                this.dataGridViewTextBoxColumn112.FillWeight = 1F;
                this.dataGridViewTextBoxColumn112.HeaderText = "Номер свидетельства и дата";
                this.dataGridViewTextBoxColumn112.Name = "dataGridViewTextBoxColumn112";
                this.dataGridViewTextBoxColumn112.ReadOnly = true;
                this.dataGridViewTextBoxColumn112.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewTextBoxColumn112.Width = 133;
                // 
                // dataGridViewTextBoxColumn113
                // 
                this.dataGridViewTextBoxColumn113.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                this.dataGridViewTextBoxColumn113.FillWeight = 2F;
                this.dataGridViewTextBoxColumn113.HeaderText = "Изготовитель (производитель)";
                this.dataGridViewTextBoxColumn113.Name = "dataGridViewTextBoxColumn113";
                this.dataGridViewTextBoxColumn113.ReadOnly = true;
                this.dataGridViewTextBoxColumn113.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // panel_Bad_lab_count
                // 
                this.panel_Bad_lab_count.AutoSize = true;
                // The transparent back color lets the parent's background show behind the white
                // bold text.
                this.panel_Bad_lab_count.BackColor = System.Drawing.Color.Transparent;
                this.panel_Bad_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
                this.panel_Bad_lab_count.ForeColor = System.Drawing.Color.White;
                this.panel_Bad_lab_count.Location = new System.Drawing.Point(10, 10);
                this.panel_Bad_lab_count.Name = "panel_Bad_lab_count";
                this.panel_Bad_lab_count.Size = new System.Drawing.Size(171, 17);
                this.panel_Bad_lab_count.TabIndex = 7;
                this.panel_Bad_lab_count.Text = "Найдено препаратов:";
                // 
                // panel_MI
                // 
                this.panel_MI.Controls.Add(this.panel_MI_rez);
                this.panel_MI.Controls.Add(this.panel_MI_search);
                // Starts hidden and only 76 x 55 px, far smaller than the 659 px wide grid it
                // contains, so its contents are clipped unless the panel is resized.
                this.panel_MI.Location = new System.Drawing.Point(829, 130);
                this.panel_MI.Name = "panel_MI";
                this.panel_MI.Size = new System.Drawing.Size(76, 55);
                this.panel_MI.TabIndex = 50;
                this.panel_MI.Visible = false;
                // 
                // panel_MI_rez
                // 
                this.panel_MI_rez.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
                this.panel_MI_rez.Controls.Add(this.panel_MI_lab_count);
                this.panel_MI_rez.Controls.Add(this.panel_MI_DGV);
                this.panel_MI_rez.Dock = System.Windows.Forms.DockStyle.Fill;
                // The recorded location (0,74) sits directly under the 74 px search strip, which
                // is the place Dock Fill assigns it.
                this.panel_MI_rez.Location = new System.Drawing.Point(0, 74);
                this.panel_MI_rez.Name = "panel_MI_rez";
                this.panel_MI_rez.Size = new System.Drawing.Size(76, 0);
                this.panel_MI_rez.TabIndex = 2;
                // Also hidden on its own, so when panel_MI is made visible this result area stays
                // invisible until its own flag is set.
                this.panel_MI_rez.Visible = false;
                // Custom painting hooks in through Paint, which runs after the background image
                // has been drawn.
                this.panel_MI_rez.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_MI_rez_Paint);
                // 
                // panel_MI_lab_count
                // 
                this.panel_MI_lab_count.AutoSize = true;
                this.panel_MI_lab_count.BackColor = System.Drawing.Color.Transparent;
                this.panel_MI_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
                this.panel_MI_lab_count.ForeColor = System.Drawing.Color.White;
                // Sits above the grid, which starts at y = 33. The label runs 17 px down from y =
                // 8, ending at 25.
                this.panel_MI_lab_count.Location = new System.Drawing.Point(4, 8);
                this.panel_MI_lab_count.Name = "panel_MI_lab_count";
                this.panel_MI_lab_count.Size = new System.Drawing.Size(246, 17);
                this.panel_MI_lab_count.TabIndex = 11;
                this.panel_MI_lab_count.Text = "Найдено медицинских изделий:";
                // 
                // panel_MI_DGV
                // 
                this.panel_MI_DGV.AllowUserToAddRows = false;
                this.panel_MI_DGV.AllowUserToDeleteRows = false;
                // Grid-wide Fill mode, but the number and certificate columns opt out with their
                // own AutoSizeMode None, so only columns 114 and 116 take part in filling.
                this.panel_MI_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // AllCells row sizing measures every cell, including rows scrolled out of view, so
                // each row's height follows its tallest wrapped text.
                this.panel_MI_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.panel_MI_DGV.BackgroundColor = System.Drawing.Color.White;
                dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
                dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                // The header, body and row styles below repeat those of panel_Bad_DGV exactly: the
                // same fonts, blue body text, lavender selection and wrapping through the
                // row-level styles.
                this.panel_MI_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
                this.panel_MI_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                // Display order again runs number, product, certificate and manufacturer, using a
                // separate set of column objects so the two grids can be changed independently.
                this.panel_MI_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn111,
            this.dataGridViewTextBoxColumn114,
            this.dataGridViewTextBoxColumn115,
            this.dataGridViewTextBoxColumn116});
                dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                dataGridViewCellStyle76.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle76.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
                dataGridViewCellStyle76.ForeColor = System.Drawing.Color.Blue;
                dataGridViewCellStyle76.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                dataGridViewCellStyle76.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.panel_MI_DGV.DefaultCellStyle = dataGridViewCellStyle76;
                this.panel_MI_DGV.EnableHeadersVisualStyles = false;
                // Starts at (0,33) inside panel_MI_rez, just below the count label.
                this.panel_MI_DGV.Location = new System.Drawing.Point(0, 33);
                this.panel_MI_DGV.MultiSelect = false;
                this.panel_MI_DGV.Name = "panel_MI_DGV";
                this.panel_MI_DGV.ReadOnly = true;
                this.panel_MI_DGV.RowHeadersVisible = false;
                dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.panel_MI_DGV.RowsDefaultCellStyle = dataGridViewCellStyle77;
                this.panel_MI_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                // As in the first grid, rows cloned from the template are read-only and wrap text
                // through their own style.
                this.panel_MI_DGV.RowTemplate.ReadOnly = true;
                this.panel_MI_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.panel_MI_DGV.ShowCellErrors = false;
                this.panel_MI_DGV.ShowCellToolTips = false;
                this.panel_MI_DGV.ShowEditingIcon = false;
                this.panel_MI_DGV.ShowRowErrors = false;
                // Fill example for this grid: 659 - 39 - 133 = 487 px remain for columns 114 and
                // 116, shared 2:2, so about 243 px each before borders and scrollbar.
                this.panel_MI_DGV.Size = new System.Drawing.Size(659, 175);
                this.panel_MI_DGV.TabIndex = 10;
                // A separate DoubleClick handler from the first grid's. It receives plain
                // EventArgs with no row index.
                this.panel_MI_DGV.DoubleClick += new System.EventHandler(this.panel_MI_DGV_DoubleClick);
                // 
                // dataGridViewTextBoxColumn111
                // 
                this.dataGridViewTextBoxColumn111.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                this.dataGridViewTextBoxColumn111.FillWeight = 1F;
                this.dataGridViewTextBoxColumn111.HeaderText = "№";
                this.dataGridViewTextBoxColumn111.Name = "dataGridViewTextBoxColumn111";
                this.dataGridViewTextBoxColumn111.ReadOnly = true;
                this.dataGridViewTextBoxColumn111.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewTextBoxColumn111.Width = 39;
                // 
                // dataGridViewTextBoxColumn114
                // 
                this.dataGridViewTextBoxColumn114.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                // Style 85 repeats style 60: blue, top-left, wrapping on.
                dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                dataGridViewCellStyle85.ForeColor = System.Drawing.Color.Blue;
                dataGridViewCellStyle85.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dataGridViewTextBoxColumn114.DefaultCellStyle = dataGridViewCellStyle85;
                this.dataGridViewTextBoxColumn114.FillWeight = 2F;
                this.dataGridViewTextBoxColumn114.HeaderText = "Продукция";
                this.dataGridViewTextBoxColumn114.Name = "dataGridViewTextBoxColumn114";
                this.dataGridViewTextBoxColumn114.ReadOnly = true;
                this.dataGridViewTextBoxColumn114.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // dataGridViewTextBoxColumn115
                // 
                this.dataGridViewTextBoxColumn115.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                this.dataGridViewTextBoxColumn115.FillWeight = 1F;
                this.dataGridViewTextBoxColumn115.HeaderText = "Номер свидетельства и дата";
                this.dataGridViewTextBoxColumn115.Name = "dataGridViewTextBoxColumn115";
                this.dataGridViewTextBoxColumn115.ReadOnly = true;
                this.dataGridViewTextBoxColumn115.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewTextBoxColumn115.Width = 133;
                // 
                // dataGridViewTextBoxColumn116
                // 
                this.dataGridViewTextBoxColumn116.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                this.dataGridViewTextBoxColumn116.FillWeight = 2F;
                this.dataGridViewTextBoxColumn116.HeaderText = "Изготовитель (производитель)";
                this.dataGridViewTextBoxColumn116.Name = "dataGridViewTextBoxColumn116";
                this.dataGridViewTextBoxColumn116.ReadOnly = true;
                this.dataGridViewTextBoxColumn116.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // panel_MI_search
                // 
                this.panel_MI_search.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
                this.panel_MI_search.Controls.Add(this.groupBox12);
                this.panel_MI_search.Controls.Add(this.panel22);
                // Docked Top, this strip is laid out before panel_MI_rez because it is later in
                // panel_MI's Controls collection.
                this.panel_MI_search.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel_MI_search.Location = new System.Drawing.Point(0, 0);
                this.panel_MI_search.Name = "panel_MI_search";
                this.panel_MI_search.Size = new System.Drawing.Size(76, 74);
                this.panel_MI_search.TabIndex = 1;
                // 
                // groupBox12
                // 
                this.groupBox12.AutoSize = true;
                this.groupBox12.BackColor = System.Drawing.Color.Transparent;
                this.groupBox12.Controls.Add(this.panel_MI_rB3);
                this.groupBox12.Controls.Add(this.panel_MI_rB2);
                this.groupBox12.Controls.Add(this.panel_MI_rB1);
                this.groupBox12.Controls.Add(this.panel_MI_but);
                this.groupBox12.Controls.Add(this.panel_MI_tB_name);
                this.groupBox12.ForeColor = System.Drawing.Color.White;
                this.groupBox12.Location = new System.Drawing.Point(5, 5);
                this.groupBox12.Name = "groupBox12";
                this.groupBox12.Size = new System.Drawing.Size(726, 59);
                this.groupBox12.TabIndex = 4;
                // The group box itself takes no tab stop, so keyboard focus goes straight to the
                // controls inside it.
                this.groupBox12.TabStop = false;
                this.groupBox12.Text = "Поиск по фрагменту";
                // 
                // panel_MI_rB3
                // 
                this.panel_MI_rB3.AutoSize = true;
                this.panel_MI_rB3.Location = new System.Drawing.Point(470, 21);
                this.panel_MI_rB3.Name = "panel_MI_rB3";
                this.panel_MI_rB3.Size = new System.Drawing.Size(165, 17);
                this.panel_MI_rB3.TabIndex = 9;
                this.panel_MI_rB3.Text = "в регистрационном номере";
                this.panel_MI_rB3.UseVisualStyleBackColor = true;
                // 
                // panel_MI_rB2
                // 
                this.panel_MI_rB2.AutoSize = true;
                this.panel_MI_rB2.Location = new System.Drawing.Point(311, 20);
                this.panel_MI_rB2.Name = "panel_MI_rB2";
                this.panel_MI_rB2.Size = new System.Drawing.Size(162, 17);
                this.panel_MI_rB2.TabIndex = 8;
                this.panel_MI_rB2.Text = "в название производителя";
                this.panel_MI_rB2.UseVisualStyleBackColor = true;
                // 
                // panel_MI_rB1
                // 
                this.panel_MI_rB1.AutoSize = true;
                // Checked plus TabStop true makes rB1 the single stop that Tab reaches in this
                // radio group; the arrow keys then move among the three.
                this.panel_MI_rB1.Checked = true;
                this.panel_MI_rB1.Location = new System.Drawing.Point(212, 20);
                this.panel_MI_rB1.Name = "panel_MI_rB1";
                this.panel_MI_rB1.Size = new System.Drawing.Size(102, 17);
                this.panel_MI_rB1.TabIndex = 7;
                this.panel_MI_rB1.TabStop = true;
                this.panel_MI_rB1.Text = "в название МИ";
                this.panel_MI_rB1.UseVisualStyleBackColor = true;
                // 
                // panel_MI_but
                // 
                this.panel_MI_but.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_MI_but.BackgroundImage")));
                this.panel_MI_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                this.panel_MI_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                this.panel_MI_but.Location = new System.Drawing.Point(180, 17);
                this.panel_MI_but.Name = "panel_MI_but";
                this.panel_MI_but.Size = new System.Drawing.Size(24, 23);
                this.panel_MI_but.TabIndex = 3;
                this.panel_MI_but.UseVisualStyleBackColor = true;
                // Click handler for the search button. The TabIndex values give keyboard order:
                // text box (2), button (3), then radio buttons (7, 8, 9).
                this.panel_MI_but.Click += new System.EventHandler(this.panel_MI_but_Click);
                // 
                // panel_MI_tB_name
                // 
                this.panel_MI_tB_name.Location = new System.Drawing.Point(11, 19);
                this.panel_MI_tB_name.Name = "panel_MI_tB_name";
                this.panel_MI_tB_name.Size = new System.Drawing.Size(161, 20);
                this.panel_MI_tB_name.TabIndex = 2;
                // 
                // panel22
                // 
                this.panel22.BackColor = System.Drawing.Color.White;
                this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel22.Location = new System.Drawing.Point(0, 69);
                this.panel22.Name = "panel22";
                this.panel22.Size = new System.Drawing.Size(76, 5);
                this.panel22.TabIndex = 3;
                this.panel22.Visible = false;
                // 
                // Form_main
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // Client area, excluding title bar and borders, before any font scaling.
                this.ClientSize = new System.Drawing.Size(1068, 572);
                // Controls added earlier sit higher in the z-order, so panel_MI, added first, is
                // drawn over every later panel where they overlap. Docking works from the
                // last-added control back, so any docked strips among the final three claim their
                // edges before the panels do.
                this.Controls.Add(this.panel_MI);
                this.Controls.Add(this.panel_Bad);
                this.Controls.Add(this.panel_Sred);
                this.Controls.Add(this.panel_Diag);
                this.Controls.Add(this.panel_Alrg);
                this.Controls.Add(this.panel_Subs);
                this.Controls.Add(this.panel_AVrus);
                this.Controls.Add(this.panel_MNN);
                this.Controls.Add(this.PFTG);
                this.Controls.Add(this.PKFU);
                this.Controls.Add(this.PNOZ);
                this.Controls.Add(this.PATC);
                this.Controls.Add(this.PAND);
                this.Controls.Add(this.PAC);
                this.Controls.Add(this.PAM);
                this.Controls.Add(this.PAD);
                this.Controls.Add(this.panel_main);
                this.Controls.Add(this.panel20);
                this.Controls.Add(this.panel19);
                this.Controls.Add(this.panel18);
                this.Controls.Add(this.panel17);
                this.Controls.Add(this.panel16);
                this.Controls.Add(this.panel_SD);
                this.Controls.Add(this.panel_CH);
                this.Controls.Add(this.toolStrip1);
                this.Controls.Add(this.menuStrip1);
                this.Controls.Add(this.statusStripOld);
                // The window icon comes from the same resource set under the form's own key.
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                // MainMenuStrip marks menuStrip1 as the form's main menu, which the form uses for
                // MDI menu merging and for activating the menu with the Alt key.
                this.MainMenuStrip = this.menuStrip1;
                this.Name = "Form_main";
                this.Text = "Справочник ВИДАЛЬ 2011. Лекарственные препараты в России.";
                // From here each container ends its layout suspension. ResumeLayout(false) lifts
                // the suspension without running layout straight away, while PerformLayout forces
                // a layout pass on that control now.
                this.menuStrip1.ResumeLayout(false);
                this.menuStrip1.PerformLayout();
                this.groupBox3.ResumeLayout(false);
                this.panel_main.ResumeLayout(false);
                this.splitContainer5.Panel1.ResumeLayout(false);
                this.splitContainer5.Panel2.ResumeLayout(false);
                this.splitContainer5.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                this.statusStripOld.ResumeLayout(false);
                this.statusStripOld.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
                this.groupBox1.ResumeLayout(false);
                // Split containers are resumed piece by piece: Panel1, then Panel2, then the
                // SplitContainer itself.
                this.panel16.ResumeLayout(false);
                this.p16_SC1.Panel1.ResumeLayout(false);
                this.p16_SC1.Panel2.ResumeLayout(false);
                this.p16_SC1.ResumeLayout(false);
                this.p16_gB_List.ResumeLayout(false);
                this.p16_panel_find.ResumeLayout(false);
                this.p16_gB.ResumeLayout(false);
                // Some group boxes also get a PerformLayout after resuming. In the MI block at the
                // end, this lines up with containers whose children are AutoSize: groupBox12 with
                // its radio buttons, and panel_MI_rez with its count label.
                this.p16_gB.PerformLayout();
                this.p16_gB_typ_sel.ResumeLayout(false);
                this.p16_gB_typ_sel.PerformLayout();
                this.p16_SC2.Panel1.ResumeLayout(false);
                this.p16_SC2.Panel2.ResumeLayout(false);
                this.p16_SC2.ResumeLayout(false);
                this.p16_SC_panel.ResumeLayout(false);
                this.p16_SC_panel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.p16_SC_dGV)).EndInit();
                this.groupBox10.ResumeLayout(false);
                this.panel17.ResumeLayout(false);
                this.p17_SC1.Panel1.ResumeLayout(false);
                this.p17_SC1.Panel2.ResumeLayout(false);
                this.p17_SC1.ResumeLayout(false);
                this.p17_gB_Drug.ResumeLayout(false);
                this.p17_panel_find.ResumeLayout(false);
                this.p17_gB.ResumeLayout(false);
                this.p17_gB.PerformLayout();
                this.p17_SC2.Panel1.ResumeLayout(false);
                this.p17_SC2.Panel2.ResumeLayout(false);
                this.p17_SC2.ResumeLayout(false);
                this.p17_SC_panel_drug.ResumeLayout(false);
                this.p17_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.p17_SC_dGV)).EndInit();
                this.p17_gB_List.ResumeLayout(false);
                this.panel18.ResumeLayout(false);
                this.splitContainer17.Panel1.ResumeLayout(false);
                this.splitContainer17.Panel2.ResumeLayout(false);
                // For splitContainer17, 18, 10 and 19 and for each panel_*_SC1 container, only
                // Panel2 gets an extra PerformLayout call; Panel1 and the container are just
                // resumed.
                this.splitContainer17.Panel2.PerformLayout();
                this.splitContainer17.ResumeLayout(false);
                this.p18_gB_List.ResumeLayout(false);
                this.p18_panel_int.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.p18_dGV_pre)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.p18_dGV_int)).EndInit();
                this.panel19.ResumeLayout(false);
                this.splitContainer18.Panel1.ResumeLayout(false);
                this.splitContainer18.Panel2.ResumeLayout(false);
                this.splitContainer18.Panel2.PerformLayout();
                this.splitContainer18.ResumeLayout(false);
                this.p19_gB_List.ResumeLayout(false);
                this.p19_panel_Du.ResumeLayout(false);
                this.p19_sC2.Panel1.ResumeLayout(false);
                this.p19_sC2.Panel2.ResumeLayout(false);
                this.p19_sC2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.p19_dGV_AV)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.p19_dGV_ATC)).EndInit();
                this.panel20.ResumeLayout(false);
                this.splitContainer10.Panel1.ResumeLayout(false);
                this.splitContainer10.Panel2.ResumeLayout(false);
                this.splitContainer10.Panel2.PerformLayout();
                this.splitContainer10.ResumeLayout(false);
                this.p20_sC2.Panel1.ResumeLayout(false);
                this.p20_sC2.Panel2.ResumeLayout(false);
                this.p20_sC2.ResumeLayout(false);
                this.p20_gB_List_Allergy.ResumeLayout(false);
                this.p20_gB_List_Drug.ResumeLayout(false);
                this.p20_panel_al.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.p20_dGV)).EndInit();
                this.panel_SD.ResumeLayout(false);
                this.PFLSN_SC1.Panel1.ResumeLayout(false);
                this.PFLSN_SC1.Panel2.ResumeLayout(false);
                this.PFLSN_SC1.ResumeLayout(false);
                this.PFLSN_gB_SN.ResumeLayout(false);
                this.PFLSN_panel_find.ResumeLayout(false);
                this.PFLSN_gB.ResumeLayout(false);
                this.PFLSN_gB.PerformLayout();
                this.PFLSN_SC2.Panel1.ResumeLayout(false);
                this.PFLSN_SC2.Panel2.ResumeLayout(false);
                this.PFLSN_SC2.ResumeLayout(false);
                this.PFLSN_SC_panel.ResumeLayout(false);
                this.PFLSN_SC_panel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PFLSN_SC_dGV)).EndInit();
                this.groupBox8.ResumeLayout(false);
                this.panel_CH.ResumeLayout(false);
                this.splitContainer19.Panel1.ResumeLayout(false);
                this.splitContainer19.Panel2.ResumeLayout(false);
                this.splitContainer19.Panel2.PerformLayout();
                this.splitContainer19.ResumeLayout(false);
                this.splitContainer20.Panel1.ResumeLayout(false);
                this.splitContainer20.Panel2.ResumeLayout(false);
                this.splitContainer20.ResumeLayout(false);
                this.CH_gB_List_Issue.ResumeLayout(false);
                this.CH_gB_List_Drug.ResumeLayout(false);
                this.CH_panel2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.CH_dGV)).EndInit();
                // The P-prefixed panels share one shape: the outer panel, its SC1 halves, a find
                // panel and its group box, then the drug panel and its grid. PAM, PAC, PATC, PNOZ
                // and PKFU also resume an SC2 and end a second grid.
                this.PAD.ResumeLayout(false);
                this.PAD_SC1.Panel1.ResumeLayout(false);
                this.PAD_SC1.Panel2.ResumeLayout(false);
                this.PAD_SC1.ResumeLayout(false);
                this.PAD_Panel_Find.ResumeLayout(false);
                this.PAD_gB.ResumeLayout(false);
                this.PAD_gB.PerformLayout();
                this.PAD_SC_panel_drug.ResumeLayout(false);
                this.PAD_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAD_SC_dGV)).EndInit();
                this.PAM.ResumeLayout(false);
                this.PAM_SC1.Panel1.ResumeLayout(false);
                this.PAM_SC1.Panel2.ResumeLayout(false);
                this.PAM_SC1.ResumeLayout(false);
                this.PAM_panel_find.ResumeLayout(false);
                this.PAM_gB.ResumeLayout(false);
                this.PAM_gB.PerformLayout();
                this.PAM_SC2.Panel1.ResumeLayout(false);
                this.PAM_SC2.Panel2.ResumeLayout(false);
                this.PAM_SC2.ResumeLayout(false);
                this.PAM_SC_Panel_Mol.ResumeLayout(false);
                this.PAM_SC_Panel_Mol.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAM_dGV_AV)).EndInit();
                this.PAM_SC_panel_drug.ResumeLayout(false);
                this.PAM_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAM_dGV_drug)).EndInit();
                this.PAC.ResumeLayout(false);
                this.PAC_SC1.Panel1.ResumeLayout(false);
                this.PAC_SC1.Panel2.ResumeLayout(false);
                this.PAC_SC1.ResumeLayout(false);
                this.PAC_Panel_find.ResumeLayout(false);
                this.PAC_gB.ResumeLayout(false);
                this.PAC_gB.PerformLayout();
                this.PAC_SC2.Panel1.ResumeLayout(false);
                this.PAC_SC2.Panel2.ResumeLayout(false);
                this.PAC_SC2.ResumeLayout(false);
                this.PAC_SC_Panel_Comp.ResumeLayout(false);
                this.PAC_SC_Panel_Comp.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAC_dGV_Comp)).EndInit();
                this.PAC_SC_panel_drug.ResumeLayout(false);
                this.PAC_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAC_dGV_drug)).EndInit();
                this.PAND.ResumeLayout(false);
                this.PAND_SC1.Panel1.ResumeLayout(false);
                this.PAND_SC1.Panel2.ResumeLayout(false);
                this.PAND_SC1.ResumeLayout(false);
                this.PAND_Panel_find.ResumeLayout(false);
                this.PAND_gB.ResumeLayout(false);
                this.PAND_gB.PerformLayout();
                this.PAND_SC_panel_drug.ResumeLayout(false);
                this.PAND_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PAND_SC_dGV)).EndInit();
                this.PATC.ResumeLayout(false);
                this.PATC_SC1.Panel1.ResumeLayout(false);
                this.PATC_SC1.Panel2.ResumeLayout(false);
                this.PATC_SC1.ResumeLayout(false);
                this.PATC_panel_find.ResumeLayout(false);
                this.PATC_gB.ResumeLayout(false);
                this.PATC_gB.PerformLayout();
                this.PATC_SC2.Panel1.ResumeLayout(false);
                this.PATC_SC2.Panel2.ResumeLayout(false);
                this.PATC_SC2.ResumeLayout(false);
                this.PATC_SC_panel_AV.ResumeLayout(false);
                this.PATC_SC_panel_AV.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PATC_dGV_AV)).EndInit();
                this.PATC_SC_panel_drug.ResumeLayout(false);
                this.PATC_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PATC_dGV_drug)).EndInit();
                this.PNOZ.ResumeLayout(false);
                this.PNOZ_SC1.Panel1.ResumeLayout(false);
                this.PNOZ_SC1.Panel2.ResumeLayout(false);
                this.PNOZ_SC1.ResumeLayout(false);
                this.PNOZ_panel_find.ResumeLayout(false);
                this.PNOZ_gB.ResumeLayout(false);
                this.PNOZ_gB.PerformLayout();
                this.PNOZ_SC2.Panel1.ResumeLayout(false);
                this.PNOZ_SC2.Panel2.ResumeLayout(false);
                this.PNOZ_SC2.ResumeLayout(false);
                this.PNOZ_SC_panel_AV.ResumeLayout(false);
                this.PNOZ_SC_panel_AV.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PNOZ_dGV_AV)).EndInit();
                this.PNOZ_SC_panel_drug.ResumeLayout(false);
                this.PNOZ_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PNOZ_dGV_drug)).EndInit();
                this.PKFU.ResumeLayout(false);
                this.PKFU_SC1.Panel1.ResumeLayout(false);
                this.PKFU_SC1.Panel2.ResumeLayout(false);
                this.PKFU_SC1.ResumeLayout(false);
                this.PKFU_panel_find.ResumeLayout(false);
                this.PKFU_gB.ResumeLayout(false);
                this.PKFU_gB.PerformLayout();
                this.PKFU_SC2.Panel1.ResumeLayout(false);
                this.PKFU_SC2.Panel2.ResumeLayout(false);
                this.PKFU_SC2.ResumeLayout(false);
                this.PKFU_SC_panel_AV.ResumeLayout(false);
                this.PKFU_SC_panel_AV.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PKFU_dGV_AV)).EndInit();
                this.PKFU_SC_panel_drug.ResumeLayout(false);
                this.PKFU_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PKFU_dGV_drug)).EndInit();
                this.PFTG.ResumeLayout(false);
                this.PFTG_SC1.Panel1.ResumeLayout(false);
                this.PFTG_SC1.Panel2.ResumeLayout(false);
                this.PFTG_SC1.ResumeLayout(false);
                this.PFTG_panel_find.ResumeLayout(false);
                this.PFTG_gB.ResumeLayout(false);
                this.PFTG_gB.PerformLayout();
                this.PFTG_SC_panel_drug.ResumeLayout(false);
                this.PFTG_SC_panel_drug.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PFTG_dGV_drug)).EndInit();
                // panel_MNN through panel_Bad share another shape: the panel, its SC1 halves with
                // Panel2 laid out, a numbered inner panel and a group box with a layout pass, then
                // that section's grid.
                this.panel_MNN.ResumeLayout(false);
                this.panel_MNN_SC1.Panel1.ResumeLayout(false);
                this.panel_MNN_SC1.Panel2.ResumeLayout(false);
                this.panel_MNN_SC1.Panel2.PerformLayout();
                this.panel_MNN_SC1.ResumeLayout(false);
                this.panel1.ResumeLayout(false);
                this.groupBox2.ResumeLayout(false);
                this.groupBox2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_MNN_dGV_MNN)).EndInit();
                this.panel_AVrus.ResumeLayout(false);
                this.panel_AVrus_SC1.Panel1.ResumeLayout(false);
                this.panel_AVrus_SC1.Panel2.ResumeLayout(false);
                this.panel_AVrus_SC1.Panel2.PerformLayout();
                this.panel_AVrus_SC1.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.groupBox4.ResumeLayout(false);
                this.groupBox4.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_AVrus_dGV)).EndInit();
                this.panel_Subs.ResumeLayout(false);
                this.panel_Subs_SC1.Panel1.ResumeLayout(false);
                this.panel_Subs_SC1.Panel2.ResumeLayout(false);
                this.panel_Subs_SC1.Panel2.PerformLayout();
                this.panel_Subs_SC1.ResumeLayout(false);
                this.panel5.ResumeLayout(false);
                this.groupBox5.ResumeLayout(false);
                this.groupBox5.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_Subs_DGV)).EndInit();
                this.panel_Alrg.ResumeLayout(false);
                this.panel_Alrg_SC1.Panel1.ResumeLayout(false);
                this.panel_Alrg_SC1.Panel2.ResumeLayout(false);
                this.panel_Alrg_SC1.Panel2.PerformLayout();
                this.panel_Alrg_SC1.ResumeLayout(false);
                this.panel7.ResumeLayout(false);
                this.groupBox6.ResumeLayout(false);
                this.groupBox6.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_Alrg_DGV)).EndInit();
                this.panel_Diag.ResumeLayout(false);
                this.panel_Diag_SC1.Panel1.ResumeLayout(false);
                this.panel_Diag_SC1.Panel2.ResumeLayout(false);
                this.panel_Diag_SC1.Panel2.PerformLayout();
                this.panel_Diag_SC1.ResumeLayout(false);
                this.panel9.ResumeLayout(false);
                this.groupBox7.ResumeLayout(false);
                this.groupBox7.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_Diag_DGV)).EndInit();
                this.panel_Sred.ResumeLayout(false);
                this.panel_Sred_SC1.Panel1.ResumeLayout(false);
                this.panel_Sred_SC1.Panel2.ResumeLayout(false);
                this.panel_Sred_SC1.Panel2.PerformLayout();
                this.panel_Sred_SC1.ResumeLayout(false);
                this.panel11.ResumeLayout(false);
                this.groupBox9.ResumeLayout(false);
                this.groupBox9.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_Sred_DGV)).EndInit();
                this.panel_Bad.ResumeLayout(false);
                this.panel_Bad_SC1.Panel1.ResumeLayout(false);
                this.panel_Bad_SC1.Panel2.ResumeLayout(false);
                this.panel_Bad_SC1.Panel2.PerformLayout();
                this.panel_Bad_SC1.ResumeLayout(false);
                this.panel13.ResumeLayout(false);
                this.groupBox11.ResumeLayout(false);
                this.groupBox11.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_Bad_DGV)).EndInit();
                // MI block: panel_MI itself is only resumed. panel_MI_rez, panel_MI_search and
                // groupBox12 each get a PerformLayout, so their AutoSize children are measured and
                // placed now.
                this.panel_MI.ResumeLayout(false);
                this.panel_MI_rez.ResumeLayout(false);
                this.panel_MI_rez.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.panel_MI_DGV)).EndInit();
                this.panel_MI_search.ResumeLayout(false);
                this.panel_MI_search.PerformLayout();
                // groupBox12 is laid out last in this block, after its parent panel_MI_search, so
                // its AutoSize measurement of the radio buttons, button and text box is up to
                // date.
                this.groupBox12.ResumeLayout(false);
                this.groupBox12.PerformLayout();
                // These two calls come after every child block, so the form's single layout pass
                // starts with all the sizes, docking and z-order set above in place.
                this.ResumeLayout(false);
                this.PerformLayout();

        }
    }
}
