/*
 * Builds, inside a single setup method of the main form, four hidden search screens: search by
 * manufacturer name, by drug name, by ATC code and by ICD-10 code. It also sets up the five
 * drug-list columns used with one more grid. Each screen is a panel holding a vertically split
 * container. The left side stacks a search group box (a text box and a button) over a tree view.
 * The right side holds result panels, each a white count label above a read-only grid, and some
 * screens split that side again horizontally into an upper and a lower list. The code only assigns
 * properties, builds the parent and child tree and subscribes event handlers, so searching,
 * selecting, double-click and resize behaviour all come from those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Drawing.Drawing2D;

namespace ZalviVel {
	public partial class Form_main : Form {

    /// <summary>
    /// Every control, split container and column field used here must already exist, because the
    /// method only assigns to them and a null field would throw NullReferenceException at its first
    /// use. Each handler is attached with +=, so running the method twice would attach every
    /// handler twice and each event would then run its handler twice.
    /// </summary>
    void InitializeManufacturerNewDrugAndAtcPanels() {
  // Looks up images by exact keys such as "PAC_SC1.Panel2.BackgroundImage" in the resource set
  // tied to the Form_main type, so each key string must match the entry name in that resource
  // file.
  ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_main));
  // Each of these cell styles is assigned to exactly one grid or column below, so changing one
  // style affects only that grid or column. Their numbers do not follow layout order, so trace
  // each one by its assignment rather than by its number.
  DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
  DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
  // Only the double-click handler of PAM_dGV_drug is attached here. Columns 38 to 42 below carry
  // the five-column drug layout: number, drug name, release form, registration number and date,
  // and registration holder. The other drug grids in this method repeat that layout with the same
  // weights.
  PAM_dGV_drug.DoubleClick += PAM_dGV_drug_DoubleClick;
  // 
  // dataGridViewTextBoxColumn38
  // 
  dataGridViewTextBoxColumn38.FillWeight = 18.62239F;
  dataGridViewTextBoxColumn38.HeaderText = "№";
  dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
  dataGridViewTextBoxColumn38.ReadOnly = true;
  dataGridViewTextBoxColumn38.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn39
  // 
  dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle15.ForeColor = Color.Blue;
  dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn39.DefaultCellStyle = dataGridViewCellStyle15;
  // With 61.66 of about 500 weight units, the drug-name column gets roughly 12 percent of the fill
  // width, about 80 px out of 650.
  dataGridViewTextBoxColumn39.FillWeight = 61.65711F;
  dataGridViewTextBoxColumn39.HeaderText = "Название препарата";
  dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
  dataGridViewTextBoxColumn39.ReadOnly = true;
  dataGridViewTextBoxColumn39.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn40
  // 
  dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle16.ForeColor = Color.Blue;
  dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle16;
  // The release-form column has the largest weight, 212.87 of about 500, so it takes roughly 43
  // percent of the fill width, about 277 px out of 650.
  dataGridViewTextBoxColumn40.FillWeight = 212.8664F;
  dataGridViewTextBoxColumn40.HeaderText = "Форма выпуска";
  dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
  dataGridViewTextBoxColumn40.ReadOnly = true;
  dataGridViewTextBoxColumn40.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn41
  // 
  dataGridViewTextBoxColumn41.FillWeight = 63.45178F;
  dataGridViewTextBoxColumn41.HeaderText = "Номер и дата регистрации";
  dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
  dataGridViewTextBoxColumn41.ReadOnly = true;
  dataGridViewTextBoxColumn41.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn42
  // 
  dataGridViewTextBoxColumn42.FillWeight = 143.4023F;
  dataGridViewTextBoxColumn42.HeaderText = "Владелец рег. удостоверения";
  dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
  dataGridViewTextBoxColumn42.ReadOnly = true;
  dataGridViewTextBoxColumn42.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PAM_lab_count_drug
  // 
  PAM_lab_count_drug.AutoSize = true;
  // AutoSize is on, so the label resizes to fit whenever its Text changes; the stored 171×17 size
  // only matches this initial caption.
  PAM_lab_count_drug.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PAM_lab_count_drug.ForeColor = Color.White;
  PAM_lab_count_drug.Location = new Point(18, 5);
  PAM_lab_count_drug.Name = "PAM_lab_count_drug";
  PAM_lab_count_drug.Size = new Size(171, 17);
  PAM_lab_count_drug.TabIndex = 1;
  PAM_lab_count_drug.Text = "Найдено препаратов:";
  // 
  // PAC
  // 
  PAC.Controls.Add(PAC_SC1);
  PAC.Location = new Point(2, 238);
  PAC.Name = "PAC";
  PAC.Size = new Size(56, 41);
  PAC.TabIndex = 37;
  PAC.Visible = false;
  // 
  // PAC_SC1
  // 
  PAC_SC1.BackColor = Color.Red;
  PAC_SC1.Dock = DockStyle.Fill;
  PAC_SC1.Location = new Point(0, 0);
  PAC_SC1.Name = "PAC_SC1";
  // 
  // PAC_SC1.Panel1
  // 
  PAC_SC1.Panel1.Controls.Add(PAC_tV);
  PAC_SC1.Panel1.Controls.Add(PAC_Panel_find);
  // 
  // PAC_SC1.Panel2
  // 
  PAC_SC1.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PAC_SC1.Panel2.BackgroundImage"));
  PAC_SC1.Panel2.Controls.Add(PAC_SC2);
  PAC_SC1.Size = new Size(56, 41);
  // With a 56-px width, a splitter distance of 25 and the default 4-px splitter, the right side is
  // 56 − 25 − 4 = 27 px wide, which is the width given to PAC_SC2.
  PAC_SC1.SplitterDistance = 25;
  PAC_SC1.TabIndex = 0;
  // 
  // PAC_tV
  // 
  PAC_tV.Dock = DockStyle.Fill;
  PAC_tV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  // Location (0, 55) and height 0 follow from docking. The 55-px find panel above leaves the tree
  // view 41 − 55 px of Panel1, which clamps to 0 at this size.
  PAC_tV.Location = new Point(0, 55);
  PAC_tV.Name = "PAC_tV";
  PAC_tV.Size = new Size(25, 0);
  PAC_tV.TabIndex = 1;
  // AfterSelect runs once a node has become selected, by mouse or by keyboard. DoubleClick is a
  // control-level event that fires on a double click anywhere in the tree view, not only on a
  // node, so its handler cannot rely on a node having been hit.
  PAC_tV.AfterSelect += PAC_tV_AfterSelect;
  PAC_tV.DoubleClick += PAC_tV_DoubleClick;
  // 
  // PAC_Panel_find
  // 
  PAC_Panel_find.BackgroundImage = Properties.Resources.fon;
  PAC_Panel_find.Controls.Add(PAC_gB);
  PAC_Panel_find.Controls.Add(panel23);
  // Docked to the top at a fixed height of 55 px; only its width follows the left side of the
  // split container.
  PAC_Panel_find.Dock = DockStyle.Top;
  PAC_Panel_find.Location = new Point(0, 0);
  PAC_Panel_find.Name = "PAC_Panel_find";
  PAC_Panel_find.Size = new Size(25, 55);
  PAC_Panel_find.TabIndex = 0;
  // The group box inside is placed at a fixed position and is not docked, so widening or narrowing
  // this panel does not move or stretch it by itself.
  PAC_Panel_find.Resize += PAC_Panel_find_Resize;
  // 
  // PAC_gB
  // 
  PAC_gB.BackColor = Color.Transparent;
  PAC_gB.Controls.Add(PAC_but_find);
  PAC_gB.Controls.Add(PAC_tB_name);
  PAC_gB.ForeColor = Color.White;
  PAC_gB.Location = new Point(5, 5);
  PAC_gB.Name = "PAC_gB";
  PAC_gB.Size = new Size(324, 44);
  PAC_gB.TabIndex = 4;
  PAC_gB.TabStop = false;
  // The caption reads "Search by manufacturer name".
  PAC_gB.Text = "Поиск по названию производителя";
  // 
  // PAC_but_find
  // 
  PAC_but_find.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PAC_but_find.BackgroundImage"));
  PAC_but_find.BackgroundImageLayout = ImageLayout.Zoom;
  PAC_but_find.ImageAlign = ContentAlignment.TopLeft;
  // The text box starts at x 6 and is 161 px wide, so it ends at 167. Placing the button at x 173
  // leaves a 6-px gap between them.
  PAC_but_find.Location = new Point(173, 16);
  PAC_but_find.Name = "PAC_but_find";
  PAC_but_find.Size = new Size(24, 23);
  PAC_but_find.TabIndex = 3;
  PAC_but_find.UseVisualStyleBackColor = true;
  // A search can start from this button click and also from the text box's TextChanged handler
  // below, so both paths reach the form's search code.
  PAC_but_find.Click += PAC_but_find_Click;
  // 
  // PAC_tB_name
  // 
  PAC_tB_name.Location = new Point(6, 18);
  PAC_tB_name.Name = "PAC_tB_name";
  PAC_tB_name.Size = new Size(161, 20);
  PAC_tB_name.TabIndex = 2;
  // TextChanged fires on every keystroke and also whenever code assigns Text, so its handler runs
  // for programmatic changes as well as typing.
  PAC_tB_name.TextChanged += PAC_tB_name_TextChanged_1;
  // 
  // panel23
  // 
  panel23.BackColor = Color.White;
  panel23.Dock = DockStyle.Top;
  panel23.Location = new Point(0, 0);
  panel23.Name = "panel23";
  panel23.Size = new Size(25, 5);
  panel23.TabIndex = 3;
  panel23.Visible = false;
  // 
  // PAC_SC2
  // 
  PAC_SC2.Dock = DockStyle.Fill;
  PAC_SC2.Location = new Point(0, 0);
  PAC_SC2.Name = "PAC_SC2";
  PAC_SC2.Orientation = Orientation.Horizontal;
  // 
  // PAC_SC2.Panel1
  // 
  PAC_SC2.Panel1.Controls.Add(PAC_SC_Panel_Comp);
  // 
  // PAC_SC2.Panel2
  // 
  PAC_SC2.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PAC_SC2.Panel2.BackgroundImage"));
  PAC_SC2.Panel2.Controls.Add(PAC_SC_panel_drug);
  PAC_SC2.Size = new Size(27, 41);
  PAC_SC2.SplitterDistance = 25;
  PAC_SC2.TabIndex = 0;
  // 
  // PAC_SC_Panel_Comp
  // 
  PAC_SC_Panel_Comp.BackgroundImage = Properties.Resources.fon;
  // Neither the grid nor the label is docked, so the order in which they are added only sets
  // z-order. The label covers y 5 to 22 and the grid starts at y 31, so they do not overlap.
  PAC_SC_Panel_Comp.Controls.Add(PAC_dGV_Comp);
  PAC_SC_Panel_Comp.Controls.Add(PAC_lab_count_comp);
  PAC_SC_Panel_Comp.Dock = DockStyle.Fill;
  PAC_SC_Panel_Comp.Location = new Point(0, 0);
  PAC_SC_Panel_Comp.Name = "PAC_SC_Panel_Comp";
  PAC_SC_Panel_Comp.Size = new Size(27, 25);
  PAC_SC_Panel_Comp.TabIndex = 33;
  PAC_SC_Panel_Comp.Visible = false;
  // The grid keeps the default top-left anchor and no docking, so resizing this panel does not
  // change the grid's 654×120 size by itself.
  PAC_SC_Panel_Comp.Resize += PAC_SC_Panel_Comp_Resize;
  // 
  // PAC_dGV_Comp
  // 
  PAC_dGV_Comp.AllowUserToAddRows = false;
  PAC_dGV_Comp.AllowUserToDeleteRows = false;
  PAC_dGV_Comp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  PAC_dGV_Comp.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
  PAC_dGV_Comp.BackgroundColor = Color.White;
  // Centred, bold, wrapping headers. They only take these colours and this font because
  // EnableHeadersVisualStyles is turned off further down; with it on, the system theme would draw
  // the headers instead.
  dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
  dataGridViewCellStyle5.BackColor = SystemColors.Control;
  dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
  dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
  dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
  dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
  PAC_dGV_Comp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
  PAC_dGV_Comp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  PAC_dGV_Comp.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn46, dataGridViewTextBoxColumn47 });
  // The grid-wide default turns wrapping off, but the RowsDefaultCellStyle and row-template styles
  // set below take precedence for row cells and turn it back on.
  dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle6.BackColor = SystemColors.Window;
  dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle6.ForeColor = Color.Blue;
  // Selected rows keep black text on a light blue-violet background instead of the system
  // highlight colours.
  dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(192, 192, 255);
  dataGridViewCellStyle6.SelectionForeColor = Color.Black;
  dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
  PAC_dGV_Comp.DefaultCellStyle = dataGridViewCellStyle6;
  PAC_dGV_Comp.EnableHeadersVisualStyles = false;
  PAC_dGV_Comp.Location = new Point(5, 31);
  // With MultiSelect off and FullRowSelect on, at most one whole row is selected at a time.
  // Handlers reading SelectedRows therefore see zero or one row, and zero is possible, for example
  // when the grid holds no rows.
  PAC_dGV_Comp.MultiSelect = false;
  PAC_dGV_Comp.Name = "PAC_dGV_Comp";
  PAC_dGV_Comp.ReadOnly = true;
  PAC_dGV_Comp.RowHeadersVisible = false;
  // RowsDefaultCellStyle takes precedence over both the column styles and the grid's
  // DefaultCellStyle, so wrapping is on for every data cell.
  dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
  PAC_dGV_Comp.RowsDefaultCellStyle = dataGridViewCellStyle7;
  // Rows created from the template carry their own wrap-on style and are read-only, which keeps
  // new rows consistent with the grid's ReadOnly setting.
  PAC_dGV_Comp.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  PAC_dGV_Comp.RowTemplate.ReadOnly = true;
  PAC_dGV_Comp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  PAC_dGV_Comp.ShowCellErrors = false;
  PAC_dGV_Comp.ShowCellToolTips = false;
  PAC_dGV_Comp.ShowEditingIcon = false;
  PAC_dGV_Comp.ShowRowErrors = false;
  PAC_dGV_Comp.Size = new Size(654, 120);
  PAC_dGV_Comp.TabIndex = 14;
  // SelectionChanged can also fire when rows are cleared or refilled, not only when the user
  // clicks, so its handler may run with no current row.
  PAC_dGV_Comp.SelectionChanged += PAC_dGV_Comp_SelectionChanged;
  PAC_dGV_Comp.DoubleClick += PAC_dGV_Comp_DoubleClick;
  // 
  // dataGridViewTextBoxColumn46
  // 
  dataGridViewTextBoxColumn46.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
  dataGridViewTextBoxColumn46.FillWeight = 0.7079941F;
  dataGridViewTextBoxColumn46.HeaderText = "№";
  dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
  dataGridViewTextBoxColumn46.ReadOnly = true;
  dataGridViewTextBoxColumn46.SortMode = DataGridViewColumnSortMode.NotSortable;
  dataGridViewTextBoxColumn46.Width = 50;
  // 
  // dataGridViewTextBoxColumn47
  // 
  dataGridViewTextBoxColumn47.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  // The single fill column wraps long manufacturer names over several lines, and AllCells row
  // sizing makes those rows taller.
  dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle13.ForeColor = Color.Blue;
  dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle13;
  dataGridViewTextBoxColumn47.FillWeight = 13.89049F;
  dataGridViewTextBoxColumn47.HeaderText = "Название";
  dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
  dataGridViewTextBoxColumn47.ReadOnly = true;
  dataGridViewTextBoxColumn47.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PAC_lab_count_comp
  // 
  PAC_lab_count_comp.AutoSize = true;
  PAC_lab_count_comp.BackColor = Color.Transparent;
  PAC_lab_count_comp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PAC_lab_count_comp.ForeColor = Color.White;
  PAC_lab_count_comp.Location = new Point(18, 5);
  PAC_lab_count_comp.Name = "PAC_lab_count_comp";
  PAC_lab_count_comp.Size = new Size(206, 17);
  PAC_lab_count_comp.TabIndex = 13;
  PAC_lab_count_comp.Text = "Найдено производителей:";
  // 
  // PAC_SC_panel_drug
  // 
  PAC_SC_panel_drug.BackColor = Color.Transparent;
  PAC_SC_panel_drug.BackgroundImage = Properties.Resources.fon;
  PAC_SC_panel_drug.Controls.Add(PAC_dGV_drug);
  PAC_SC_panel_drug.Controls.Add(PAC_lab_count_drug);
  PAC_SC_panel_drug.Dock = DockStyle.Fill;
  PAC_SC_panel_drug.Location = new Point(0, 0);
  PAC_SC_panel_drug.Name = "PAC_SC_panel_drug";
  PAC_SC_panel_drug.Size = new Size(27, 25);
  PAC_SC_panel_drug.TabIndex = 4;
  PAC_SC_panel_drug.Visible = false;
  PAC_SC_panel_drug.Resize += PAC_SC_panel_drug_Resize_1;
  // 
  // PAC_dGV_drug
  // 
  PAC_dGV_drug.AllowUserToAddRows = false;
  PAC_dGV_drug.AllowUserToDeleteRows = false;
  PAC_dGV_drug.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  PAC_dGV_drug.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
  PAC_dGV_drug.BackgroundColor = Color.White;
  dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
  dataGridViewCellStyle17.BackColor = SystemColors.Control;
  dataGridViewCellStyle17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
  dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
  dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
  dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
  PAC_dGV_drug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
  PAC_dGV_drug.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  // The same five drug columns and weights as columns 38 to 42, so all drug grids lay out
  // proportionally in the same way.
  PAC_dGV_drug.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn49, dataGridViewTextBoxColumn50, dataGridViewTextBoxColumn51, dataGridViewTextBoxColumn52, dataGridViewTextBoxColumn53 });
  dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle18.BackColor = SystemColors.Window;
  dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle18.ForeColor = Color.Blue;
  dataGridViewCellStyle18.SelectionBackColor = Color.FromArgb(192, 192, 255);
  dataGridViewCellStyle18.SelectionForeColor = Color.Black;
  dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
  PAC_dGV_drug.DefaultCellStyle = dataGridViewCellStyle18;
  PAC_dGV_drug.EnableHeadersVisualStyles = false;
  PAC_dGV_drug.Location = new Point(5, 30);
  PAC_dGV_drug.MultiSelect = false;
  PAC_dGV_drug.Name = "PAC_dGV_drug";
  PAC_dGV_drug.ReadOnly = true;
  PAC_dGV_drug.RowHeadersVisible = false;
  dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
  PAC_dGV_drug.RowsDefaultCellStyle = dataGridViewCellStyle19;
  PAC_dGV_drug.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  PAC_dGV_drug.RowTemplate.ReadOnly = true;
  PAC_dGV_drug.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  PAC_dGV_drug.ShowCellErrors = false;
  PAC_dGV_drug.ShowCellToolTips = false;
  PAC_dGV_drug.ShowEditingIcon = false;
  PAC_dGV_drug.ShowRowErrors = false;
  // At 655×281, this grid is taller than the 12-px lower half it sits in at this size. It is not
  // docked, so the parent panel clips it until sizes change.
  PAC_dGV_drug.Size = new Size(655, 281);
  PAC_dGV_drug.TabIndex = 6;
  // Only DoubleClick is handled on this grid; unlike the manufacturer grid, selection changes here
  // trigger no handler.
  PAC_dGV_drug.DoubleClick += PAC_dGV_drug_DoubleClick_1;
  // 
  // dataGridViewTextBoxColumn49
  // 
  dataGridViewTextBoxColumn49.FillWeight = 18.62239F;
  dataGridViewTextBoxColumn49.HeaderText = "№";
  dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
  dataGridViewTextBoxColumn49.ReadOnly = true;
  dataGridViewTextBoxColumn49.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn50
  // 
  dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle20.ForeColor = Color.Blue;
  dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn50.DefaultCellStyle = dataGridViewCellStyle20;
  dataGridViewTextBoxColumn50.FillWeight = 61.65711F;
  dataGridViewTextBoxColumn50.HeaderText = "Название препарата";
  dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
  dataGridViewTextBoxColumn50.ReadOnly = true;
  dataGridViewTextBoxColumn50.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn51
  // 
  dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle21.ForeColor = Color.Blue;
  dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn51.DefaultCellStyle = dataGridViewCellStyle21;
  dataGridViewTextBoxColumn51.FillWeight = 212.8664F;
  dataGridViewTextBoxColumn51.HeaderText = "Форма выпуска";
  dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
  dataGridViewTextBoxColumn51.ReadOnly = true;
  dataGridViewTextBoxColumn51.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn52
  // 
  dataGridViewTextBoxColumn52.FillWeight = 63.45178F;
  dataGridViewTextBoxColumn52.HeaderText = "Номер и дата регистрации";
  dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
  dataGridViewTextBoxColumn52.ReadOnly = true;
  dataGridViewTextBoxColumn52.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn53
  // 
  dataGridViewTextBoxColumn53.FillWeight = 143.4023F;
  dataGridViewTextBoxColumn53.HeaderText = "Владелец рег. удостоверения";
  dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
  dataGridViewTextBoxColumn53.ReadOnly = true;
  dataGridViewTextBoxColumn53.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PAC_lab_count_drug
  // 
  PAC_lab_count_drug.AutoSize = true;
  PAC_lab_count_drug.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PAC_lab_count_drug.ForeColor = Color.White;
  PAC_lab_count_drug.Location = new Point(18, 5);
  PAC_lab_count_drug.Name = "PAC_lab_count_drug";
  PAC_lab_count_drug.Size = new Size(171, 17);
  PAC_lab_count_drug.TabIndex = 1;
  // The caption reads "Drugs found:". AutoSize lets the label widen when its text is changed.
  PAC_lab_count_drug.Text = "Найдено препаратов:";
  // 
  // PAND
  // 
  PAND.Controls.Add(PAND_SC1);
  PAND.Location = new Point(2, 194);
  PAND.Name = "PAND";
  PAND.Size = new Size(57, 38);
  PAND.TabIndex = 38;
  PAND.Visible = false;
  // 
  // PAND_SC1
  // 
  PAND_SC1.BackColor = Color.Red;
  PAND_SC1.Dock = DockStyle.Fill;
  PAND_SC1.Location = new Point(0, 0);
  PAND_SC1.Name = "PAND_SC1";
  // 
  // PAND_SC1.Panel1
  // 
  PAND_SC1.Panel1.Controls.Add(PAND_tV);
  // The same order rule applies as for PAC_SC1: the top-docked find panel is added after the Fill
  // tree view, so it claims its 55-px strip first.
  PAND_SC1.Panel1.Controls.Add(PAND_Panel_find);
  // 
  // PAND_SC1.Panel2
  // 
  PAND_SC1.Panel2.Controls.Add(PAND_SC_panel_drug);
  // A width of 57 minus the 25-px left side and the 4-px splitter leaves 28 px, which matches
  // PAND_SC_panel_drug's width.
  PAND_SC1.Size = new Size(57, 38);
  PAND_SC1.SplitterDistance = 25;
  PAND_SC1.TabIndex = 0;
  // 
  // PAND_tV
  // 
  PAND_tV.Dock = DockStyle.Fill;
  PAND_tV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PAND_tV.Location = new Point(0, 55);
  PAND_tV.Name = "PAND_tV";
  PAND_tV.Size = new Size(25, 0);
  PAND_tV.TabIndex = 1;
  // As on the other screens, both node selection and double-click are wired, and the double-click
  // can occur away from any node.
  PAND_tV.AfterSelect += PAND_tV_AfterSelect;
  PAND_tV.DoubleClick += PAND_tV_DoubleClick;
  // 
  // PAND_Panel_find
  // 
  PAND_Panel_find.BackgroundImage = Properties.Resources.fon;
  PAND_Panel_find.Controls.Add(PAND_gB);
  // Unlike panel23, this hidden strip is docked at the bottom. Its y of 50 is the 55-px panel
  // height minus its own 5 px.
  PAND_Panel_find.Controls.Add(panel24);
  PAND_Panel_find.Dock = DockStyle.Top;
  PAND_Panel_find.Location = new Point(0, 0);
  PAND_Panel_find.Name = "PAND_Panel_find";
  PAND_Panel_find.Size = new Size(25, 55);
  PAND_Panel_find.TabIndex = 0;
  PAND_Panel_find.Resize += PAND_Panel_find_Resize;
  // 
  // PAND_gB
  // 
  PAND_gB.BackColor = Color.Transparent;
  PAND_gB.Controls.Add(PAND_but_find);
  PAND_gB.Controls.Add(PAND_tB_name);
  PAND_gB.ForeColor = Color.White;
  PAND_gB.Location = new Point(5, 5);
  PAND_gB.Name = "PAND_gB";
  PAND_gB.Size = new Size(324, 44);
  PAND_gB.TabIndex = 4;
  PAND_gB.TabStop = false;
  // The caption reads "Search by drug name".
  PAND_gB.Text = "Поиск по названию препарата";
  // 
  // PAND_but_find
  // 
  PAND_but_find.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PAND_but_find.BackgroundImage"));
  PAND_but_find.BackgroundImageLayout = ImageLayout.Zoom;
  PAND_but_find.ImageAlign = ContentAlignment.TopLeft;
  PAND_but_find.Location = new Point(173, 16);
  PAND_but_find.Name = "PAND_but_find";
  PAND_but_find.Size = new Size(24, 23);
  PAND_but_find.TabIndex = 3;
  PAND_but_find.UseVisualStyleBackColor = true;
  // The button and the text box below sit at the same coordinates as on the manufacturer screen,
  // leaving the same 6-px gap.
  PAND_but_find.Click += PAND_but_find_Click;
  // 
  // PAND_tB_name
  // 
  PAND_tB_name.Location = new Point(6, 18);
  PAND_tB_name.Name = "PAND_tB_name";
  PAND_tB_name.Size = new Size(161, 20);
  PAND_tB_name.TabIndex = 2;
  // TextChanged fires for each edit, so its handler runs on every character typed as well as on
  // code that sets Text.
  PAND_tB_name.TextChanged += PAND_tB_name_TextChanged;
  // 
  // panel24
  // 
  panel24.BackColor = Color.White;
  panel24.Dock = DockStyle.Bottom;
  panel24.Location = new Point(0, 50);
  panel24.Name = "panel24";
  panel24.Size = new Size(25, 5);
  panel24.TabIndex = 3;
  panel24.Visible = false;
  // 
  // PAND_SC_panel_drug
  // 
  PAND_SC_panel_drug.BackColor = Color.Transparent;
  // This panel fills the whole right side, and it starts hidden, so nothing of the results shows
  // until its Visible property is set to true.
  PAND_SC_panel_drug.BackgroundImage = Properties.Resources.fon;
  PAND_SC_panel_drug.Controls.Add(PAND_SC_dGV);
  PAND_SC_panel_drug.Controls.Add(PAND_SC_lab_count);
  PAND_SC_panel_drug.Dock = DockStyle.Fill;
  PAND_SC_panel_drug.Location = new Point(0, 0);
  PAND_SC_panel_drug.Name = "PAND_SC_panel_drug";
  PAND_SC_panel_drug.Size = new Size(28, 38);
  PAND_SC_panel_drug.TabIndex = 3;
  PAND_SC_panel_drug.Visible = false;
  PAND_SC_panel_drug.Resize += PAND_SC_panel_drug_Resize;
  // 
  // PAND_SC_dGV
  // 
  PAND_SC_dGV.AllowUserToAddRows = false;
  PAND_SC_dGV.AllowUserToDeleteRows = false;
  PAND_SC_dGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  PAND_SC_dGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
  PAND_SC_dGV.BackgroundColor = Color.White;
  dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
  dataGridViewCellStyle1.BackColor = SystemColors.Control;
  dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
  dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
  dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
  dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
  // The header style only takes effect because EnableHeadersVisualStyles is turned off below, as
  // on the other grids.
  PAND_SC_dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
  PAND_SC_dGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  PAND_SC_dGV.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn48, dataGridViewTextBoxColumn54, dataGridViewTextBoxColumn55, dataGridViewTextBoxColumn56, dataGridViewTextBoxColumn57 });
  dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle2.BackColor = SystemColors.Window;
  dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle2.ForeColor = Color.Blue;
  dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 192, 255);
  dataGridViewCellStyle2.SelectionForeColor = Color.Black;
  dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
  // Cell colours match the other grids: blue text on the window colour, with black text on light
  // blue-violet when selected.
  PAND_SC_dGV.DefaultCellStyle = dataGridViewCellStyle2;
  PAND_SC_dGV.EnableHeadersVisualStyles = false;
  PAND_SC_dGV.Location = new Point(5, 30);
  PAND_SC_dGV.MultiSelect = false;
  PAND_SC_dGV.Name = "PAND_SC_dGV";
  PAND_SC_dGV.ReadOnly = true;
  PAND_SC_dGV.RowHeadersVisible = false;
  dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
  PAND_SC_dGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
  PAND_SC_dGV.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  PAND_SC_dGV.RowTemplate.ReadOnly = true;
  PAND_SC_dGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  PAND_SC_dGV.ShowCellErrors = false;
  PAND_SC_dGV.ShowCellToolTips = false;
  PAND_SC_dGV.ShowEditingIcon = false;
  PAND_SC_dGV.ShowRowErrors = false;
  // This grid is 449 px tall, the tallest here, because on this screen it has the whole right side
  // to itself instead of sharing it in a horizontal split.
  PAND_SC_dGV.Size = new Size(655, 449);
  PAND_SC_dGV.TabIndex = 6;
  // Double-click is the only event handled on this grid.
  PAND_SC_dGV.DoubleClick += PAND_SC_dGV_DoubleClick;
  // 
  // dataGridViewTextBoxColumn48
  // 
  dataGridViewTextBoxColumn48.FillWeight = 18.62239F;
  // The five drug columns repeat the weights 18.62, 61.66, 212.87, 63.45 and 143.40, so the
  // release-form column again takes about 43 percent of the fill width.
  dataGridViewTextBoxColumn48.HeaderText = "№";
  dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
  dataGridViewTextBoxColumn48.ReadOnly = true;
  dataGridViewTextBoxColumn48.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn54
  // 
  dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle8.ForeColor = Color.Blue;
  dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn54.DefaultCellStyle = dataGridViewCellStyle8;
  dataGridViewTextBoxColumn54.FillWeight = 61.65711F;
  dataGridViewTextBoxColumn54.HeaderText = "Название препарата";
  dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
  dataGridViewTextBoxColumn54.ReadOnly = true;
  dataGridViewTextBoxColumn54.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn55
  // 
  dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle9.ForeColor = Color.Blue;
  dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn55.DefaultCellStyle = dataGridViewCellStyle9;
  dataGridViewTextBoxColumn55.FillWeight = 212.8664F;
  dataGridViewTextBoxColumn55.HeaderText = "Форма выпуска";
  dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
  dataGridViewTextBoxColumn55.ReadOnly = true;
  dataGridViewTextBoxColumn55.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn56
  // 
  dataGridViewTextBoxColumn56.FillWeight = 63.45178F;
  dataGridViewTextBoxColumn56.HeaderText = "Номер и дата регистрации";
  dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
  dataGridViewTextBoxColumn56.ReadOnly = true;
  dataGridViewTextBoxColumn56.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn57
  // 
  dataGridViewTextBoxColumn57.FillWeight = 143.4023F;
  dataGridViewTextBoxColumn57.HeaderText = "Владелец рег. удостоверения";
  dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
  dataGridViewTextBoxColumn57.ReadOnly = true;
  dataGridViewTextBoxColumn57.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PAND_SC_lab_count
  // 
  PAND_SC_lab_count.AutoSize = true;
  PAND_SC_lab_count.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PAND_SC_lab_count.ForeColor = Color.White;
  PAND_SC_lab_count.Location = new Point(18, 5);
  PAND_SC_lab_count.Name = "PAND_SC_lab_count";
  PAND_SC_lab_count.Size = new Size(171, 17);
  PAND_SC_lab_count.TabIndex = 1;
  // This count label starts with the "Drugs found:" caption and resizes to fit any new text.
  PAND_SC_lab_count.Text = "Найдено препаратов:";
  // 
  // PATC
  // 
  PATC.Controls.Add(PATC_SC1);
  PATC.Location = new Point(246, 385);
  PATC.Name = "PATC";
  PATC.Size = new Size(60, 69);
  PATC.TabIndex = 39;
  PATC.Visible = false;
  // 
  // PATC_SC1
  // 
  PATC_SC1.BackColor = Color.Red;
  PATC_SC1.Dock = DockStyle.Fill;
  PATC_SC1.Location = new Point(0, 0);
  PATC_SC1.Name = "PATC_SC1";
  // 
  // PATC_SC1.Panel1
  // 
  PATC_SC1.Panel1.Controls.Add(PATC_tV);
  // The find panel is added after the Fill tree view, so it docks to the top first and the tree
  // view fills what is left below it.
  PATC_SC1.Panel1.Controls.Add(PATC_panel_find);
  // 
  // PATC_SC1.Panel2
  // 
  PATC_SC1.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PATC_SC1.Panel2.BackgroundImage"));
  PATC_SC1.Panel2.Controls.Add(PATC_SC2);
  PATC_SC1.Size = new Size(60, 69);
  // A 60-px width minus the 26-px left side and the 4-px splitter leaves 30 px, which matches
  // PATC_SC2's width.
  PATC_SC1.SplitterDistance = 26;
  PATC_SC1.TabIndex = 0;
  // 
  // PATC_tV
  // 
  PATC_tV.Dock = DockStyle.Fill;
  PATC_tV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PATC_tV.Location = new Point(0, 55);
  PATC_tV.Name = "PATC_tV";
  // A height of 14 is the 69-px panel minus the 55-px find panel docked above the tree view.
  PATC_tV.Size = new Size(26, 14);
  PATC_tV.TabIndex = 1;
  PATC_tV.AfterSelect += PATC_tV_AfterSelect;
  PATC_tV.DoubleClick += PATC_tV_DoubleClick;
  // 
  // PATC_panel_find
  // 
  PATC_panel_find.BackgroundImage = Properties.Resources.fon;
  PATC_panel_find.Controls.Add(PATC_gB);
  PATC_panel_find.Controls.Add(panel25);
  PATC_panel_find.Dock = DockStyle.Top;
  PATC_panel_find.Location = new Point(0, 0);
  PATC_panel_find.Name = "PATC_panel_find";
  PATC_panel_find.Size = new Size(26, 55);
  PATC_panel_find.TabIndex = 0;
  PATC_panel_find.Resize += PATC_panel_find_Resize;
  // 
  // PATC_gB
  // 
  PATC_gB.BackColor = Color.Transparent;
  PATC_gB.Controls.Add(PATC_but);
  PATC_gB.Controls.Add(PATC_tB_name);
  PATC_gB.ForeColor = Color.White;
  PATC_gB.Location = new Point(5, 5);
  PATC_gB.Name = "PATC_gB";
  PATC_gB.Size = new Size(324, 44);
  PATC_gB.TabIndex = 4;
  PATC_gB.TabStop = false;
  // The caption reads "Search by ATC code".
  PATC_gB.Text = "Поиск по коду АТХ";
  // 
  // PATC_but
  // 
  PATC_but.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PATC_but.BackgroundImage"));
  PATC_but.BackgroundImageLayout = ImageLayout.Zoom;
  PATC_but.ImageAlign = ContentAlignment.TopLeft;
  PATC_but.Location = new Point(173, 16);
  PATC_but.Name = "PATC_but";
  PATC_but.Size = new Size(24, 23);
  PATC_but.TabIndex = 3;
  PATC_but.UseVisualStyleBackColor = true;
  PATC_but.Click += PATC_but_Click;
  // 
  // PATC_tB_name
  // 
  PATC_tB_name.Location = new Point(6, 18);
  PATC_tB_name.Name = "PATC_tB_name";
  PATC_tB_name.Size = new Size(161, 20);
  PATC_tB_name.TabIndex = 2;
  // As on the other screens, a search can start both from this TextChanged handler and from the
  // button's Click handler.
  PATC_tB_name.TextChanged += PATC_tB_name_TextChanged;
  // 
  // panel25
  // 
  panel25.BackColor = Color.White;
  panel25.Dock = DockStyle.Bottom;
  panel25.Location = new Point(0, 50);
  panel25.Name = "panel25";
  panel25.Size = new Size(26, 5);
  panel25.TabIndex = 3;
  panel25.Visible = false;
  // 
  // PATC_SC2
  // 
  PATC_SC2.Dock = DockStyle.Fill;
  PATC_SC2.Location = new Point(0, 0);
  PATC_SC2.Name = "PATC_SC2";
  // Horizontal orientation puts the active-substance panel on top. With a height of 69 and a
  // splitter distance of 31, the bottom half is 69 − 31 − 4 = 34 px, which matches
  // PATC_SC_panel_drug's height.
  PATC_SC2.Orientation = Orientation.Horizontal;
  // 
  // PATC_SC2.Panel1
  // 
  PATC_SC2.Panel1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PATC_SC2.Panel1.BackgroundImage"));
  PATC_SC2.Panel1.Controls.Add(PATC_SC_panel_AV);
  // 
  // PATC_SC2.Panel2
  // 
  PATC_SC2.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PATC_SC2.Panel2.BackgroundImage"));
  PATC_SC2.Panel2.Controls.Add(PATC_SC_panel_drug);
  PATC_SC2.Size = new Size(30, 69);
  PATC_SC2.SplitterDistance = 31;
  PATC_SC2.TabIndex = 0;
  // 
  // PATC_SC_panel_AV
  // 
  PATC_SC_panel_AV.BackColor = Color.Transparent;
  PATC_SC_panel_AV.BackgroundImage = Properties.Resources.fon;
  PATC_SC_panel_AV.Controls.Add(PATC_dGV_AV);
  PATC_SC_panel_AV.Controls.Add(PATC_SC_lab_AV);
  PATC_SC_panel_AV.Dock = DockStyle.Fill;
  PATC_SC_panel_AV.Location = new Point(0, 0);
  PATC_SC_panel_AV.Name = "PATC_SC_panel_AV";
  PATC_SC_panel_AV.Size = new Size(30, 31);
  PATC_SC_panel_AV.TabIndex = 4;
  PATC_SC_panel_AV.Visible = false;
  // As elsewhere, the grid inside keeps the default top-left anchor, so resizing the panel does
  // not stretch the grid by itself.
  PATC_SC_panel_AV.Resize += PATC_SC_panel_AV_Resize;
  // 
  // PATC_dGV_AV
  // 
  PATC_dGV_AV.AllowUserToAddRows = false;
  PATC_dGV_AV.AllowUserToDeleteRows = false;
  PATC_dGV_AV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  PATC_dGV_AV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
  PATC_dGV_AV.BackgroundColor = Color.White;
  dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
  dataGridViewCellStyle10.BackColor = SystemColors.Control;
  dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
  dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
  dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
  dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
  PATC_dGV_AV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
  PATC_dGV_AV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  // Three columns: number, name, and international nonproprietary name.
  PATC_dGV_AV.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn63, dataGridViewTextBoxColumn64, dataGridViewTextBoxColumn65 });
  dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle11.BackColor = SystemColors.Window;
  dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle11.ForeColor = Color.Blue;
  dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(192, 192, 255);
  dataGridViewCellStyle11.SelectionForeColor = Color.Black;
  dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
  PATC_dGV_AV.DefaultCellStyle = dataGridViewCellStyle11;
  PATC_dGV_AV.EnableHeadersVisualStyles = false;
  PATC_dGV_AV.Location = new Point(5, 33);
  PATC_dGV_AV.MultiSelect = false;
  PATC_dGV_AV.Name = "PATC_dGV_AV";
  PATC_dGV_AV.ReadOnly = true;
  PATC_dGV_AV.RowHeadersVisible = false;
  dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
  PATC_dGV_AV.RowsDefaultCellStyle = dataGridViewCellStyle12;
  PATC_dGV_AV.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  PATC_dGV_AV.RowTemplate.ReadOnly = true;
  PATC_dGV_AV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  PATC_dGV_AV.ShowCellErrors = false;
  PATC_dGV_AV.ShowCellToolTips = false;
  PATC_dGV_AV.ShowEditingIcon = false;
  PATC_dGV_AV.ShowRowErrors = false;
  // At 655×181, the grid is larger than the 30×31 upper half at this size and is clipped by its
  // parent panel until sizes change.
  PATC_dGV_AV.Size = new Size(655, 181);
  PATC_dGV_AV.TabIndex = 6;
  PATC_dGV_AV.DoubleClick += PATC_dGV_AV_DoubleClick;
  // 
  // dataGridViewTextBoxColumn63
  // 
  dataGridViewTextBoxColumn63.FillWeight = 18.62239F;
  dataGridViewTextBoxColumn63.HeaderText = "№";
  dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
  dataGridViewTextBoxColumn63.ReadOnly = true;
  dataGridViewTextBoxColumn63.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn64
  // 
  dataGridViewTextBoxColumn64.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
  dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle14.ForeColor = Color.Blue;
  dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn64.DefaultCellStyle = dataGridViewCellStyle14;
  dataGridViewTextBoxColumn64.FillWeight = 61.65711F;
  dataGridViewTextBoxColumn64.HeaderText = "Название";
  dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
  dataGridViewTextBoxColumn64.ReadOnly = true;
  dataGridViewTextBoxColumn64.SortMode = DataGridViewColumnSortMode.NotSortable;
  dataGridViewTextBoxColumn64.Width = 300;
  // 
  // dataGridViewTextBoxColumn65
  // 
  dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle22.ForeColor = Color.Blue;
  dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn65.DefaultCellStyle = dataGridViewCellStyle22;
  dataGridViewTextBoxColumn65.FillWeight = 212.8664F;
  // The header reads "International nonproprietary name". It takes almost all of the flexible
  // width because its weight far exceeds that of the number column.
  dataGridViewTextBoxColumn65.HeaderText = "Международное непатентованное название";
  dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
  dataGridViewTextBoxColumn65.ReadOnly = true;
  dataGridViewTextBoxColumn65.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PATC_SC_lab_AV
  // 
  PATC_SC_lab_AV.AutoSize = true;
  PATC_SC_lab_AV.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PATC_SC_lab_AV.ForeColor = Color.White;
  PATC_SC_lab_AV.Location = new Point(18, 5);
  PATC_SC_lab_AV.Name = "PATC_SC_lab_AV";
  PATC_SC_lab_AV.Size = new Size(219, 17);
  PATC_SC_lab_AV.TabIndex = 1;
  // The caption reads "Active substances found:". AutoSize lets the label resize to fit any new
  // text.
  PATC_SC_lab_AV.Text = "Найдено активных веществ:";
  // 
  // PATC_SC_panel_drug
  // 
  PATC_SC_panel_drug.BackColor = Color.Transparent;
  PATC_SC_panel_drug.BackgroundImage = Properties.Resources.fon;
  PATC_SC_panel_drug.Controls.Add(PATC_dGV_drug);
  PATC_SC_panel_drug.Controls.Add(PATC_SC_lab_drug);
  PATC_SC_panel_drug.Dock = DockStyle.Fill;
  PATC_SC_panel_drug.Location = new Point(0, 0);
  PATC_SC_panel_drug.Name = "PATC_SC_panel_drug";
  PATC_SC_panel_drug.Size = new Size(30, 34);
  PATC_SC_panel_drug.TabIndex = 4;
  PATC_SC_panel_drug.Visible = false;
  // The drug panel under the active-substance list starts hidden and uses the same resize handling
  // pattern as the panel above it.
  PATC_SC_panel_drug.Resize += PATC_SC_panel_drug_Resize;
  // 
  // PATC_dGV_drug
  // 
  PATC_dGV_drug.AllowUserToAddRows = false;
  PATC_dGV_drug.AllowUserToDeleteRows = false;
  PATC_dGV_drug.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  PATC_dGV_drug.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
  PATC_dGV_drug.BackgroundColor = Color.White;
  dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
  dataGridViewCellStyle23.BackColor = SystemColors.Control;
  dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle23.ForeColor = SystemColors.WindowText;
  dataGridViewCellStyle23.SelectionBackColor = SystemColors.Highlight;
  dataGridViewCellStyle23.SelectionForeColor = SystemColors.HighlightText;
  dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
  PATC_dGV_drug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
  PATC_dGV_drug.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  // Same five drug columns and weights as on the other screens, so ATC drug results line up with
  // the other drug lists.
  PATC_dGV_drug.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn58, dataGridViewTextBoxColumn59, dataGridViewTextBoxColumn60, dataGridViewTextBoxColumn61, dataGridViewTextBoxColumn62 });
  dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle24.BackColor = SystemColors.Window;
  dataGridViewCellStyle24.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(204)));
  dataGridViewCellStyle24.ForeColor = Color.Blue;
  dataGridViewCellStyle24.SelectionBackColor = Color.FromArgb(192, 192, 255);
  dataGridViewCellStyle24.SelectionForeColor = Color.Black;
  dataGridViewCellStyle24.WrapMode = DataGridViewTriState.False;
  PATC_dGV_drug.DefaultCellStyle = dataGridViewCellStyle24;
  PATC_dGV_drug.EnableHeadersVisualStyles = false;
  PATC_dGV_drug.Location = new Point(5, 33);
  PATC_dGV_drug.MultiSelect = false;
  PATC_dGV_drug.Name = "PATC_dGV_drug";
  PATC_dGV_drug.ReadOnly = true;
  PATC_dGV_drug.RowHeadersVisible = false;
  dataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
  PATC_dGV_drug.RowsDefaultCellStyle = dataGridViewCellStyle25;
  PATC_dGV_drug.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  PATC_dGV_drug.RowTemplate.ReadOnly = true;
  PATC_dGV_drug.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  PATC_dGV_drug.ShowCellErrors = false;
  PATC_dGV_drug.ShowCellToolTips = false;
  PATC_dGV_drug.ShowEditingIcon = false;
  PATC_dGV_drug.ShowRowErrors = false;
  PATC_dGV_drug.Size = new Size(655, 217);
  PATC_dGV_drug.TabIndex = 6;
  // The active-substance grid and this drug grid each have only a double-click handler; neither
  // subscribes to SelectionChanged.
  PATC_dGV_drug.DoubleClick += PATC_dGV_drug_DoubleClick;
  // 
  // dataGridViewTextBoxColumn58
  // 
  dataGridViewTextBoxColumn58.FillWeight = 18.62239F;
  dataGridViewTextBoxColumn58.HeaderText = "№";
  dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
  dataGridViewTextBoxColumn58.ReadOnly = true;
  dataGridViewTextBoxColumn58.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn59
  // 
  dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle26.ForeColor = Color.Blue;
  dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn59.DefaultCellStyle = dataGridViewCellStyle26;
  dataGridViewTextBoxColumn59.FillWeight = 61.65711F;
  dataGridViewTextBoxColumn59.HeaderText = "Название препарата";
  dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
  dataGridViewTextBoxColumn59.ReadOnly = true;
  dataGridViewTextBoxColumn59.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn60
  // 
  dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.TopLeft;
  dataGridViewCellStyle27.ForeColor = Color.Blue;
  dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
  dataGridViewTextBoxColumn60.DefaultCellStyle = dataGridViewCellStyle27;
  dataGridViewTextBoxColumn60.FillWeight = 212.8664F;
  dataGridViewTextBoxColumn60.HeaderText = "Форма выпуска";
  dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
  dataGridViewTextBoxColumn60.ReadOnly = true;
  dataGridViewTextBoxColumn60.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn61
  // 
  dataGridViewTextBoxColumn61.FillWeight = 63.45178F;
  dataGridViewTextBoxColumn61.HeaderText = "Номер и дата регистрации";
  dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
  dataGridViewTextBoxColumn61.ReadOnly = true;
  dataGridViewTextBoxColumn61.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // dataGridViewTextBoxColumn62
  // 
  dataGridViewTextBoxColumn62.FillWeight = 143.4023F;
  dataGridViewTextBoxColumn62.HeaderText = "Владелец рег. удостоверения";
  dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
  dataGridViewTextBoxColumn62.ReadOnly = true;
  dataGridViewTextBoxColumn62.SortMode = DataGridViewColumnSortMode.NotSortable;
  // 
  // PATC_SC_lab_drug
  // 
  PATC_SC_lab_drug.AutoSize = true;
  PATC_SC_lab_drug.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PATC_SC_lab_drug.ForeColor = Color.White;
  PATC_SC_lab_drug.Location = new Point(18, 5);
  PATC_SC_lab_drug.Name = "PATC_SC_lab_drug";
  PATC_SC_lab_drug.Size = new Size(171, 17);
  PATC_SC_lab_drug.TabIndex = 1;
  // The caption reads "Drugs found:", as on the other drug result panels.
  PATC_SC_lab_drug.Text = "Найдено препаратов:";
  // 
  // PNOZ
  // 
  PNOZ.Controls.Add(PNOZ_SC1);
  PNOZ.Location = new Point(180, 304);
  PNOZ.Name = "PNOZ";
  PNOZ.Size = new Size(33, 54);
  PNOZ.TabIndex = 40;
  PNOZ.Visible = false;
  // 
  // PNOZ_SC1
  // 
  PNOZ_SC1.BackColor = Color.Red;
  PNOZ_SC1.Dock = DockStyle.Fill;
  PNOZ_SC1.Location = new Point(0, 0);
  PNOZ_SC1.Name = "PNOZ_SC1";
  // 
  // PNOZ_SC1.Panel1
  // 
  PNOZ_SC1.Panel1.Controls.Add(PNOZ_tV);
  // The same docking order rule applies: the top-docked find panel is added last so it docks
  // before the Fill tree view.
  PNOZ_SC1.Panel1.Controls.Add(PNOZ_panel_find);
  // 
  // PNOZ_SC1.Panel2
  // 
  PNOZ_SC1.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PNOZ_SC1.Panel2.BackgroundImage"));
  PNOZ_SC1.Panel2.Controls.Add(PNOZ_SC2);
  PNOZ_SC1.Size = new Size(33, 54);
  PNOZ_SC1.SplitterDistance = 25;
  PNOZ_SC1.TabIndex = 0;
  // 
  // PNOZ_tV
  // 
  PNOZ_tV.Dock = DockStyle.Fill;
  PNOZ_tV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
  PNOZ_tV.Location = new Point(0, 55);
  PNOZ_tV.Name = "PNOZ_tV";
  PNOZ_tV.Size = new Size(25, 0);
  PNOZ_tV.TabIndex = 1;
  // Node selection and double-click both have handlers, and a double-click can land outside any
  // node.
  PNOZ_tV.AfterSelect += PNOZ_tV_AfterSelect;
  PNOZ_tV.DoubleClick += PNOZ_tV_DoubleClick;
  // 
  // PNOZ_panel_find
  // 
  PNOZ_panel_find.BackgroundImage = Properties.Resources.fon;
  PNOZ_panel_find.Controls.Add(PNOZ_gB);
  PNOZ_panel_find.Controls.Add(panel26);
  PNOZ_panel_find.Dock = DockStyle.Top;
  PNOZ_panel_find.Location = new Point(0, 0);
  PNOZ_panel_find.Name = "PNOZ_panel_find";
  PNOZ_panel_find.Size = new Size(25, 55);
  PNOZ_panel_find.TabIndex = 0;
  PNOZ_panel_find.Resize += PNOZ_panel_find_Resize;
  // 
  // PNOZ_gB
  // 
  PNOZ_gB.BackColor = Color.Transparent;
  PNOZ_gB.Controls.Add(PNOZ_but);
  PNOZ_gB.Controls.Add(PNOZ_tB_name);
  PNOZ_gB.ForeColor = Color.White;
  PNOZ_gB.Location = new Point(5, 5);
  PNOZ_gB.Name = "PNOZ_gB";
  PNOZ_gB.Size = new Size(324, 44);
  PNOZ_gB.TabIndex = 4;
  PNOZ_gB.TabStop = false;
  // The caption reads "Search by ICD-10 code".
  PNOZ_gB.Text = "Поиск по коду  МКБ-10";
  // 
  // PNOZ_but
  // 
  PNOZ_but.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PNOZ_but.BackgroundImage"));
  PNOZ_but.BackgroundImageLayout = ImageLayout.Zoom;
  PNOZ_but.ImageAlign = ContentAlignment.TopLeft;
  PNOZ_but.Location = new Point(173, 16);
  PNOZ_but.Name = "PNOZ_but";
  PNOZ_but.Size = new Size(24, 23);
  PNOZ_but.TabIndex = 3;
  PNOZ_but.UseVisualStyleBackColor = true;
  // The button sits 6 px to the right of the 161-px text box, at the same coordinates as on the
  // other screens.
  PNOZ_but.Click += PNOZ_but_Click;
  // 
  // PNOZ_tB_name
  // 
  PNOZ_tB_name.Location = new Point(6, 18);
  PNOZ_tB_name.Name = "PNOZ_tB_name";
  PNOZ_tB_name.Size = new Size(161, 20);
  PNOZ_tB_name.TabIndex = 2;
  PNOZ_tB_name.TextChanged += PNOZ_tB_name_TextChanged;
  // 
  // panel26
  // 
  panel26.BackColor = Color.White;
  // A hidden 5-px white strip is docked at the bottom at y 50, the same as panel24 and panel25, so
  // it takes up no space while hidden.
  panel26.Dock = DockStyle.Bottom;
  panel26.Location = new Point(0, 50);
  panel26.Name = "panel26";
  panel26.Size = new Size(25, 5);
  panel26.TabIndex = 3;
  panel26.Visible = false;
  // 
  // PNOZ_SC2
  // 
  PNOZ_SC2.Dock = DockStyle.Fill;
  PNOZ_SC2.Location = new Point(0, 0);
  PNOZ_SC2.Name = "PNOZ_SC2";
  // Horizontal orientation stacks the active-substance panel over the drug panel. With a height of
  // 54 and a splitter distance of 25, the top is 25 px, which matches PNOZ_SC_panel_AV's 25×25
  // size.
  PNOZ_SC2.Orientation = Orientation.Horizontal;
  // 
  // PNOZ_SC2.Panel1
  // 
  PNOZ_SC2.Panel1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PNOZ_SC2.Panel1.BackgroundImage"));
  PNOZ_SC2.Panel1.Controls.Add(PNOZ_SC_panel_AV);
  // 
  // PNOZ_SC2.Panel2
  // 
  PNOZ_SC2.Panel2.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PNOZ_SC2.Panel2.BackgroundImage"));
  PNOZ_SC2.Panel2.Controls.Add(PNOZ_SC_panel_drug);
  PNOZ_SC2.Size = new Size(25, 54);
  PNOZ_SC2.SplitterDistance = 25;
  PNOZ_SC2.TabIndex = 0;
  // 
  // PNOZ_SC_panel_AV
  // 
  PNOZ_SC_panel_AV.BackColor = Color.Transparent;
  // The upper result panel shares the "fon" background, fills its half and starts hidden.
  PNOZ_SC_panel_AV.BackgroundImage = Properties.Resources.fon;
  PNOZ_SC_panel_AV.Controls.Add(PNOZ_dGV_AV);
  PNOZ_SC_panel_AV.Controls.Add(PNOZ_SC_lab_AV);
  PNOZ_SC_panel_AV.Dock = DockStyle.Fill;
  PNOZ_SC_panel_AV.Location = new Point(0, 0);
  PNOZ_SC_panel_AV.Name = "PNOZ_SC_panel_AV";
  PNOZ_SC_panel_AV.Size = new Size(25, 25);
  PNOZ_SC_panel_AV.TabIndex = 4;
  PNOZ_SC_panel_AV.Visible = false;
  PNOZ_SC_panel_AV.Resize += PNOZ_SC_panel_AV_Resize;
  // 
  // PNOZ_dGV_AV
  // 
  PNOZ_dGV_AV.AllowUserToAddRows = false;
  PNOZ_dGV_AV.AllowUserToDeleteRows = false;
  PNOZ_dGV_AV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    }
    }
}
