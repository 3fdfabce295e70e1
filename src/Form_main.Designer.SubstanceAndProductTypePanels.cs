namespace ZalviVel
{
    partial class Form_main
    {
        /// <summary>
        /// Sets properties and event handlers for the AVrus, Subs, Alrg, Diag, Sred and Bad search
        /// panels. Every field used here is dereferenced without a check, so all of these controls
        /// must already exist when this runs or it throws NullReferenceException. Handlers are
        /// attached with +=, so calling this twice on one form would make each click and keystroke
        /// run its handler twice.
        /// </summary>
        private void InitializeSubstanceAndProductTypePanels()
        {
            // The manager reads the resources stored for Form_main. It is used here only to load
            // the find buttons' background images.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            // One style object per assignment below: 52–56 belong to the AVrus grid, 57–61 to
            // Subs, 62–66 to Alrg, 67–71 to Diag, and 72–76 to Sred.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            // The text box spans x 6 to 167 (6 + 161), so this 24px button at x 173 leaves a 6px
            // gap and ends at x 197, inside the 324px group box.
            this.panel_AVrus_but_find.Location = new System.Drawing.Point(173, 16);
            this.panel_AVrus_but_find.Name = "panel_AVrus_but_find";
            this.panel_AVrus_but_find.Size = new System.Drawing.Size(24, 23);
            this.panel_AVrus_but_find.TabIndex = 3;
            this.panel_AVrus_but_find.UseVisualStyleBackColor = true;
            this.panel_AVrus_but_find.Click += this.panel_AVrus_but_find_Click;
            // 
            // panel_AVrus_tB_name
            // 
            this.panel_AVrus_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_AVrus_tB_name.Name = "panel_AVrus_tB_name";
            this.panel_AVrus_tB_name.Size = new System.Drawing.Size(161, 20);
            // TabIndex 2 on the box and 3 on the button makes Tab move from the text field to the
            // find button.
            this.panel_AVrus_tB_name.TabIndex = 2;
            // TextChanged fires on every keystroke and on any assignment to Text from code.
            // Anything the handler does runs that often.
            this.panel_AVrus_tB_name.TextChanged += this.panel_AVrus_tB_name_TextChanged;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            // Hidden docked controls take no space in docking layout. Showing this strip would add
            // a 5px white band across the top.
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(43, 5);
            this.panel4.TabIndex = 3;
            this.panel4.Visible = false;
            // 
            // panel_AVrus_dGV
            // 
            this.panel_AVrus_dGV.AllowUserToAddRows = false;
            this.panel_AVrus_dGV.AllowUserToDeleteRows = false;
            this.panel_AVrus_dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // AllCells measures every cell in every row. Filling the grid with many rows gets
            // slower, and row heights change whenever cell text changes.
            this.panel_AVrus_dGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_AVrus_dGV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_AVrus_dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.panel_AVrus_dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The order in this array fixes each column's index: 0 is "№", 1 is the Russian name
            // and 2 is the nonproprietary name. Code that reads cells by index depends on this
            // order.
            this.panel_AVrus_dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn19, this.dataGridViewTextBoxColumn87, this.dataGridViewTextBoxColumn88 });
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.Color.Blue;
            // The light blue selection color with black text keeps selected rows readable, while
            // unselected data text is blue.
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_AVrus_dGV.DefaultCellStyle = dataGridViewCellStyle53;
            // With header visual styles enabled, the header BackColor and font from
            // ColumnHeadersDefaultCellStyle would be ignored in favour of the system theme.
            // Turning it off lets that style take effect.
            this.panel_AVrus_dGV.EnableHeadersVisualStyles = false;
            this.panel_AVrus_dGV.Location = new System.Drawing.Point(2, 35);
            // With MultiSelect off and FullRowSelect, at most one whole row is selected, so
            // SelectedRows holds zero or one entry.
            this.panel_AVrus_dGV.MultiSelect = false;
            this.panel_AVrus_dGV.Name = "panel_AVrus_dGV";
            // ReadOnly on the grid, the row template and each column means no cell enters edit
            // mode, so DoubleClick is not taken over by editing.
            this.panel_AVrus_dGV.ReadOnly = true;
            this.panel_AVrus_dGV.RowHeadersVisible = false;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // RowsDefaultCellStyle ranks above the grid's DefaultCellStyle in style inheritance.
            // This True therefore overrides the False set in DefaultCellStyle, and every data cell
            // wraps. With AllCells row sizing, each row grows to the height of its tallest wrapped
            // cell.
            this.panel_AVrus_dGV.RowsDefaultCellStyle = dataGridViewCellStyle54;
            // The row template's style is copied to rows created from the template, so rows added
            // later wrap as well.
            this.panel_AVrus_dGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_AVrus_dGV.RowTemplate.ReadOnly = true;
            this.panel_AVrus_dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Cell and row ErrorText is still stored, but no error icon is drawn while these are
            // off.
            this.panel_AVrus_dGV.ShowCellErrors = false;
            this.panel_AVrus_dGV.ShowCellToolTips = false;
            this.panel_AVrus_dGV.ShowEditingIcon = false;
            this.panel_AVrus_dGV.ShowRowErrors = false;
            // Not docked, so this size stays fixed unless code changes it.
            this.panel_AVrus_dGV.Size = new System.Drawing.Size(551, 120);
            this.panel_AVrus_dGV.TabIndex = 16;
            // This is the control-level DoubleClick, raised for headers and empty background as
            // well as rows. The handler has to cope with no current row.
            this.panel_AVrus_dGV.DoubleClick += this.panel_AVrus_dGV_DoubleClick;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // FillWeight is ignored while AutoSizeMode is None. It matters only if this column is
            // switched to Fill.
            this.dataGridViewTextBoxColumn19.FillWeight = 1F;
            this.dataGridViewTextBoxColumn19.HeaderText = "№";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // NotSortable keeps header clicks from reordering rows, so the "№" numbering stays in
            // sequence with the row order.
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Width = 50;
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle55.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn87.DefaultCellStyle = dataGridViewCellStyle55;
            // This weight equals the other fill column's weight of 2, so the two split the
            // remaining width evenly. On the 551px grid, each gets about (551 - 50) / 2 ≈ 250px
            // before borders and the scrollbar.
            this.dataGridViewTextBoxColumn87.FillWeight = 2F;
            this.dataGridViewTextBoxColumn87.HeaderText = "Русское наименование";
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.ReadOnly = true;
            this.dataGridViewTextBoxColumn87.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle56.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn88.DefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridViewTextBoxColumn88.FillWeight = 2F;
            this.dataGridViewTextBoxColumn88.HeaderText = "Международное непатентованное наименование";
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            this.dataGridViewTextBoxColumn88.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_AVrus_lab_count_AV
            // 
            this.panel_AVrus_lab_count_AV.AutoSize = true;
            this.panel_AVrus_lab_count_AV.BackColor = System.Drawing.Color.Transparent;
            this.panel_AVrus_lab_count_AV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_AVrus_lab_count_AV.ForeColor = System.Drawing.Color.White;
            this.panel_AVrus_lab_count_AV.Location = new System.Drawing.Point(15, 9);
            this.panel_AVrus_lab_count_AV.Name = "panel_AVrus_lab_count_AV";
            this.panel_AVrus_lab_count_AV.Size = new System.Drawing.Size(117, 17);
            this.panel_AVrus_lab_count_AV.TabIndex = 15;
            this.panel_AVrus_lab_count_AV.Text = "Найдено МНН:";
            // 
            // panel_Subs
            // 
            this.panel_Subs.Controls.Add(this.panel_Subs_SC1);
            this.panel_Subs.Location = new System.Drawing.Point(954, 116);
            this.panel_Subs.Name = "panel_Subs";
            this.panel_Subs.Size = new System.Drawing.Size(102, 63);
            this.panel_Subs.TabIndex = 45;
            // The outer panel starts hidden. Its children are laid out against this small design
            // size until it is resized.
            this.panel_Subs.Visible = false;
            // 
            // panel_Subs_SC1
            // 
            this.panel_Subs_SC1.BackColor = System.Drawing.Color.Red;
            // Dock Fill makes Location irrelevant; docking places the container at the parent's
            // top-left corner.
            this.panel_Subs_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Subs_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Subs_SC1.Name = "panel_Subs_SC1";
            // 
            // panel_Subs_SC1.Panel1
            // 
            this.panel_Subs_SC1.Panel1.Controls.Add(this.panel_Subs_tV);
            this.panel_Subs_SC1.Panel1.Controls.Add(this.panel5);
            // 
            // panel_Subs_SC1.Panel2
            // 
            this.panel_Subs_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_Subs_SC1.Panel2.Controls.Add(this.panel_Subs_DGV);
            this.panel_Subs_SC1.Panel2.Controls.Add(this.panel_Subs_lab_count);
            // Fires whenever Panel2 changes size, including when the splitter is dragged or the
            // outer panel is resized.
            this.panel_Subs_SC1.Panel2.Resize += this.panel_Subs_SC1_Panel2_Resize;
            // SplitterDistance is measured from the left edge because the orientation stays
            // vertical. With the default 4px splitter, Panel2 is 102 - 40 - 4 = 58px wide at this
            // size.
            this.panel_Subs_SC1.Size = new System.Drawing.Size(102, 63);
            // The distance must fit inside the current width, less both panels' minimum sizes and
            // the splitter. That is why Size is assigned just before it.
            this.panel_Subs_SC1.SplitterDistance = 40;
            this.panel_Subs_SC1.TabIndex = 1;
            // 
            // panel_Subs_tV
            // 
            this.panel_Subs_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            // The trees use 8.25pt bold, while grid text is 10pt. Changing one does not change the
            // other.
            this.panel_Subs_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Subs_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_Subs_tV.Name = "panel_Subs_tV";
            // The container is 63px tall and panel5 takes the top 55px, so the filled tree starts
            // at y 55 and is 63 - 55 = 8px high. Docking recomputes this whenever the container
            // resizes, so the stored size only reflects the current one.
            this.panel_Subs_tV.Size = new System.Drawing.Size(40, 8);
            this.panel_Subs_tV.TabIndex = 1;
            // AfterSelect fires only when the selected node changes, including changes made from
            // code. Re-clicking the current node does not raise it.
            this.panel_Subs_tV.AfterSelect += this.panel_Subs_tV_AfterSelect;
            // Double-clicking a node that is not yet selected selects it on the first click, so
            // AfterSelect runs before DoubleClick. Double-clicking the node that is already
            // selected raises only DoubleClick.
            this.panel_Subs_tV.DoubleClick += this.panel_Subs_tV_DoubleClick;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            // The same docking rule applies here. panel6 is added last, so it claims the bottom
            // edge first. groupBox5 is not docked and keeps its fixed position at (5, 5).
            this.panel5.Controls.Add(this.groupBox5);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(40, 55);
            this.panel5.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.panel_Subs_but_find);
            this.groupBox5.Controls.Add(this.panel_Subs_tB_name);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(5, 5);
            this.groupBox5.Name = "groupBox5";
            // 324px wide inside a 40px header, so the box is clipped at this size and shows in
            // full only once Panel1 is at least about 329px wide (5 + 324).
            this.groupBox5.Size = new System.Drawing.Size(324, 44);
            this.groupBox5.TabIndex = 4;
            // The group box itself takes no focus, so Tab goes straight into its text box and
            // button.
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Поиск по названию лекарственного средства";
            // 
            // panel_Subs_but_find
            // 
            this.panel_Subs_but_find.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel_Subs_but_find.BackgroundImage");
            this.panel_Subs_but_find.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Subs_but_find.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Subs_but_find.Location = new System.Drawing.Point(173, 16);
            this.panel_Subs_but_find.Name = "panel_Subs_but_find";
            this.panel_Subs_but_find.Size = new System.Drawing.Size(24, 23);
            this.panel_Subs_but_find.TabIndex = 3;
            this.panel_Subs_but_find.UseVisualStyleBackColor = true;
            this.panel_Subs_but_find.Click += this.panel_Subs_but_find_Click;
            // 
            // panel_Subs_tB_name
            // 
            this.panel_Subs_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_Subs_tB_name.Name = "panel_Subs_tB_name";
            this.panel_Subs_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_Subs_tB_name.TabIndex = 2;
            // Raised on each keystroke and on programmatic Text changes, not only when the user
            // finishes typing.
            this.panel_Subs_tB_name.TextChanged += this.panel_Subs_tB_name_TextChanged;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            // Hidden docked controls take no space. Making this visible paints a white band at y
            // 50 to 55 along the bottom of the 55px header. The group box ends at y 49 (5 + 44)
            // and is not docked, so it does not move.
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 50);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(40, 5);
            this.panel6.TabIndex = 3;
            this.panel6.Visible = false;
            // 
            // panel_Subs_DGV
            // 
            this.panel_Subs_DGV.AllowUserToAddRows = false;
            this.panel_Subs_DGV.AllowUserToDeleteRows = false;
            this.panel_Subs_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_Subs_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_Subs_DGV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Subs_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle57;
            this.panel_Subs_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // This array fixes the column indexes: 0 "№", 1 product name, 2 release form, 3
            // registration number and date, 4 certificate holder. Code reading cells by index
            // relies on this order.
            this.panel_Subs_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn89, this.dataGridViewTextBoxColumn90, this.dataGridViewTextBoxColumn91, this.dataGridViewTextBoxColumn92, this.dataGridViewTextBoxColumn93 });
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_Subs_DGV.DefaultCellStyle = dataGridViewCellStyle58;
            // Must stay false for the header style's Control back color and bold font to be drawn.
            this.panel_Subs_DGV.EnableHeadersVisualStyles = false;
            this.panel_Subs_DGV.Location = new System.Drawing.Point(3, 35);
            this.panel_Subs_DGV.MultiSelect = false;
            this.panel_Subs_DGV.Name = "panel_Subs_DGV";
            this.panel_Subs_DGV.ReadOnly = true;
            this.panel_Subs_DGV.RowHeadersVisible = false;
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // RowsDefaultCellStyle outranks DefaultCellStyle, so data cells wrap even though
            // DefaultCellStyle says False. Change WrapMode here or in the column styles, not in
            // DefaultCellStyle, to affect what the rows show.
            this.panel_Subs_DGV.RowsDefaultCellStyle = dataGridViewCellStyle59;
            this.panel_Subs_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Subs_DGV.RowTemplate.ReadOnly = true;
            this.panel_Subs_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.panel_Subs_DGV.ShowCellErrors = false;
            this.panel_Subs_DGV.ShowCellToolTips = false;
            this.panel_Subs_DGV.ShowEditingIcon = false;
            this.panel_Subs_DGV.ShowRowErrors = false;
            // Neither Dock nor Anchor is set here, so the grid keeps this 602x449 size and its (3,
            // 35) position when Panel2 changes. Panel2's Resize event is the hook that sees those
            // changes.
            this.panel_Subs_DGV.Size = new System.Drawing.Size(602, 449);
            this.panel_Subs_DGV.TabIndex = 8;
            // DoubleClick is the control-level event. It also fires for double-clicks on the
            // column headers and on the empty background below the last row, so the handler cannot
            // assume a row was hit or that a row is selected.
            this.panel_Subs_DGV.DoubleClick += this.panel_Subs_DGV_DoubleClick;
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn89.HeaderText = "№";
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.ReadOnly = true;
            this.dataGridViewTextBoxColumn89.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn90
            // 
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle60.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn90.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGridViewTextBoxColumn90.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn90.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.ReadOnly = true;
            this.dataGridViewTextBoxColumn90.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn91
            // 
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle61.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn91.DefaultCellStyle = dataGridViewCellStyle61;
            this.dataGridViewTextBoxColumn91.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn91.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            this.dataGridViewTextBoxColumn91.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn92.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.ReadOnly = true;
            this.dataGridViewTextBoxColumn92.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn93.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.ReadOnly = true;
            this.dataGridViewTextBoxColumn93.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_Subs_lab_count
            // 
            this.panel_Subs_lab_count.AutoSize = true;
            this.panel_Subs_lab_count.BackColor = System.Drawing.Color.Transparent;
            this.panel_Subs_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Subs_lab_count.ForeColor = System.Drawing.Color.White;
            this.panel_Subs_lab_count.Location = new System.Drawing.Point(10, 10);
            this.panel_Subs_lab_count.Name = "panel_Subs_lab_count";
            this.panel_Subs_lab_count.Size = new System.Drawing.Size(171, 17);
            this.panel_Subs_lab_count.TabIndex = 7;
            this.panel_Subs_lab_count.Text = "Найдено препаратов:";
            // 
            // panel_Alrg
            // 
            this.panel_Alrg.Controls.Add(this.panel_Alrg_SC1);
            // The outer panel starts hidden. Its 97x62 design size is what the split container
            // fills until something resizes it.
            this.panel_Alrg.Location = new System.Drawing.Point(957, 200);
            this.panel_Alrg.Name = "panel_Alrg";
            this.panel_Alrg.Size = new System.Drawing.Size(97, 62);
            this.panel_Alrg.TabIndex = 46;
            this.panel_Alrg.Visible = false;
            // 
            // panel_Alrg_SC1
            // 
            this.panel_Alrg_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_Alrg_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Alrg_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Alrg_SC1.Name = "panel_Alrg_SC1";
            // 
            // panel_Alrg_SC1.Panel1
            // 
            this.panel_Alrg_SC1.Panel1.Controls.Add(this.panel_Alrg_tV);
            this.panel_Alrg_SC1.Panel1.Controls.Add(this.panel7);
            // 
            // panel_Alrg_SC1.Panel2
            // 
            this.panel_Alrg_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_Alrg_SC1.Panel2.Controls.Add(this.panel_Alrg_DGV);
            this.panel_Alrg_SC1.Panel2.Controls.Add(this.panel_Alrg_lab_count);
            this.panel_Alrg_SC1.Panel2.Resize += this.panel_Alrg_SC1_Panel2_Resize;
            // With the default 4px splitter, Panel2 is 97 - 37 - 4 = 56px wide at this size.
            this.panel_Alrg_SC1.Size = new System.Drawing.Size(97, 62);
            this.panel_Alrg_SC1.SplitterDistance = 37;
            this.panel_Alrg_SC1.TabIndex = 2;
            // 
            // panel_Alrg_tV
            // 
            this.panel_Alrg_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Alrg_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Alrg_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_Alrg_tV.Name = "panel_Alrg_tV";
            // The container is 62px tall and the header takes 55px, so the tree is left 62 - 55 =
            // 7px.
            this.panel_Alrg_tV.Size = new System.Drawing.Size(37, 7);
            this.panel_Alrg_tV.TabIndex = 1;
            this.panel_Alrg_tV.AfterSelect += this.panel_Alrg_tV_AfterSelect;
            this.panel_Alrg_tV.DoubleClick += this.panel_Alrg_tV_DoubleClick;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel7.Controls.Add(this.groupBox6);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(37, 55);
            this.panel7.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.panel_Alrg_but);
            this.groupBox6.Controls.Add(this.panel_Alrg_tB_name);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(5, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(324, 44);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Поиск по названию лекарственного средства";
            // 
            // panel_Alrg_but
            // 
            this.panel_Alrg_but.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel_Alrg_but.BackgroundImage");
            this.panel_Alrg_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Alrg_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Alrg_but.Location = new System.Drawing.Point(173, 16);
            this.panel_Alrg_but.Name = "panel_Alrg_but";
            this.panel_Alrg_but.Size = new System.Drawing.Size(24, 23);
            this.panel_Alrg_but.TabIndex = 3;
            this.panel_Alrg_but.UseVisualStyleBackColor = true;
            this.panel_Alrg_but.Click += this.panel_Alrg_but_Click;
            // 
            // panel_Alrg_tB_name
            // 
            this.panel_Alrg_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_Alrg_tB_name.Name = "panel_Alrg_tB_name";
            this.panel_Alrg_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_Alrg_tB_name.TabIndex = 2;
            this.panel_Alrg_tB_name.TextChanged += this.panel_Alrg_tB_name_TextChanged;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            // The same hidden 5px bottom strip: y 50 to 55, below the group box that ends at y 49.
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 50);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(37, 5);
            this.panel8.TabIndex = 3;
            this.panel8.Visible = false;
            // 
            // panel_Alrg_DGV
            // 
            this.panel_Alrg_DGV.AllowUserToAddRows = false;
            this.panel_Alrg_DGV.AllowUserToDeleteRows = false;
            this.panel_Alrg_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_Alrg_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_Alrg_DGV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Alrg_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.panel_Alrg_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The column indexes here run 0 "№" to 4 certificate holder, in the same order as the
            // Subs grid.
            this.panel_Alrg_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn94, this.dataGridViewTextBoxColumn95, this.dataGridViewTextBoxColumn96, this.dataGridViewTextBoxColumn97, this.dataGridViewTextBoxColumn98 });
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_Alrg_DGV.DefaultCellStyle = dataGridViewCellStyle63;
            this.panel_Alrg_DGV.EnableHeadersVisualStyles = false;
            this.panel_Alrg_DGV.Location = new System.Drawing.Point(3, 35);
            this.panel_Alrg_DGV.MultiSelect = false;
            this.panel_Alrg_DGV.Name = "panel_Alrg_DGV";
            this.panel_Alrg_DGV.ReadOnly = true;
            this.panel_Alrg_DGV.RowHeadersVisible = false;
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // This style outranks DefaultCellStyle, so every data cell wraps despite the False set
            // there.
            this.panel_Alrg_DGV.RowsDefaultCellStyle = dataGridViewCellStyle64;
            this.panel_Alrg_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Alrg_DGV.RowTemplate.ReadOnly = true;
            this.panel_Alrg_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.panel_Alrg_DGV.ShowCellErrors = false;
            this.panel_Alrg_DGV.ShowCellToolTips = false;
            this.panel_Alrg_DGV.ShowEditingIcon = false;
            this.panel_Alrg_DGV.ShowRowErrors = false;
            this.panel_Alrg_DGV.Size = new System.Drawing.Size(602, 449);
            this.panel_Alrg_DGV.TabIndex = 8;
            this.panel_Alrg_DGV.DoubleClick += this.panel_Alrg_DGV_DoubleClick;
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn94.HeaderText = "№";
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.ReadOnly = true;
            this.dataGridViewTextBoxColumn94.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn95
            // 
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle65.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn95.DefaultCellStyle = dataGridViewCellStyle65;
            this.dataGridViewTextBoxColumn95.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn95.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.ReadOnly = true;
            this.dataGridViewTextBoxColumn95.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn96
            // 
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle66.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn96.DefaultCellStyle = dataGridViewCellStyle66;
            this.dataGridViewTextBoxColumn96.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn96.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            this.dataGridViewTextBoxColumn96.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn97.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.ReadOnly = true;
            this.dataGridViewTextBoxColumn97.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn98.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.ReadOnly = true;
            this.dataGridViewTextBoxColumn98.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_Alrg_lab_count
            // 
            this.panel_Alrg_lab_count.AutoSize = true;
            this.panel_Alrg_lab_count.BackColor = System.Drawing.Color.Transparent;
            this.panel_Alrg_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Alrg_lab_count.ForeColor = System.Drawing.Color.White;
            this.panel_Alrg_lab_count.Location = new System.Drawing.Point(10, 10);
            this.panel_Alrg_lab_count.Name = "panel_Alrg_lab_count";
            this.panel_Alrg_lab_count.Size = new System.Drawing.Size(171, 17);
            this.panel_Alrg_lab_count.TabIndex = 7;
            this.panel_Alrg_lab_count.Text = "Найдено препаратов:";
            // 
            // panel_Diag
            // 
            this.panel_Diag.Controls.Add(this.panel_Diag_SC1);
            // The outer panel starts hidden. Its 89x58 design size is what the split container
            // fills until something resizes it.
            this.panel_Diag.Location = new System.Drawing.Point(959, 285);
            this.panel_Diag.Name = "panel_Diag";
            this.panel_Diag.Size = new System.Drawing.Size(89, 58);
            this.panel_Diag.TabIndex = 47;
            this.panel_Diag.Visible = false;
            // 
            // panel_Diag_SC1
            // 
            this.panel_Diag_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_Diag_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Diag_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Diag_SC1.Name = "panel_Diag_SC1";
            // 
            // panel_Diag_SC1.Panel1
            // 
            this.panel_Diag_SC1.Panel1.Controls.Add(this.panel_Diag_tV);
            this.panel_Diag_SC1.Panel1.Controls.Add(this.panel9);
            // 
            // panel_Diag_SC1.Panel2
            // 
            this.panel_Diag_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_Diag_SC1.Panel2.Controls.Add(this.panel_Diag_DGV);
            this.panel_Diag_SC1.Panel2.Controls.Add(this.panel_Diag_lab_count);
            this.panel_Diag_SC1.Panel2.Resize += this.panel_Diag_SC1_Panel2_Resize;
            // With the default 4px splitter, Panel2 is 89 - 34 - 4 = 51px wide at this size.
            this.panel_Diag_SC1.Size = new System.Drawing.Size(89, 58);
            this.panel_Diag_SC1.SplitterDistance = 34;
            this.panel_Diag_SC1.TabIndex = 3;
            // 
            // panel_Diag_tV
            // 
            this.panel_Diag_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Diag_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Diag_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_Diag_tV.Name = "panel_Diag_tV";
            // The container is 58px tall and the header takes 55px, so the tree is left 58 - 55 =
            // 3px.
            this.panel_Diag_tV.Size = new System.Drawing.Size(34, 3);
            this.panel_Diag_tV.TabIndex = 1;
            this.panel_Diag_tV.AfterSelect += this.panel_Diag_tV_AfterSelect;
            this.panel_Diag_tV.DoubleClick += this.panel_Diag_tV_DoubleClick;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel9.Controls.Add(this.groupBox7);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(34, 55);
            this.panel9.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.panel_Diag_but);
            this.groupBox7.Controls.Add(this.panel_Diag_tB_name);
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point(5, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(324, 44);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Поиск по названию лекарственного средства";
            // 
            // panel_Diag_but
            // 
            this.panel_Diag_but.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel_Diag_but.BackgroundImage");
            this.panel_Diag_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Diag_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Diag_but.Location = new System.Drawing.Point(173, 16);
            this.panel_Diag_but.Name = "panel_Diag_but";
            this.panel_Diag_but.Size = new System.Drawing.Size(24, 23);
            this.panel_Diag_but.TabIndex = 3;
            this.panel_Diag_but.UseVisualStyleBackColor = true;
            this.panel_Diag_but.Click += this.panel_Diag_but_Click;
            // 
            // panel_Diag_tB_name
            // 
            this.panel_Diag_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_Diag_tB_name.Name = "panel_Diag_tB_name";
            this.panel_Diag_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_Diag_tB_name.TabIndex = 2;
            this.panel_Diag_tB_name.TextChanged += this.panel_Diag_tB_name_TextChanged;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            // The same hidden 5px bottom strip: y 50 to 55, below the group box that ends at y 49.
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 50);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(34, 5);
            this.panel10.TabIndex = 3;
            this.panel10.Visible = false;
            // 
            // panel_Diag_DGV
            // 
            this.panel_Diag_DGV.AllowUserToAddRows = false;
            this.panel_Diag_DGV.AllowUserToDeleteRows = false;
            this.panel_Diag_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_Diag_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_Diag_DGV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Diag_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle67;
            this.panel_Diag_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The column indexes here run 0 "№" to 4 certificate holder, in the same order as the
            // Subs grid.
            this.panel_Diag_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn99, this.dataGridViewTextBoxColumn100, this.dataGridViewTextBoxColumn101, this.dataGridViewTextBoxColumn102, this.dataGridViewTextBoxColumn103 });
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle68.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle68.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle68.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_Diag_DGV.DefaultCellStyle = dataGridViewCellStyle68;
            this.panel_Diag_DGV.EnableHeadersVisualStyles = false;
            this.panel_Diag_DGV.Location = new System.Drawing.Point(3, 35);
            this.panel_Diag_DGV.MultiSelect = false;
            this.panel_Diag_DGV.Name = "panel_Diag_DGV";
            this.panel_Diag_DGV.ReadOnly = true;
            this.panel_Diag_DGV.RowHeadersVisible = false;
            dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // This style outranks DefaultCellStyle, so every data cell wraps despite the False set
            // there.
            this.panel_Diag_DGV.RowsDefaultCellStyle = dataGridViewCellStyle69;
            this.panel_Diag_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Diag_DGV.RowTemplate.ReadOnly = true;
            this.panel_Diag_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.panel_Diag_DGV.ShowCellErrors = false;
            this.panel_Diag_DGV.ShowCellToolTips = false;
            this.panel_Diag_DGV.ShowEditingIcon = false;
            this.panel_Diag_DGV.ShowRowErrors = false;
            this.panel_Diag_DGV.Size = new System.Drawing.Size(602, 449);
            this.panel_Diag_DGV.TabIndex = 8;
            this.panel_Diag_DGV.DoubleClick += this.panel_Diag_DGV_DoubleClick;
            // 
            // dataGridViewTextBoxColumn99
            // 
            this.dataGridViewTextBoxColumn99.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn99.HeaderText = "№";
            this.dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            this.dataGridViewTextBoxColumn99.ReadOnly = true;
            this.dataGridViewTextBoxColumn99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn100
            // 
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle70.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle70.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn100.DefaultCellStyle = dataGridViewCellStyle70;
            this.dataGridViewTextBoxColumn100.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn100.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            this.dataGridViewTextBoxColumn100.ReadOnly = true;
            this.dataGridViewTextBoxColumn100.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn101
            // 
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle71.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn101.DefaultCellStyle = dataGridViewCellStyle71;
            this.dataGridViewTextBoxColumn101.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn101.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            this.dataGridViewTextBoxColumn101.ReadOnly = true;
            this.dataGridViewTextBoxColumn101.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn102
            // 
            this.dataGridViewTextBoxColumn102.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn102.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            this.dataGridViewTextBoxColumn102.ReadOnly = true;
            this.dataGridViewTextBoxColumn102.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn103
            // 
            this.dataGridViewTextBoxColumn103.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn103.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn103.Name = "dataGridViewTextBoxColumn103";
            this.dataGridViewTextBoxColumn103.ReadOnly = true;
            this.dataGridViewTextBoxColumn103.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_Diag_lab_count
            // 
            this.panel_Diag_lab_count.AutoSize = true;
            this.panel_Diag_lab_count.BackColor = System.Drawing.Color.Transparent;
            this.panel_Diag_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Diag_lab_count.ForeColor = System.Drawing.Color.White;
            this.panel_Diag_lab_count.Location = new System.Drawing.Point(10, 10);
            this.panel_Diag_lab_count.Name = "panel_Diag_lab_count";
            this.panel_Diag_lab_count.Size = new System.Drawing.Size(171, 17);
            this.panel_Diag_lab_count.TabIndex = 7;
            this.panel_Diag_lab_count.Text = "Найдено препаратов:";
            // 
            // panel_Sred
            // 
            this.panel_Sred.Controls.Add(this.panel_Sred_SC1);
            // The outer panel starts hidden. Its 96x68 design size is what the split container
            // fills until something resizes it.
            this.panel_Sred.Location = new System.Drawing.Point(962, 500);
            this.panel_Sred.Name = "panel_Sred";
            this.panel_Sred.Size = new System.Drawing.Size(96, 68);
            this.panel_Sred.TabIndex = 48;
            this.panel_Sred.Visible = false;
            // 
            // panel_Sred_SC1
            // 
            this.panel_Sred_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_Sred_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Sred_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Sred_SC1.Name = "panel_Sred_SC1";
            // 
            // panel_Sred_SC1.Panel1
            // 
            this.panel_Sred_SC1.Panel1.Controls.Add(this.panel_Sred_tV);
            this.panel_Sred_SC1.Panel1.Controls.Add(this.panel11);
            // 
            // panel_Sred_SC1.Panel2
            // 
            this.panel_Sred_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_Sred_SC1.Panel2.Controls.Add(this.panel_Sred_DGV);
            this.panel_Sred_SC1.Panel2.Controls.Add(this.panel_Sred_lab_count);
            this.panel_Sred_SC1.Panel2.Resize += this.panel_Sred_SC1_Panel2_Resize;
            // With the default 4px splitter, Panel2 is 96 - 36 - 4 = 56px wide at this size.
            this.panel_Sred_SC1.Size = new System.Drawing.Size(96, 68);
            this.panel_Sred_SC1.SplitterDistance = 36;
            this.panel_Sred_SC1.TabIndex = 4;
            // 
            // panel_Sred_tV
            // 
            this.panel_Sred_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Sred_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Sred_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_Sred_tV.Name = "panel_Sred_tV";
            // The container is 68px tall and the header takes 55px, so the tree is left 68 - 55 =
            // 13px.
            this.panel_Sred_tV.Size = new System.Drawing.Size(36, 13);
            this.panel_Sred_tV.TabIndex = 1;
            this.panel_Sred_tV.AfterSelect += this.panel_Sred_tV_AfterSelect;
            this.panel_Sred_tV.DoubleClick += this.panel_Sred_tV_DoubleClick;
            // 
            // panel11
            // 
            this.panel11.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel11.Controls.Add(this.groupBox9);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(36, 55);
            this.panel11.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.panel_Sred_but);
            this.groupBox9.Controls.Add(this.panel_Sred_tB_name);
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Location = new System.Drawing.Point(5, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(324, 44);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Поиск по названию лекарственного средства";
            // 
            // panel_Sred_but
            // 
            this.panel_Sred_but.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel_Sred_but.BackgroundImage");
            this.panel_Sred_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Sred_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Sred_but.Location = new System.Drawing.Point(173, 16);
            this.panel_Sred_but.Name = "panel_Sred_but";
            this.panel_Sred_but.Size = new System.Drawing.Size(24, 23);
            this.panel_Sred_but.TabIndex = 3;
            this.panel_Sred_but.UseVisualStyleBackColor = true;
            this.panel_Sred_but.Click += this.panel_Sred_but_Click;
            // 
            // panel_Sred_tB_name
            // 
            this.panel_Sred_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_Sred_tB_name.Name = "panel_Sred_tB_name";
            this.panel_Sred_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_Sred_tB_name.TabIndex = 2;
            // The handler name here is panel_Sred_tB_TextChanged, without "_name", unlike the
            // other panels. Search for this exact name when looking for it.
            this.panel_Sred_tB_name.TextChanged += this.panel_Sred_tB_TextChanged;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            // The same hidden 5px bottom strip: y 50 to 55, below the group box that ends at y 49.
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 50);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(36, 5);
            this.panel12.TabIndex = 3;
            this.panel12.Visible = false;
            // 
            // panel_Sred_DGV
            // 
            this.panel_Sred_DGV.AllowUserToAddRows = false;
            this.panel_Sred_DGV.AllowUserToDeleteRows = false;
            this.panel_Sred_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_Sred_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_Sred_DGV.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle72.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle72.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Sred_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle72;
            this.panel_Sred_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The column indexes here run 0 "№" to 4 certificate holder, in the same order as the
            // Subs grid.
            this.panel_Sred_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn104, this.dataGridViewTextBoxColumn105, this.dataGridViewTextBoxColumn106, this.dataGridViewTextBoxColumn107, this.dataGridViewTextBoxColumn108 });
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.panel_Sred_DGV.DefaultCellStyle = dataGridViewCellStyle73;
            this.panel_Sred_DGV.EnableHeadersVisualStyles = false;
            this.panel_Sred_DGV.Location = new System.Drawing.Point(3, 35);
            this.panel_Sred_DGV.MultiSelect = false;
            this.panel_Sred_DGV.Name = "panel_Sred_DGV";
            this.panel_Sred_DGV.ReadOnly = true;
            this.panel_Sred_DGV.RowHeadersVisible = false;
            dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // This style outranks DefaultCellStyle, so every data cell wraps despite the False set
            // there.
            this.panel_Sred_DGV.RowsDefaultCellStyle = dataGridViewCellStyle74;
            this.panel_Sred_DGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.panel_Sred_DGV.RowTemplate.ReadOnly = true;
            this.panel_Sred_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.panel_Sred_DGV.ShowCellErrors = false;
            this.panel_Sred_DGV.ShowCellToolTips = false;
            this.panel_Sred_DGV.ShowEditingIcon = false;
            this.panel_Sred_DGV.ShowRowErrors = false;
            this.panel_Sred_DGV.Size = new System.Drawing.Size(602, 449);
            this.panel_Sred_DGV.TabIndex = 8;
            this.panel_Sred_DGV.DoubleClick += this.panel_Sred_DGV_DoubleClick;
            // 
            // dataGridViewTextBoxColumn104
            // 
            this.dataGridViewTextBoxColumn104.FillWeight = 18.62239F;
            this.dataGridViewTextBoxColumn104.HeaderText = "№";
            this.dataGridViewTextBoxColumn104.Name = "dataGridViewTextBoxColumn104";
            this.dataGridViewTextBoxColumn104.ReadOnly = true;
            this.dataGridViewTextBoxColumn104.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn105
            // 
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle75.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn105.DefaultCellStyle = dataGridViewCellStyle75;
            this.dataGridViewTextBoxColumn105.FillWeight = 61.65711F;
            this.dataGridViewTextBoxColumn105.HeaderText = "Название препарата";
            this.dataGridViewTextBoxColumn105.Name = "dataGridViewTextBoxColumn105";
            this.dataGridViewTextBoxColumn105.ReadOnly = true;
            this.dataGridViewTextBoxColumn105.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn106
            // 
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle76.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn106.DefaultCellStyle = dataGridViewCellStyle76;
            this.dataGridViewTextBoxColumn106.FillWeight = 212.8664F;
            this.dataGridViewTextBoxColumn106.HeaderText = "Форма выпуска";
            this.dataGridViewTextBoxColumn106.Name = "dataGridViewTextBoxColumn106";
            this.dataGridViewTextBoxColumn106.ReadOnly = true;
            this.dataGridViewTextBoxColumn106.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn107
            // 
            this.dataGridViewTextBoxColumn107.FillWeight = 63.45178F;
            this.dataGridViewTextBoxColumn107.HeaderText = "Номер и дата регистрации";
            this.dataGridViewTextBoxColumn107.Name = "dataGridViewTextBoxColumn107";
            this.dataGridViewTextBoxColumn107.ReadOnly = true;
            this.dataGridViewTextBoxColumn107.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn108
            // 
            this.dataGridViewTextBoxColumn108.FillWeight = 143.4023F;
            this.dataGridViewTextBoxColumn108.HeaderText = "Владелец рег. удостоверения";
            this.dataGridViewTextBoxColumn108.Name = "dataGridViewTextBoxColumn108";
            this.dataGridViewTextBoxColumn108.ReadOnly = true;
            this.dataGridViewTextBoxColumn108.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_Sred_lab_count
            // 
            this.panel_Sred_lab_count.AutoSize = true;
            this.panel_Sred_lab_count.BackColor = System.Drawing.Color.Transparent;
            this.panel_Sred_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Sred_lab_count.ForeColor = System.Drawing.Color.White;
            this.panel_Sred_lab_count.Location = new System.Drawing.Point(10, 10);
            this.panel_Sred_lab_count.Name = "panel_Sred_lab_count";
            this.panel_Sred_lab_count.Size = new System.Drawing.Size(171, 17);
            this.panel_Sred_lab_count.TabIndex = 7;
            this.panel_Sred_lab_count.Text = "Найдено препаратов:";
            // 
            // panel_Bad
            // 
            this.panel_Bad.Controls.Add(this.panel_Bad_SC1);
            // The outer panel starts hidden. Its 83x52 design size is what the split container
            // fills until something resizes it.
            this.panel_Bad.Location = new System.Drawing.Point(829, 52);
            this.panel_Bad.Name = "panel_Bad";
            this.panel_Bad.Size = new System.Drawing.Size(83, 52);
            this.panel_Bad.TabIndex = 49;
            this.panel_Bad.Visible = false;
            // 
            // panel_Bad_SC1
            // 
            this.panel_Bad_SC1.BackColor = System.Drawing.Color.Red;
            this.panel_Bad_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bad_SC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Bad_SC1.Name = "panel_Bad_SC1";
            // 
            // panel_Bad_SC1.Panel1
            // 
            this.panel_Bad_SC1.Panel1.Controls.Add(this.panel_Bad_tV);
            this.panel_Bad_SC1.Panel1.Controls.Add(this.panel13);
            // 
            // panel_Bad_SC1.Panel2
            // 
            this.panel_Bad_SC1.Panel2.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel_Bad_SC1.Panel2.Controls.Add(this.panel_Bad_DGV);
            this.panel_Bad_SC1.Panel2.Controls.Add(this.panel_Bad_lab_count);
            this.panel_Bad_SC1.Panel2.Resize += this.panel_Bad_SC1_Panel2_Resize;
            // With the default 4px splitter, Panel2 is 83 - 31 - 4 = 48px wide at this size.
            this.panel_Bad_SC1.Size = new System.Drawing.Size(83, 52);
            this.panel_Bad_SC1.SplitterDistance = 31;
            this.panel_Bad_SC1.TabIndex = 5;
            // 
            // panel_Bad_tV
            // 
            this.panel_Bad_tV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bad_tV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel_Bad_tV.Location = new System.Drawing.Point(0, 55);
            this.panel_Bad_tV.Name = "panel_Bad_tV";
            // The container is only 52px tall, less than the 55px header docked above it. The
            // filled tree gets 52 - 55, clamped to 0, and has no visible height at this size.
            this.panel_Bad_tV.Size = new System.Drawing.Size(31, 0);
            this.panel_Bad_tV.TabIndex = 1;
            this.panel_Bad_tV.AfterSelect += this.panel_Bad_tV_AfterSelect;
            this.panel_Bad_tV.DoubleClick += this.panel_Bad_tV_DoubleClick;
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.panel13.Controls.Add(this.groupBox11);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(31, 55);
            this.panel13.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.panel_Bad_but);
            this.groupBox11.Controls.Add(this.panel_Bad_tB_name);
            this.groupBox11.ForeColor = System.Drawing.Color.White;
            this.groupBox11.Location = new System.Drawing.Point(5, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(324, 44);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            // The caption differs from the other search panels; the code shown does not change the
            // rest of the layout.
            this.groupBox11.Text = "Поиск по названию БАД";
            // 
            // panel_Bad_but
            // 
            this.panel_Bad_but.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel_Bad_but.BackgroundImage");
            this.panel_Bad_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Bad_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Bad_but.Location = new System.Drawing.Point(173, 16);
            this.panel_Bad_but.Name = "panel_Bad_but";
            this.panel_Bad_but.Size = new System.Drawing.Size(24, 23);
            this.panel_Bad_but.TabIndex = 3;
            this.panel_Bad_but.UseVisualStyleBackColor = true;
            this.panel_Bad_but.Click += this.panel_Bad_but_Click;
            // 
            // panel_Bad_tB_name
            // 
            this.panel_Bad_tB_name.Location = new System.Drawing.Point(6, 18);
            this.panel_Bad_tB_name.Name = "panel_Bad_tB_name";
            this.panel_Bad_tB_name.Size = new System.Drawing.Size(161, 20);
            this.panel_Bad_tB_name.TabIndex = 2;
            this.panel_Bad_tB_name.TextChanged += this.panel_Bad_tB_name_TextChanged;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            // The same hidden 5px bottom strip: y 50 to 55, below the group box that ends at y 49.
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 50);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(31, 5);
            this.panel14.TabIndex = 3;
            this.panel14.Visible = false;
            // 
            // panel_Bad_DGV
            // 
            this.panel_Bad_DGV.AllowUserToAddRows = false;
            this.panel_Bad_DGV.AllowUserToDeleteRows = false;
            this.panel_Bad_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.panel_Bad_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.panel_Bad_DGV.BackgroundColor = System.Drawing.Color.White;
        }
    }
}
