/*
 * Lays out the allergy-history controls and four hidden panels of the main form. The
 * allergy-history controls offer two ways to pick entries, a search-result grid and the resulting
 * allergy list. panel17 holds a drug tree with a name search, a result grid and a prescription
 * list. panel18 shows drug-interaction results, panel19 shows duplicate-therapy results split by
 * active substance and by ATC code, and panel20 sets an allergy list beside a drug list. The
 * method loads no data: it sets properties, nests controls through Controls.Add, and subscribes
 * this form's handlers to click, selection, text-change and resize events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ZalviVel
{
  public partial class Form_main : Form
  {
  /// <summary>
  /// Configures controls that must already exist: every field used below has to hold an instance
  /// before this runs, or the first property access throws NullReferenceException. Nesting is set
  /// up by adding children to their containers. Adding order matters wherever siblings dock,
  /// because WinForms docks the last-added control first. Most containers hold their children
  /// before their own size and splitter distance are set. Sizes given here are the design-time
  /// layout. Docked controls take their real size from their parents at layout time.
  /// </summary>
  private void InitializeAnamnesisPrescriptionAndCheckPanels()
  {
    // Reads images stored with the Form_main resources. Below it is used only for the search
    // button's picture, looked up by the key "p17_but.BackgroundImage", so renaming that button
    // without renaming the resource entry breaks the lookup.
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
    // Each style object below is assigned to exactly one grid, header or column. Sharing one
    // instance between two targets would make a later change to it show up in both places.
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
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
    // 
    // p16_gB_typ_sel
    // 
    this.p16_gB_typ_sel.Controls.Add(this.radioButton2);
    // radioButton2 is added before radioButton1, which affects only their order in the Controls
    // collection. Both sit in the same container, so checking one unchecks the other
    // automatically.
    this.p16_gB_typ_sel.Controls.Add(this.radioButton1);
    // Docked to the top of its parent, this group box keeps its 75-pixel height and stretches to
    // the parent's width, so the 44 in its Size is replaced at layout time.
    this.p16_gB_typ_sel.Dock = System.Windows.Forms.DockStyle.Top;
    // The last argument is the GDI character set, 204, which is the Cyrillic set matching the
    // Russian captions. Every font created in this method passes the same value.
    this.p16_gB_typ_sel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p16_gB_typ_sel.ForeColor = System.Drawing.Color.White;
    this.p16_gB_typ_sel.Location = new System.Drawing.Point(0, 0);
    this.p16_gB_typ_sel.Name = "p16_gB_typ_sel";
    this.p16_gB_typ_sel.Size = new System.Drawing.Size(44, 75);
    this.p16_gB_typ_sel.TabIndex = 5;
    this.p16_gB_typ_sel.TabStop = false;
    // Caption reads "Method of building the patient's allergy history", and the two radio buttons
    // inside it choose between the drug list and the active-substance list.
    this.p16_gB_typ_sel.Text = "Способ формирования аллергологического анамнеза пациента";
    // 
    // radioButton2
    // 
    this.radioButton2.AutoSize = true;
    this.radioButton2.Location = new System.Drawing.Point(20, 42);
    this.radioButton2.Name = "radioButton2";
    this.radioButton2.Size = new System.Drawing.Size(199, 17);
    this.radioButton2.TabIndex = 1;
    // Caption means "by active substance list".
    this.radioButton2.Text = "по списку активных веществ";
    this.radioButton2.UseVisualStyleBackColor = true;
    // CheckedChanged fires both when a button becomes checked and when it loses its check.
    // Switching between the two options therefore raises both radio handlers, and each must read
    // Checked to tell which case it is in.
    this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
    // 
    // radioButton1
    // 
    this.radioButton1.AutoSize = true;
    // The drug-list option starts checked. Checked is set here, before radioButton1_CheckedChanged
    // is subscribed further down, so this initial value does not run that handler. Moving the
    // subscription above this line would make the handler run during construction.
    this.radioButton1.Checked = true;
    this.radioButton1.Location = new System.Drawing.Point(20, 19);
    this.radioButton1.Name = "radioButton1";
    this.radioButton1.Size = new System.Drawing.Size(157, 17);
    this.radioButton1.TabIndex = 0;
    // TabStop is true only on the checked button, so keyboard focus enters the group on the
    // selected option and the arrow keys move between options.
    this.radioButton1.TabStop = true;
    this.radioButton1.Text = "по списку препаратов";
    this.radioButton1.UseVisualStyleBackColor = true;
    this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
    // 
    // p16_SC2
    // 
    this.p16_SC2.BackColor = System.Drawing.Color.Red;
    // The container's red shows only in the splitter strip, because both panels paint over it in
    // navy. That makes the divider stand out as a red bar.
    this.p16_SC2.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p16_SC2.Location = new System.Drawing.Point(0, 0);
    this.p16_SC2.Name = "p16_SC2";
    // Horizontal orientation stacks the panels: Panel1 is on top and Panel2 below.
    // SplitterDistance is therefore a height measured from the top.
    this.p16_SC2.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // p16_SC2.Panel1
    // 
    this.p16_SC2.Panel1.BackColor = System.Drawing.Color.Navy;
    // Top half: the search-result panel, which starts hidden.
    this.p16_SC2.Panel1.Controls.Add(this.p16_SC_panel);
    // 
    // p16_SC2.Panel2
    // 
    this.p16_SC2.Panel2.BackColor = System.Drawing.Color.Navy;
    // Bottom half: the group box holding the allergy list built from the search results.
    this.p16_SC2.Panel2.Controls.Add(this.groupBox10);
    this.p16_SC2.Size = new System.Drawing.Size(51, 49);
    // Gives Panel1 25 pixels of height in the design-time 49-pixel container. Users can move the
    // splitter at run time.
    this.p16_SC2.SplitterDistance = 25;
    this.p16_SC2.TabIndex = 3;
    // 
    // p16_SC_panel
    // 
    this.p16_SC_panel.BackColor = System.Drawing.Color.Transparent;
    // The shared background image from the project resources. The panel's Transparent back color
    // lets the navy of the split panel show wherever the image does not cover.
    this.p16_SC_panel.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
    // Neither child is docked: the grid sits at (5, 32) below the count label at (18, 5). Resizing
    // the panel leaves the grid at its 524×187 design size unless something resizes it.
    this.p16_SC_panel.Controls.Add(this.p16_SC_dGV);
    this.p16_SC_panel.Controls.Add(this.p16_SC_lab_count);
    this.p16_SC_panel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p16_SC_panel.Location = new System.Drawing.Point(0, 0);
    this.p16_SC_panel.Name = "p16_SC_panel";
    this.p16_SC_panel.Size = new System.Drawing.Size(51, 25);
    this.p16_SC_panel.TabIndex = 6;
    // Hidden at start, so the top half shows only the navy split panel until the panel is made
    // visible.
    this.p16_SC_panel.Visible = false;
    // Because the grid inside is not docked, the panel's Resize event is the only hook here
    // through which the grid can follow the panel's size.
    this.p16_SC_panel.Resize += new System.EventHandler(this.p16_SC_panel_Resize);
    // 
    // p16_SC_dGV
    // 
    this.p16_SC_dGV.AllowUserToAddRows = false;
    // With adding disabled the grid shows no empty placeholder row, so Rows.Count equals the
    // number of rows put in by code.
    this.p16_SC_dGV.AllowUserToDeleteRows = false;
    // Fill mode spreads the grid's width among columns that do not override AutoSizeMode, in
    // proportion to their FillWeight.
    this.p16_SC_dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    // Row heights grow to fit the tallest cell. Together with the wrapping set below, long names
    // take several lines instead of being cut off.
    this.p16_SC_dGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p16_SC_dGV.BackgroundColor = System.Drawing.Color.White;
    // Header style: centered, bold 10-point text that wraps, so long headers grow the header row
    // under the AutoSize header height mode.
    dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p16_SC_dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
    this.p16_SC_dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // Two columns: a fixed 50-pixel number column and a name column that takes the rest of the
    // width.
    this.p16_SC_dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
    // WrapMode False here is the lowest-priority default. RowsDefaultCellStyle and the name
    // column's own style both set wrapping back on, and those take precedence over
    // DefaultCellStyle.
    dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Blue;
    // Selected rows get a light lavender background (192, 192, 255) with black text, so the chosen
    // row stands out from the blue text of the other rows.
    dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
    dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
    dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p16_SC_dGV.DefaultCellStyle = dataGridViewCellStyle9;
    // With header visual styles enabled, the system theme would ignore the header back color and
    // font set above; turning them off makes the header style take effect.
    this.p16_SC_dGV.EnableHeadersVisualStyles = false;
    this.p16_SC_dGV.Location = new System.Drawing.Point(5, 32);
    // MultiSelect off with FullRowSelect allows at most one selected row, so SelectedRows holds
    // zero or one entry.
    this.p16_SC_dGV.MultiSelect = false;
    this.p16_SC_dGV.Name = "p16_SC_dGV";
    // The grid is display-only: users cannot edit cells, and rows are only filled by code.
    this.p16_SC_dGV.ReadOnly = true;
    this.p16_SC_dGV.RowHeadersVisible = false;
    // RowsDefaultCellStyle overrides the grid's DefaultCellStyle, so every cell in this grid
    // wraps.
    dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p16_SC_dGV.RowsDefaultCellStyle = dataGridViewCellStyle10;
    this.p16_SC_dGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p16_SC_dGV.RowTemplate.ReadOnly = true;
    this.p16_SC_dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    // Error glyphs, tooltips and the editing pencil are all suppressed. Nothing appears in the
    // cells except their text.
    this.p16_SC_dGV.ShowCellErrors = false;
    this.p16_SC_dGV.ShowCellToolTips = false;
    this.p16_SC_dGV.ShowEditingIcon = false;
    this.p16_SC_dGV.ShowRowErrors = false;
    this.p16_SC_dGV.Size = new System.Drawing.Size(524, 187);
    this.p16_SC_dGV.TabIndex = 6;
    // Control.DoubleClick fires for a double-click anywhere in the grid, including headers and the
    // empty area below the last row. The current row at that moment is whatever was selected
    // before.
    this.p16_SC_dGV.DoubleClick += new System.EventHandler(this.p16_SC_dGV_DoubleClick);
    // 
    // dataGridViewTextBoxColumn6
    // 
    this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    // AutoSizeMode None takes this column out of fill sizing, so its FillWeight has no effect. It
    // stays 50 pixels wide. The name column's fill then covers about 474 of the 524 pixels, less
    // the borders and any scrollbar.
    this.dataGridViewTextBoxColumn6.FillWeight = 40.75101F;
    // Header "№" marks the row-number column.
    this.dataGridViewTextBoxColumn6.HeaderText = "№";
    this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
    this.dataGridViewTextBoxColumn6.ReadOnly = true;
    // NotSortable disables header-click sorting, so rows stay in the order they were added.
    this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn6.Width = 50;
    // 
    // dataGridViewTextBoxColumn7
    // 
    this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    // Column-level style: top-left aligned blue text that wraps. It sits between the rows' style
    // and the grid's default in precedence.
    dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle11;
    // This is the only fill column in this grid, so its weight has nothing to be shared against,
    // and it takes all the width left after the fixed column.
    this.dataGridViewTextBoxColumn7.FillWeight = 39.52848F;
    // Header means "Name".
    this.dataGridViewTextBoxColumn7.HeaderText = "Название";
    this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
    this.dataGridViewTextBoxColumn7.ReadOnly = true;
    this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p16_SC_lab_count
    // 
    this.p16_SC_lab_count.AutoSize = true;
    // The label is AutoSize, so its width follows its text. Longer text written into it at run
    // time extends it to the right from x = 18.
    this.p16_SC_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p16_SC_lab_count.ForeColor = System.Drawing.Color.White;
    this.p16_SC_lab_count.Location = new System.Drawing.Point(18, 5);
    this.p16_SC_lab_count.Name = "p16_SC_lab_count";
    this.p16_SC_lab_count.Size = new System.Drawing.Size(78, 17);
    this.p16_SC_lab_count.TabIndex = 1;
    // Caption "Found:" sits above the grid at (18, 5).
    this.p16_SC_lab_count.Text = "Найдено:";
    // 
    // groupBox10
    // 
    this.groupBox10.Controls.Add(this.p16_lB);
    // Fill docking makes the group box cover the whole bottom split panel.
    this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
    this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.groupBox10.ForeColor = System.Drawing.Color.White;
    this.groupBox10.Location = new System.Drawing.Point(0, 0);
    this.groupBox10.Name = "groupBox10";
    this.groupBox10.Size = new System.Drawing.Size(51, 25);
    this.groupBox10.TabIndex = 6;
    this.groupBox10.TabStop = false;
    // Caption "Patient allergy history sheet".
    this.groupBox10.Text = "Лист аллергологического анамнеза пациента";
    // 
    // p16_lB
    // 
    this.p16_lB.Dock = System.Windows.Forms.DockStyle.Fill;
    // The list box fills the group box inside its border and caption area. It inherits the group
    // box's bold font because it sets none of its own.
    this.p16_lB.FormattingEnabled = true;
    this.p16_lB.Location = new System.Drawing.Point(3, 16);
    this.p16_lB.Name = "p16_lB";
    this.p16_lB.Size = new System.Drawing.Size(45, 6);
    this.p16_lB.TabIndex = 5;
    // Like the grid, a list box raises DoubleClick even when the click lands below the last item.
    // With an empty list there is no selected item (SelectedIndex is -1).
    this.p16_lB.DoubleClick += new System.EventHandler(this.p16_lB_DoubleClick);
    // 
    // panel17
    // 
    this.panel17.Controls.Add(this.p17_SC1);
    // panel17 is not docked: it sits at a fixed position with a small design size, and starts
    // hidden.
    this.panel17.Location = new System.Drawing.Point(351, 391);
    this.panel17.Name = "panel17";
    this.panel17.Size = new System.Drawing.Size(67, 55);
    this.panel17.TabIndex = 26;
    this.panel17.Visible = false;
    // 
    // p17_SC1
    // 
    this.p17_SC1.BackColor = System.Drawing.Color.Red;
    // No Orientation is set, so this container keeps the default vertical split: Panel1 on the
    // left and Panel2 on the right, with SplitterDistance as a width.
    this.p17_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_SC1.Location = new System.Drawing.Point(0, 0);
    this.p17_SC1.Name = "p17_SC1";
    // 
    // p17_SC1.Panel1
    // 
    this.p17_SC1.Panel1.BackColor = System.Drawing.Color.Transparent;
    this.p17_SC1.Panel1.Controls.Add(this.p17_gB_Drug);
    // The search panel (Dock Top) is added after the drug group box (Dock Fill). Docking processes
    // the last-added control first, so the search panel takes the top 55 pixels and the group box
    // fills what remains. Reversing the two Add calls would let the Fill control claim the whole
    // area first.
    this.p17_SC1.Panel1.Controls.Add(this.p17_panel_find);
    // 
    // p17_SC1.Panel2
    // 
    this.p17_SC1.Panel2.BackColor = System.Drawing.Color.Navy;
    this.p17_SC1.Panel2.Controls.Add(this.p17_SC2);
    this.p17_SC1.Size = new System.Drawing.Size(67, 55);
    // The left panel is 31 pixels wide at design time. Most of the width goes to the right side
    // with the results and the prescription list.
    this.p17_SC1.SplitterDistance = 31;
    this.p17_SC1.TabIndex = 0;
    // 
    // p17_gB_Drug
    // 
    this.p17_gB_Drug.BackColor = System.Drawing.Color.Blue;
    // The drug tree fills the group box.
    this.p17_gB_Drug.Controls.Add(this.p17_tV_Drug);
    this.p17_gB_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_gB_Drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p17_gB_Drug.ForeColor = System.Drawing.Color.White;
    // The Y of 55 is the height of the Top-docked search panel above it. The height of 0 comes
    // from the 55-pixel design container already being used up by that panel.
    this.p17_gB_Drug.Location = new System.Drawing.Point(0, 55);
    this.p17_gB_Drug.Name = "p17_gB_Drug";
    this.p17_gB_Drug.Size = new System.Drawing.Size(31, 0);
    this.p17_gB_Drug.TabIndex = 8;
    this.p17_gB_Drug.TabStop = false;
    // Caption "Drug list".
    this.p17_gB_Drug.Text = "Список препаратов";
    // 
    // p17_tV_Drug
    // 
    this.p17_tV_Drug.BackColor = System.Drawing.Color.White;
    this.p17_tV_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
    // Like every other font in this method, the tree's font is set explicitly, in bold 8.25 point,
    // rather than left to inherit from the blue group box.
    this.p17_tV_Drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p17_tV_Drug.ForeColor = System.Drawing.Color.Black;
    // Red is used for the connecting lines between tree nodes.
    this.p17_tV_Drug.LineColor = System.Drawing.Color.Red;
    this.p17_tV_Drug.Location = new System.Drawing.Point(3, 16);
    this.p17_tV_Drug.Name = "p17_tV_Drug";
    this.p17_tV_Drug.Size = new System.Drawing.Size(25, 0);
    this.p17_tV_Drug.TabIndex = 5;
    // AfterSelect fires whenever the selected node changes, both by mouse and by keyboard.
    this.p17_tV_Drug.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.p17_tV_Drug_AfterSelect_1);
    // A double-click on a node that is not yet selected raises AfterSelect first and then
    // DoubleClick. By default it also expands or collapses a node that has children.
    this.p17_tV_Drug.DoubleClick += new System.EventHandler(this.p17_tV_Drug_DoubleClick);
    // 
    // p17_panel_find
    // 
    this.p17_panel_find.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
    this.p17_panel_find.Controls.Add(this.p17_gB);
    // Docked to the top with a fixed 55-pixel height. The search group box inside is not docked,
    // so it keeps its own 322×44 size.
    this.p17_panel_find.Dock = System.Windows.Forms.DockStyle.Top;
    this.p17_panel_find.Location = new System.Drawing.Point(0, 0);
    this.p17_panel_find.Name = "p17_panel_find";
    this.p17_panel_find.Size = new System.Drawing.Size(31, 55);
    this.p17_panel_find.TabIndex = 7;
    // This Resize hook is the place where the undocked search group box can follow the panel's
    // width.
    this.p17_panel_find.Resize += new System.EventHandler(this.p17_panel_find_Resize);
    // 
    // p17_gB
    // 
    this.p17_gB.BackColor = System.Drawing.Color.Transparent;
    // The button and the text box both sit inside the search group box, which is at (5, 5) and is
    // not docked.
    this.p17_gB.Controls.Add(this.p17_but);
    this.p17_gB.Controls.Add(this.p17_tB_name);
    this.p17_gB.ForeColor = System.Drawing.Color.White;
    this.p17_gB.Location = new System.Drawing.Point(5, 5);
    this.p17_gB.Name = "p17_gB";
    this.p17_gB.Size = new System.Drawing.Size(322, 44);
    this.p17_gB.TabIndex = 4;
    this.p17_gB.TabStop = false;
    // Caption "Search by drug name".
    this.p17_gB.Text = "Поиск по названию препарата";
    // 
    // p17_but
    // 
    this.p17_but.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p17_but.BackgroundImage")));
    // Zoom scales the image to fit the 24×23 button while keeping its aspect ratio.
    this.p17_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
    this.p17_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
    this.p17_but.Location = new System.Drawing.Point(173, 16);
    this.p17_but.Name = "p17_but";
    this.p17_but.Size = new System.Drawing.Size(24, 23);
    this.p17_but.TabIndex = 3;
    this.p17_but.UseVisualStyleBackColor = true;
    // Click gives an explicit way to start a search, alongside the text box's change event below.
    this.p17_but.Click += new System.EventHandler(this.p17_but_Click);
    // 
    // p17_tB_name
    // 
    this.p17_tB_name.Location = new System.Drawing.Point(6, 18);
    this.p17_tB_name.Name = "p17_tB_name";
    this.p17_tB_name.Size = new System.Drawing.Size(161, 20);
    this.p17_tB_name.TabIndex = 2;
    // TextChanged fires on every keystroke and also when code assigns Text. Any work in the
    // handler therefore runs once per character typed and on programmatic clears.
    this.p17_tB_name.TextChanged += new System.EventHandler(this.p17_tB_name_TextChanged);
    // 
    // p17_SC2
    // 
    this.p17_SC2.BackColor = System.Drawing.Color.Red;
    this.p17_SC2.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_SC2.Location = new System.Drawing.Point(0, 0);
    this.p17_SC2.Name = "p17_SC2";
    // This inner container stacks the result panel (top) over the prescription list (bottom) on
    // the right side of the outer split.
    this.p17_SC2.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // p17_SC2.Panel1
    // 
    this.p17_SC2.Panel1.BackColor = System.Drawing.Color.Navy;
    this.p17_SC2.Panel1.Controls.Add(this.p17_SC_panel_drug);
    // 
    // p17_SC2.Panel2
    // 
    this.p17_SC2.Panel2.BackColor = System.Drawing.Color.Navy;
    this.p17_SC2.Panel2.Controls.Add(this.p17_gB_List);
    this.p17_SC2.Size = new System.Drawing.Size(32, 55);
    // The top result area starts 25 pixels high at design time.
    this.p17_SC2.SplitterDistance = 25;
    this.p17_SC2.TabIndex = 3;
    // 
    // p17_SC_panel_drug
    // 
    this.p17_SC_panel_drug.BackColor = System.Drawing.Color.Transparent;
    // Same background-image-and-transparent-panel arrangement as the allergy search-result panel.
    this.p17_SC_panel_drug.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
    this.p17_SC_panel_drug.Controls.Add(this.p17_SC_dGV);
    this.p17_SC_panel_drug.Controls.Add(this.p17_SC_lab_count);
    this.p17_SC_panel_drug.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_SC_panel_drug.Location = new System.Drawing.Point(0, 0);
    this.p17_SC_panel_drug.Name = "p17_SC_panel_drug";
    this.p17_SC_panel_drug.Size = new System.Drawing.Size(32, 25);
    this.p17_SC_panel_drug.TabIndex = 5;
    // The drug result panel starts hidden, so the navy split panel shows until it is made visible.
    this.p17_SC_panel_drug.Visible = false;
    // The grid inside is placed at (5, 33) with a fixed 655×217 size and no docking. This Resize
    // event is where its size can follow the panel.
    this.p17_SC_panel_drug.Resize += new System.EventHandler(this.p17_SC_panel_drug_Resize);
    // 
    // p17_SC_dGV
    // 
    this.p17_SC_dGV.AllowUserToAddRows = false;
    // No user-added or user-deleted rows, so the row count always reflects the rows supplied by
    // code.
    this.p17_SC_dGV.AllowUserToDeleteRows = false;
    this.p17_SC_dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.p17_SC_dGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p17_SC_dGV.BackgroundColor = System.Drawing.Color.White;
    dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p17_SC_dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
    this.p17_SC_dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // All five columns inherit Fill, so they share the width by weight. The weights add up to
    // about 500. For example, the dosage-form column (212.87) gets about 42.6% of a 655-pixel
    // grid, roughly 279 pixels before borders. The number column (18.62) gets about 3.7%, roughly
    // 24 pixels.
    this.p17_SC_dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
    // Same cell setup as the allergy search grid: a non-wrapping default that is overridden below
    // by a wrapping RowsDefaultCellStyle.
    dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Blue;
    // The selected row shows the same lavender highlight as the allergy search grid.
    dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
    dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
    dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p17_SC_dGV.DefaultCellStyle = dataGridViewCellStyle13;
    this.p17_SC_dGV.EnableHeadersVisualStyles = false;
    this.p17_SC_dGV.Location = new System.Drawing.Point(5, 33);
    this.p17_SC_dGV.MultiSelect = false;
    this.p17_SC_dGV.Name = "p17_SC_dGV";
    this.p17_SC_dGV.ReadOnly = true;
    this.p17_SC_dGV.RowHeadersVisible = false;
    dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    // Every cell wraps, and with AllCells row sizing, long dosage-form or holder names make their
    // rows taller.
    this.p17_SC_dGV.RowsDefaultCellStyle = dataGridViewCellStyle14;
    this.p17_SC_dGV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p17_SC_dGV.RowTemplate.ReadOnly = true;
    this.p17_SC_dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.p17_SC_dGV.ShowCellErrors = false;
    this.p17_SC_dGV.ShowCellToolTips = false;
    this.p17_SC_dGV.ShowEditingIcon = false;
    this.p17_SC_dGV.ShowRowErrors = false;
    this.p17_SC_dGV.Size = new System.Drawing.Size(655, 217);
    this.p17_SC_dGV.TabIndex = 6;
    // DoubleClick also fires on headers and empty space, so the current row when it fires is
    // simply whatever is selected at the time.
    this.p17_SC_dGV.DoubleClick += new System.EventHandler(this.p17_SC_dGV_DoubleClick);
    // 
    // dataGridViewTextBoxColumn1
    // 
    this.dataGridViewTextBoxColumn1.FillWeight = 18.62239F;
    // Header "№" marks the row-number column, which gets the smallest share of the fill width.
    this.dataGridViewTextBoxColumn1.HeaderText = "№";
    this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
    this.dataGridViewTextBoxColumn1.ReadOnly = true;
    this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // dataGridViewTextBoxColumn2
    // 
    dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    // The drug-name column carries its own wrapping blue style. The others inherit the grid
    // defaults.
    dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle15;
    this.dataGridViewTextBoxColumn2.FillWeight = 61.65711F;
    // Header "Drug name".
    this.dataGridViewTextBoxColumn2.HeaderText = "Название препарата";
    this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
    this.dataGridViewTextBoxColumn2.ReadOnly = true;
    this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // dataGridViewTextBoxColumn3
    // 
    dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle16;
    this.dataGridViewTextBoxColumn3.FillWeight = 212.8664F;
    // Header "Dosage form". It has the largest weight, so it gets the widest share.
    this.dataGridViewTextBoxColumn3.HeaderText = "Форма выпуска";
    this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
    this.dataGridViewTextBoxColumn3.ReadOnly = true;
    this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // dataGridViewTextBoxColumn4
    // 
    this.dataGridViewTextBoxColumn4.FillWeight = 63.45178F;
    // Header "Registration number and date".
    this.dataGridViewTextBoxColumn4.HeaderText = "Номер и дата регистрации";
    this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
    this.dataGridViewTextBoxColumn4.ReadOnly = true;
    this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // dataGridViewTextBoxColumn5
    // 
    this.dataGridViewTextBoxColumn5.FillWeight = 143.4023F;
    // Header "Registration certificate holder". Its weight of 143.4 gives it the second-widest
    // share.
    this.dataGridViewTextBoxColumn5.HeaderText = "Владелец рег. удостоверения";
    this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
    this.dataGridViewTextBoxColumn5.ReadOnly = true;
    this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p17_SC_lab_count
    // 
    this.p17_SC_lab_count.AutoSize = true;
    this.p17_SC_lab_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p17_SC_lab_count.ForeColor = System.Drawing.Color.White;
    this.p17_SC_lab_count.Location = new System.Drawing.Point(18, 5);
    this.p17_SC_lab_count.Name = "p17_SC_lab_count";
    // The AutoSize label grows with its text, starting from x = 18.
    this.p17_SC_lab_count.Size = new System.Drawing.Size(171, 17);
    this.p17_SC_lab_count.TabIndex = 1;
    // Caption "Drugs found:".
    this.p17_SC_lab_count.Text = "Найдено препаратов:";
    // 
    // p17_gB_List
    // 
    this.p17_gB_List.Controls.Add(this.p17_lB_List);
    // The group box fills the bottom split panel under the search results.
    this.p17_gB_List.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_gB_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p17_gB_List.ForeColor = System.Drawing.Color.White;
    this.p17_gB_List.Location = new System.Drawing.Point(0, 0);
    this.p17_gB_List.Name = "p17_gB_List";
    this.p17_gB_List.Size = new System.Drawing.Size(32, 26);
    this.p17_gB_List.TabIndex = 6;
    this.p17_gB_List.TabStop = false;
    // Caption "Prescription list".
    this.p17_gB_List.Text = "Лист назначений";
    // 
    // p17_lB_List
    // 
    this.p17_lB_List.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p17_lB_List.FormattingEnabled = true;
    this.p17_lB_List.Location = new System.Drawing.Point(3, 16);
    this.p17_lB_List.Name = "p17_lB_List";
    this.p17_lB_List.Size = new System.Drawing.Size(26, 7);
    this.p17_lB_List.TabIndex = 5;
    // Double-clicking the prescription list runs p17_lB_List_DoubleClick. The same empty-area and
    // empty-list cases as the other list boxes apply.
    this.p17_lB_List.DoubleClick += new System.EventHandler(this.p17_lB_List_DoubleClick);
    // 
    // panel18
    // 
    this.panel18.Controls.Add(this.splitContainer17);
    // panel18 is placed at a fixed position and starts hidden. Its Resize handler is the only
    // event subscribed on its whole subtree.
    this.panel18.Location = new System.Drawing.Point(696, 385);
    this.panel18.Name = "panel18";
    this.panel18.Size = new System.Drawing.Size(57, 63);
    this.panel18.TabIndex = 27;
    this.panel18.Visible = false;
    this.panel18.Resize += new System.EventHandler(this.panel18_Resize);
    // 
    // splitContainer17
    // 
    this.splitContainer17.BackColor = System.Drawing.Color.Red;
    this.splitContainer17.Dock = System.Windows.Forms.DockStyle.Fill;
    this.splitContainer17.Location = new System.Drawing.Point(0, 0);
    this.splitContainer17.Name = "splitContainer17";
    // The prescription list goes on top and the result area below, in a horizontal split.
    this.splitContainer17.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // splitContainer17.Panel1
    // 
    this.splitContainer17.Panel1.BackColor = System.Drawing.Color.Transparent;
    // Top panel: a group box holding the read-only prescription list.
    this.splitContainer17.Panel1.Controls.Add(this.p18_gB_List);
    // 
    // splitContainer17.Panel2
    // 
    this.splitContainer17.Panel2.BackColor = System.Drawing.Color.Navy;
    this.splitContainer17.Panel2.Controls.Add(this.p18_panel_int);
    // The label is added after the panel, so it sits behind it in z-order. Both start hidden, and
    // the label at (20, 20) lies inside the area the docked panel fills, so if both were visible
    // the panel would cover the label.
    this.splitContainer17.Panel2.Controls.Add(this.p18_lab_No);
    this.splitContainer17.Size = new System.Drawing.Size(57, 63);
    // The top list area starts 29 pixels high in the 63-pixel design container.
    this.splitContainer17.SplitterDistance = 29;
    this.splitContainer17.TabIndex = 0;
    // 
    // p18_gB_List
    // 
    this.p18_gB_List.BackColor = System.Drawing.Color.Blue;
    this.p18_gB_List.Controls.Add(this.p18_lB_List);
    this.p18_gB_List.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p18_gB_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p18_gB_List.ForeColor = System.Drawing.Color.White;
    this.p18_gB_List.Location = new System.Drawing.Point(0, 0);
    this.p18_gB_List.Name = "p18_gB_List";
    this.p18_gB_List.Size = new System.Drawing.Size(57, 29);
    this.p18_gB_List.TabIndex = 6;
    this.p18_gB_List.TabStop = false;
    // Caption "Prescription list". The same caption appears on the lists in panel17 and panel19,
    // but each is a separate ListBox with its own items.
    this.p18_gB_List.Text = "Лист назначений";
    // 
    // p18_lB_List
    // 
    this.p18_lB_List.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p18_lB_List.FormattingEnabled = true;
    this.p18_lB_List.Location = new System.Drawing.Point(3, 16);
    this.p18_lB_List.Name = "p18_lB_List";
    this.p18_lB_List.Size = new System.Drawing.Size(51, 10);
    // No event handler is attached to this list box, so it only displays items.
    this.p18_lB_List.TabIndex = 5;
    // 
    // p18_panel_int
    // 
    this.p18_panel_int.Controls.Add(this.p18_dGV_pre);
    // The interaction grid (Dock Top) is added after the second grid (Dock Bottom). The
    // later-added grid docks first and takes the top 84 pixels, then the other is pinned to the
    // bottom.
    this.p18_panel_int.Controls.Add(this.p18_dGV_int);
    this.p18_panel_int.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p18_panel_int.Location = new System.Drawing.Point(0, 0);
    this.p18_panel_int.Name = "p18_panel_int";
    this.p18_panel_int.Size = new System.Drawing.Size(57, 30);
    this.p18_panel_int.TabIndex = 0;
    // The panel holding both grids starts hidden, as do both grids inside it.
    this.p18_panel_int.Visible = false;
    // 
    // p18_dGV_pre
    // 
    this.p18_dGV_pre.AllowUserToAddRows = false;
    this.p18_dGV_pre.AllowUserToDeleteRows = false;
    this.p18_dGV_pre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.p18_dGV_pre.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p18_dGV_pre.BackgroundColor = System.Drawing.Color.White;
    dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_pre.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
    this.p18_dGV_pre.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // Three columns: two fixed 150-pixel drug columns and a fill column for the source reference.
    this.p18_dGV_pre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
    dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
    // Cells in this grid use italic blue text, unlike the regular text in the search grids.
    dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Blue;
    // Selection colors equal the normal white background and blue text, so a selected row looks
    // exactly like the others.
    dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.White;
    dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p18_dGV_pre.DefaultCellStyle = dataGridViewCellStyle18;
    // Docked to the bottom with a fixed 101-pixel height. Its width follows the panel.
    this.p18_dGV_pre.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.p18_dGV_pre.EnableHeadersVisualStyles = false;
    // The Y of -71 follows from bottom docking: panel height 30 minus grid height 101 gives 30 -
    // 101 = -71, so at design size the grid extends above the panel's top edge.
    this.p18_dGV_pre.Location = new System.Drawing.Point(0, -71);
    this.p18_dGV_pre.MultiSelect = false;
    this.p18_dGV_pre.Name = "p18_dGV_pre";
    this.p18_dGV_pre.ReadOnly = true;
    this.p18_dGV_pre.RowHeadersVisible = false;
    dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_pre.RowsDefaultCellStyle = dataGridViewCellStyle19;
    this.p18_dGV_pre.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_pre.RowTemplate.ReadOnly = true;
    // Only a vertical scrollbar is allowed. Fill columns keep the width within the grid, so no
    // horizontal scrolling is needed.
    this.p18_dGV_pre.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.p18_dGV_pre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.p18_dGV_pre.ShowCellErrors = false;
    this.p18_dGV_pre.ShowCellToolTips = false;
    this.p18_dGV_pre.ShowEditingIcon = false;
    this.p18_dGV_pre.ShowRowErrors = false;
    this.p18_dGV_pre.Size = new System.Drawing.Size(57, 101);
    this.p18_dGV_pre.TabIndex = 8;
    // Starts hidden even inside the hidden panel, so each grid can be shown on its own.
    this.p18_dGV_pre.Visible = false;
    // 
    // dataGridViewTextBoxColumn13
    // 
    this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    // With AutoSizeMode None the FillWeight of 1 is unused, and the column stays 150 pixels wide.
    this.dataGridViewTextBoxColumn13.FillWeight = 1F;
    // Header "drug [molecule] {class}". The next column has the same header, so the two columns
    // are told apart only by position.
    this.dataGridViewTextBoxColumn13.HeaderText = "препарат [молекула] {класс}";
    this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
    this.dataGridViewTextBoxColumn13.ReadOnly = true;
    this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn13.Width = 150;
    // 
    // dataGridViewTextBoxColumn15
    // 
    this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle20;
    this.dataGridViewTextBoxColumn15.FillWeight = 1F;
    this.dataGridViewTextBoxColumn15.HeaderText = "препарат [молекула] {класс}";
    this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
    this.dataGridViewTextBoxColumn15.ReadOnly = true;
    this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn15.Width = 150;
    // 
    // dataGridViewTextBoxColumn16
    // 
    this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    // Second drug column: same fixed 150-pixel width, with wrapping blue text from its own style.
    dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle21;
    // The source column is the only fill column in this grid, so it takes the width left after the
    // two 150-pixel columns.
    this.dataGridViewTextBoxColumn16.FillWeight = 1F;
    // Header "source reference".
    this.dataGridViewTextBoxColumn16.HeaderText = "ссылка на источник";
    this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
    this.dataGridViewTextBoxColumn16.ReadOnly = true;
    this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p18_dGV_int
    // 
    this.p18_dGV_int.AllowUserToAddRows = false;
    this.p18_dGV_int.AllowUserToDeleteRows = false;
    this.p18_dGV_int.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.p18_dGV_int.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p18_dGV_int.BackgroundColor = System.Drawing.Color.White;
    dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_int.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
    this.p18_dGV_int.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // Four columns: two fixed 150-pixel drug columns and two fill columns.
    this.p18_dGV_int.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23});
    // Italic blue cells with a selection color matching the normal one, the same as the grid
    // docked below it.
    dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
    dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p18_dGV_int.DefaultCellStyle = dataGridViewCellStyle23;
    // Docked to the top with an 84-pixel height. Added last, it is laid out first.
    this.p18_dGV_int.Dock = System.Windows.Forms.DockStyle.Top;
    this.p18_dGV_int.EnableHeadersVisualStyles = false;
    this.p18_dGV_int.Location = new System.Drawing.Point(0, 0);
    this.p18_dGV_int.MultiSelect = false;
    this.p18_dGV_int.Name = "p18_dGV_int";
    this.p18_dGV_int.ReadOnly = true;
    this.p18_dGV_int.RowHeadersVisible = false;
    dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_int.RowsDefaultCellStyle = dataGridViewCellStyle24;
    this.p18_dGV_int.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p18_dGV_int.RowTemplate.ReadOnly = true;
    this.p18_dGV_int.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.p18_dGV_int.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.p18_dGV_int.ShowCellErrors = false;
    this.p18_dGV_int.ShowCellToolTips = false;
    this.p18_dGV_int.ShowEditingIcon = false;
    this.p18_dGV_int.ShowRowErrors = false;
    // At design size the 84-pixel top grid and the 101-pixel bottom grid together exceed the
    // 30-pixel panel, so they overlap until the panel is resized larger.
    this.p18_dGV_int.Size = new System.Drawing.Size(57, 84);
    this.p18_dGV_int.TabIndex = 7;
    // Starts hidden independently of the panel and of the bottom grid.
    this.p18_dGV_int.Visible = false;
    // 
    // dataGridViewTextBoxColumn20
    // 
    this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    this.dataGridViewTextBoxColumn20.FillWeight = 1F;
    // Header "drug [molecule] {class}" is shared with the next column, so code must address the
    // columns by index or Name to tell them apart.
    this.dataGridViewTextBoxColumn20.HeaderText = "препарат [молекула] {класс}";
    this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
    this.dataGridViewTextBoxColumn20.ReadOnly = true;
    this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn20.Width = 150;
    // 
    // dataGridViewTextBoxColumn21
    // 
    this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle25;
    this.dataGridViewTextBoxColumn21.FillWeight = 1F;
    this.dataGridViewTextBoxColumn21.HeaderText = "препарат [молекула] {класс}";
    this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
    this.dataGridViewTextBoxColumn21.ReadOnly = true;
    this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn21.Width = 150;
    // 
    // dataGridViewTextBoxColumn22
    // 
    this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle26;
    // The two fill columns have equal weights of 2, so they split the remaining width evenly. Only
    // the ratio between them matters, not the value 2 itself.
    this.dataGridViewTextBoxColumn22.FillWeight = 2F;
    // Header "check results".
    this.dataGridViewTextBoxColumn22.HeaderText = "результаты проверки";
    this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
    this.dataGridViewTextBoxColumn22.ReadOnly = true;
    this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // dataGridViewTextBoxColumn23
    // 
    this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    this.dataGridViewTextBoxColumn23.FillWeight = 2F;
    // Header "source reference".
    this.dataGridViewTextBoxColumn23.HeaderText = "ссылка на источник";
    this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
    this.dataGridViewTextBoxColumn23.ReadOnly = true;
    this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p18_lab_No
    // 
    this.p18_lab_No.AutoSize = true;
    // The white background makes the message readable against the navy split panel behind it.
    this.p18_lab_No.BackColor = System.Drawing.Color.White;
    this.p18_lab_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    // Placed at (20, 20) inside the bottom split panel, in the same area that the docked
    // interaction panel fills.
    this.p18_lab_No.Location = new System.Drawing.Point(20, 20);
    this.p18_lab_No.Name = "p18_lab_No";
    this.p18_lab_No.Size = new System.Drawing.Size(569, 17);
    this.p18_lab_No.TabIndex = 1;
    // Text reads "No interaction data for the drugs entered in the prescription list".
    this.p18_lab_No.Text = "Нет данных о взаимодействии препаратов, внесенных в лист назначения.";
    // Starts hidden, like the interaction panel it overlaps.
    this.p18_lab_No.Visible = false;
    // 
    // panel19
    // 
    this.panel19.Controls.Add(this.splitContainer18);
    // panel19 also starts hidden at a fixed position.
    this.panel19.Location = new System.Drawing.Point(487, 362);
    this.panel19.Name = "panel19";
    this.panel19.Size = new System.Drawing.Size(40, 41);
    this.panel19.TabIndex = 28;
    this.panel19.Visible = false;
    // panel19 has its own Resize handler, and its inner result panel p19_panel_Du has another.
    this.panel19.Resize += new System.EventHandler(this.panel19_Resize);
    // 
    // splitContainer18
    // 
    this.splitContainer18.BackColor = System.Drawing.Color.Red;
    this.splitContainer18.Dock = System.Windows.Forms.DockStyle.Fill;
    this.splitContainer18.Location = new System.Drawing.Point(0, 0);
    this.splitContainer18.Name = "splitContainer18";
    this.splitContainer18.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // splitContainer18.Panel1
    // 
    this.splitContainer18.Panel1.BackColor = System.Drawing.Color.Transparent;
    this.splitContainer18.Panel1.Controls.Add(this.p19_gB_List);
    // 
    // splitContainer18.Panel2
    // 
    this.splitContainer18.Panel2.BackColor = System.Drawing.Color.Navy;
    this.splitContainer18.Panel2.Controls.Add(this.p19_panel_Du);
    // As in panel18, the results panel is added before the "no duplicates" label. The panel
    // therefore sits in front of it, and both start hidden.
    this.splitContainer18.Panel2.Controls.Add(this.p19_label_NO);
    this.splitContainer18.Size = new System.Drawing.Size(40, 41);
    // The prescription list area starts 25 pixels high.
    this.splitContainer18.SplitterDistance = 25;
    this.splitContainer18.TabIndex = 0;
    // 
    // p19_gB_List
    // 
    this.p19_gB_List.BackColor = System.Drawing.Color.Blue;
    this.p19_gB_List.Controls.Add(this.p19_lB_Drug);
    this.p19_gB_List.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_gB_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p19_gB_List.ForeColor = System.Drawing.Color.White;
    this.p19_gB_List.Location = new System.Drawing.Point(0, 0);
    this.p19_gB_List.Name = "p19_gB_List";
    this.p19_gB_List.Size = new System.Drawing.Size(40, 25);
    this.p19_gB_List.TabIndex = 6;
    this.p19_gB_List.TabStop = false;
    // Caption "Prescription list".
    this.p19_gB_List.Text = "Лист назначений";
    // 
    // p19_lB_Drug
    // 
    this.p19_lB_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_lB_Drug.FormattingEnabled = true;
    this.p19_lB_Drug.Location = new System.Drawing.Point(3, 16);
    this.p19_lB_Drug.Name = "p19_lB_Drug";
    this.p19_lB_Drug.Size = new System.Drawing.Size(34, 6);
    // No handler is attached here, so this list only displays items.
    this.p19_lB_Drug.TabIndex = 5;
    // 
    // p19_panel_Du
    // 
    this.p19_panel_Du.Controls.Add(this.p19_sC2);
    // The panel fills the bottom split panel and wraps a second split container that holds the two
    // result grids.
    this.p19_panel_Du.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_panel_Du.Location = new System.Drawing.Point(0, 0);
    this.p19_panel_Du.Name = "p19_panel_Du";
    this.p19_panel_Du.Size = new System.Drawing.Size(40, 25);
    this.p19_panel_Du.TabIndex = 0;
    // Starts hidden, so neither result grid shows until it is made visible.
    this.p19_panel_Du.Visible = false;
    // A separate Resize hook on the inner results panel, in addition to the one on panel19.
    this.p19_panel_Du.Resize += new System.EventHandler(this.p19_panel_Du_Resize);
    // 
    // p19_sC2
    // 
    this.p19_sC2.BackColor = System.Drawing.Color.Red;
    this.p19_sC2.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_sC2.Location = new System.Drawing.Point(0, 0);
    this.p19_sC2.Name = "p19_sC2";
    // The active-substance grid goes on top and the ATC-code grid below.
    this.p19_sC2.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // p19_sC2.Panel1
    // 
    this.p19_sC2.Panel1.Controls.Add(this.p19_dGV_AV);
    // A minimum size of 0 (the default is 25) lets the splitter push the top grid all the way
    // shut, leaving the whole area to the other grid.
    this.p19_sC2.Panel1MinSize = 0;
    // 
    // p19_sC2.Panel2
    // 
    this.p19_sC2.Panel2.Controls.Add(this.p19_dGV_ATC);
    // Same for the bottom panel: it too can be collapsed to zero height.
    this.p19_sC2.Panel2MinSize = 0;
    this.p19_sC2.Size = new System.Drawing.Size(40, 25);
    // Only 4 pixels of the 25-pixel design height go to the top grid. This distance is valid only
    // because the minimum sizes were lowered to 0 just above.
    this.p19_sC2.SplitterDistance = 4;
    this.p19_sC2.TabIndex = 8;
    // 
    // p19_dGV_AV
    // 
    this.p19_dGV_AV.AllowUserToAddRows = false;
    this.p19_dGV_AV.AllowUserToDeleteRows = false;
    this.p19_dGV_AV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.p19_dGV_AV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p19_dGV_AV.BackgroundColor = System.Drawing.Color.White;
    dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_AV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
    this.p19_dGV_AV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // Three columns: two fixed 150-pixel drug names and a fill column for the active-substance
    // duplication result.
    this.p19_dGV_AV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26});
    dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
    dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p19_dGV_AV.DefaultCellStyle = dataGridViewCellStyle28;
    // Unlike the grids in panel18, this grid fills its split panel, so its size follows the
    // splitter with no extra code.
    this.p19_dGV_AV.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_dGV_AV.EnableHeadersVisualStyles = false;
    this.p19_dGV_AV.Location = new System.Drawing.Point(0, 0);
    this.p19_dGV_AV.MultiSelect = false;
    this.p19_dGV_AV.Name = "p19_dGV_AV";
    this.p19_dGV_AV.ReadOnly = true;
    this.p19_dGV_AV.RowHeadersVisible = false;
    dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_AV.RowsDefaultCellStyle = dataGridViewCellStyle29;
    this.p19_dGV_AV.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_AV.RowTemplate.ReadOnly = true;
    this.p19_dGV_AV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.p19_dGV_AV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.p19_dGV_AV.ShowCellErrors = false;
    this.p19_dGV_AV.ShowCellToolTips = false;
    // Like the other result grids, it has italic blue text, no editing icon, and a selection color
    // equal to the normal one.
    this.p19_dGV_AV.ShowEditingIcon = false;
    this.p19_dGV_AV.ShowRowErrors = false;
    this.p19_dGV_AV.Size = new System.Drawing.Size(40, 4);
    this.p19_dGV_AV.TabIndex = 8;
    // 
    // dataGridViewTextBoxColumn24
    // 
    this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    this.dataGridViewTextBoxColumn24.FillWeight = 1F;
    // Header "Drug name1". The next column is "Drug name2", naming the two drugs being compared.
    this.dataGridViewTextBoxColumn24.HeaderText = "Название препарата1";
    this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
    this.dataGridViewTextBoxColumn24.ReadOnly = true;
    this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn24.Width = 150;
    // 
    // dataGridViewTextBoxColumn25
    // 
    this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle30;
    this.dataGridViewTextBoxColumn25.FillWeight = 1F;
    this.dataGridViewTextBoxColumn25.HeaderText = "Название препарата2";
    this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
    this.dataGridViewTextBoxColumn25.ReadOnly = true;
    this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn25.Width = 150;
    // 
    // dataGridViewTextBoxColumn26
    // 
    dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle31;
    // No AutoSizeMode is set, so this column inherits the grid's Fill. As the only fill column,
    // its weight of 1 gives it all the remaining width.
    this.dataGridViewTextBoxColumn26.FillWeight = 1F;
    // Header "Therapy duplication check by active substance".
    this.dataGridViewTextBoxColumn26.HeaderText = "Проверка дублирования терапии по активному веществу";
    this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
    this.dataGridViewTextBoxColumn26.ReadOnly = true;
    this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p19_dGV_ATC
    // 
    this.p19_dGV_ATC.AllowUserToAddRows = false;
    this.p19_dGV_ATC.AllowUserToDeleteRows = false;
    this.p19_dGV_ATC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.p19_dGV_ATC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.p19_dGV_ATC.BackgroundColor = System.Drawing.Color.White;
    dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_ATC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
    this.p19_dGV_ATC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    // The same three-column layout as the active-substance grid above, here for duplication by ATC
    // code.
    this.p19_dGV_ATC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30});
    dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
    dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.p19_dGV_ATC.DefaultCellStyle = dataGridViewCellStyle33;
    // This grid fills the bottom split panel, so dragging the splitter resizes both grids
    // together.
    this.p19_dGV_ATC.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p19_dGV_ATC.EnableHeadersVisualStyles = false;
    this.p19_dGV_ATC.Location = new System.Drawing.Point(0, 0);
    this.p19_dGV_ATC.MultiSelect = false;
    this.p19_dGV_ATC.Name = "p19_dGV_ATC";
    this.p19_dGV_ATC.ReadOnly = true;
    this.p19_dGV_ATC.RowHeadersVisible = false;
    dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_ATC.RowsDefaultCellStyle = dataGridViewCellStyle34;
    this.p19_dGV_ATC.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.p19_dGV_ATC.RowTemplate.ReadOnly = true;
    this.p19_dGV_ATC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.p19_dGV_ATC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.p19_dGV_ATC.ShowCellErrors = false;
    this.p19_dGV_ATC.ShowCellToolTips = false;
    this.p19_dGV_ATC.ShowEditingIcon = false;
    this.p19_dGV_ATC.ShowRowErrors = false;
    this.p19_dGV_ATC.Size = new System.Drawing.Size(40, 17);
    this.p19_dGV_ATC.TabIndex = 9;
    // 
    // dataGridViewTextBoxColumn28
    // 
    this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    this.dataGridViewTextBoxColumn28.FillWeight = 1F;
    // Header "Drug name1", paired with "Drug name2" in the next column.
    this.dataGridViewTextBoxColumn28.HeaderText = "Название препарата1";
    this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
    this.dataGridViewTextBoxColumn28.ReadOnly = true;
    this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn28.Width = 150;
    // 
    // dataGridViewTextBoxColumn29
    // 
    this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle35;
    this.dataGridViewTextBoxColumn29.FillWeight = 1F;
    this.dataGridViewTextBoxColumn29.HeaderText = "Название препарата2";
    this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
    this.dataGridViewTextBoxColumn29.ReadOnly = true;
    this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dataGridViewTextBoxColumn29.Width = 150;
    // 
    // dataGridViewTextBoxColumn30
    // 
    dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Blue;
    dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle36;
    this.dataGridViewTextBoxColumn30.FillWeight = 1F;
    // Header "Therapy duplication check by ATC code".
    this.dataGridViewTextBoxColumn30.HeaderText = "Проверка дублирования терапии по коду АТХ";
    this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
    this.dataGridViewTextBoxColumn30.ReadOnly = true;
    this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // p19_label_NO
    // 
    this.p19_label_NO.AutoSize = true;
    // White background against the navy panel, matching the "no data" label in panel18.
    this.p19_label_NO.BackColor = System.Drawing.Color.White;
    this.p19_label_NO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    // Same (20, 20) placement as panel18's label, inside the area covered by the docked
    // duplication panel.
    this.p19_label_NO.Location = new System.Drawing.Point(20, 20);
    this.p19_label_NO.Name = "p19_label_NO";
    this.p19_label_NO.Size = new System.Drawing.Size(452, 17);
    this.p19_label_NO.TabIndex = 1;
    // Text reads "Drugs in the prescription list do not duplicate each other".
    this.p19_label_NO.Text = "Препараты из листа назначений не дублируют друг друга.";
    // Starts hidden. Its visibility is set separately from the duplication panel that overlaps it.
    this.p19_label_NO.Visible = false;
    // 
    // panel20
    // 
    this.panel20.Controls.Add(this.splitContainer10);
    // panel20 starts hidden at a fixed position.
    this.panel20.Location = new System.Drawing.Point(665, 236);
    this.panel20.Name = "panel20";
    this.panel20.Size = new System.Drawing.Size(57, 39);
    this.panel20.TabIndex = 29;
    this.panel20.Visible = false;
    // panel20 has its own Resize handler, as panels 18 and 19 do.
    this.panel20.Resize += new System.EventHandler(this.panel20_Resize);
    // 
    // splitContainer10
    // 
    this.splitContainer10.BackColor = System.Drawing.Color.Red;
    this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
    this.splitContainer10.Location = new System.Drawing.Point(0, 0);
    this.splitContainer10.Name = "splitContainer10";
    // The top half holds the side-by-side lists, and the bottom half holds the result area and its
    // label.
    this.splitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // splitContainer10.Panel1
    // 
    this.splitContainer10.Panel1.BackColor = System.Drawing.Color.Transparent;
    // The top panel holds a second, unoriented split container, which places the two lists next to
    // each other.
    this.splitContainer10.Panel1.Controls.Add(this.p20_sC2);
    // 
    // splitContainer10.Panel2
    // 
    this.splitContainer10.Panel2.BackColor = System.Drawing.Color.Navy;
    this.splitContainer10.Panel2.Controls.Add(this.p20_panel_al);
    // The label is added after the result panel, so it sits behind it in z-order, the same
    // arrangement as in panels 18 and 19.
    this.splitContainer10.Panel2.Controls.Add(this.p20_label_NO);
    this.splitContainer10.Size = new System.Drawing.Size(57, 39);
    // The top list area starts 25 pixels high.
    this.splitContainer10.SplitterDistance = 25;
    this.splitContainer10.TabIndex = 0;
    // 
    // p20_sC2
    // 
    this.p20_sC2.Dock = System.Windows.Forms.DockStyle.Fill;
    // No Orientation is set, so this split is vertical: the allergy list on the left and the drug
    // list on the right. No BackColor is set either, so the splitter shows the default color
    // instead of red.
    this.p20_sC2.Location = new System.Drawing.Point(0, 0);
    this.p20_sC2.Name = "p20_sC2";
    // 
    // p20_sC2.Panel1
    // 
    this.p20_sC2.Panel1.Controls.Add(this.p20_gB_List_Allergy);
    // 
    // p20_sC2.Panel2
    // 
    this.p20_sC2.Panel2.Controls.Add(this.p20_gB_List_Drug);
    this.p20_sC2.Size = new System.Drawing.Size(57, 25);
    // SplitterDistance here is a width: the left allergy list starts 25 pixels wide.
    this.p20_sC2.SplitterDistance = 25;
    this.p20_sC2.TabIndex = 7;
    // 
    // p20_gB_List_Allergy
    // 
    this.p20_gB_List_Allergy.BackColor = System.Drawing.Color.Blue;
    // The group box's only child is the allergy list box.
    this.p20_gB_List_Allergy.Controls.Add(this.p20_lB_Allergy);
    this.p20_gB_List_Allergy.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p20_gB_List_Allergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.p20_gB_List_Allergy.ForeColor = System.Drawing.Color.White;
    this.p20_gB_List_Allergy.Location = new System.Drawing.Point(0, 0);
    this.p20_gB_List_Allergy.Name = "p20_gB_List_Allergy";
    this.p20_gB_List_Allergy.Size = new System.Drawing.Size(25, 25);
    this.p20_gB_List_Allergy.TabIndex = 9;
    this.p20_gB_List_Allergy.TabStop = false;
    // Caption "Allergy history sheet".
    this.p20_gB_List_Allergy.Text = "Лист аллергологического анамнеза";
    // 
    // p20_lB_Allergy
    // 
    this.p20_lB_Allergy.Dock = System.Windows.Forms.DockStyle.Fill;
    this.p20_lB_Allergy.FormattingEnabled = true;
    this.p20_lB_Allergy.Location = new System.Drawing.Point(3, 16);
    this.p20_lB_Allergy.Name = "p20_lB_Allergy";
    this.p20_lB_Allergy.Size = new System.Drawing.Size(19, 6);
    // No event handler is attached to this list box, so it only displays items.
    this.p20_lB_Allergy.TabIndex = 5;
    // 
    // p20_gB_List_Drug
    // 
    this.p20_gB_List_Drug.BackColor = System.Drawing.Color.Blue;
    // The drug list box goes into the right-hand group box.
    this.p20_gB_List_Drug.Controls.Add(this.p20_lB_Drug);
    // Fill docking makes the drug group box cover the whole right panel of the side-by-side split.
    this.p20_gB_List_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
  }
  }
}
