/*
 * Finishes Form_main's layout: it wires the remaining menu entries and submenus to their Form_main
 * handlers, configures a two-second timer, fills the toolbar and the status strip with items that
 * almost all start hidden, and sets up two containers, the docked main area with a picture on the
 * left of a split and the hidden panel16 with its nested split, tree view and name search box.
 * Every statement assigns a property, links a child through DropDownItems, Items or Controls, or
 * subscribes a handler with +=. The method therefore reads no data, and its only precondition is
 * that every field it touches already holds a constructed object. Subscriptions accumulate, so
 * calling it twice on one form makes each wired event run its handler twice. Vertically the
 * designed form places the toolbar at y 24 with height 25, panel_main from y 49 with height 501
 * and the status strip at y 550 with height 22, which gives 572 pixels of client height.
 */
namespace ZalviVel
{
    partial class Form_main
    {
        /// <summary>
        /// Configures the rest of the menu, the timer, the toolbar, the status bar, the start page and
        /// panel16 (allergy anamnesis), which starts hidden.
        /// </summary>
        private void InitializeMenuToolbarAndStatusBar()
        {
            // Only the Click subscription for диагностикумыToolStripMenuItem happens at this
            // point, and its handler is a Form_main method. The item field must already be
            // constructed, or this first statement throws NullReferenceException and none of the
            // wiring below runs.
            this.диагностикумыToolStripMenuItem.Click += new System.EventHandler(this.диагностикумыToolStripMenuItem_Click);
            // 
            // питательныеСредыToolStripMenuItem
            // 
            this.питательныеСредыToolStripMenuItem.Name = "питательныеСредыToolStripMenuItem";
            this.питательныеСредыToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            // Text is the caption the user sees. Name is a separate string that
            // ToolStripItemCollection's string indexer and Find match against, so changing the
            // caption leaves lookups by Name unaffected, and renaming the field does not update
            // the Name string.
            this.питательныеСредыToolStripMenuItem.Text = "Питательные среды";
            this.питательныеСредыToolStripMenuItem.Click += new System.EventHandler(this.питательныеСредыToolStripMenuItem_Click);
            // 
            // бАДToolStripMenuItem
            // 
            this.бАДToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.алфавитныйУказательБАДToolStripMenuItem});
            // The AddRange call just above linked the child before its own properties are set
            // further down. That order is harmless because the collection holds the same object,
            // so the later Name, Text and Click settings still reach the item shown in the
            // dropdown.
            this.бАДToolStripMenuItem.Name = "бАДToolStripMenuItem";
            // Entries on the menu bar are 20 pixels tall and dropdown entries 22.
            // ToolStripMenuItem keeps AutoSize on by default, so the strip remeasures each item
            // from its caption during layout, and these sizes are the measured values at design
            // time rather than fixed limits.
            this.бАДToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            // No Click handler is attached to бАДToolStripMenuItem. Clicking it opens its
            // dropdown, and the action sits in алфавитныйУказательБАДToolStripMenuItem_Click.
            this.бАДToolStripMenuItem.Text = "БАД";
            // 
            // алфавитныйУказательБАДToolStripMenuItem
            // 
            this.алфавитныйУказательБАДToolStripMenuItem.Name = "алфавитныйУказательБАДToolStripMenuItem";
            this.алфавитныйУказательБАДToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.алфавитныйУказательБАДToolStripMenuItem.Text = "Алфавитный указатель БАД";
            this.алфавитныйУказательБАДToolStripMenuItem.Click += new System.EventHandler(this.алфавитныйУказательБАДToolStripMenuItem_Click);
            // 
            // медицинскиеИзделияToolStripMenuItem
            // 
            this.медицинскиеИзделияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.поискToolStripMenuItem});
            this.медицинскиеИзделияToolStripMenuItem.Name = "медицинскиеИзделияToolStripMenuItem";
            this.медицинскиеИзделияToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            // медицинскиеИзделияToolStripMenuItem has the same shape as бАД: one child and no
            // handler of its own, so поискToolStripMenuItem_Click is the only action reachable
            // from this entry.
            this.медицинскиеИзделияToolStripMenuItem.Text = "Медицинские изделия";
            // 
            // поискToolStripMenuItem
            // 
            this.поискToolStripMenuItem.Name = "поискToolStripMenuItem";
            this.поискToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.поискToolStripMenuItem.Text = "Поиск";
            this.поискToolStripMenuItem.Click += new System.EventHandler(this.поискToolStripMenuItem_Click);
            // 
            // сервисыToolStripMenuItem
            // 
            this.сервисыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.формированиеЛистаToolStripMenuItem,
            this.проверкаToolStripMenuItem});
            // сервисыToolStripMenuItem nests two submenus, so every action under it is three
            // levels deep: сервисы, then формированиеЛиста or проверка, then a leaf. Only those
            // leaves carry Click handlers, and the two middle entries just open their dropdowns.
            this.сервисыToolStripMenuItem.Name = "сервисыToolStripMenuItem";
            this.сервисыToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.сервисыToolStripMenuItem.Text = "Сервисы";
            // 
            // формированиеЛистаToolStripMenuItem
            // 
            this.формированиеЛистаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.назначенийToolStripMenuItem,
            this.аллергологическогоАнамнезаПациентаToolStripMenuItem,
            this.сопутствующихЗаболеванийToolStripMenuItem});
            this.формированиеЛистаToolStripMenuItem.Name = "формированиеЛистаToolStripMenuItem";
            // Width 185 matches проверкаToolStripMenuItem, its sibling in the same dropdown,
            // because a dropdown stretches its entries to the widest one.
            this.формированиеЛистаToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.формированиеЛистаToolStripMenuItem.Text = "Формирование листа";
            // 
            // назначенийToolStripMenuItem
            // 
            this.назначенийToolStripMenuItem.Name = "назначенийToolStripMenuItem";
            // The three leaves under формированиеЛиста all report width 287, which is the width
            // needed by the longest caption, аллергологического анамнеза пациента. The lowercase
            // captions complete the parent caption; for example, Формирование листа is followed by
            // назначений.
            this.назначенийToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.назначенийToolStripMenuItem.Text = "назначений";
            this.назначенийToolStripMenuItem.Click += new System.EventHandler(this.назначенийToolStripMenuItem_Click);
            // 
            // аллергологическогоАнамнезаПациентаToolStripMenuItem
            // 
            this.аллергологическогоАнамнезаПациентаToolStripMenuItem.Name = "аллергологическогоАнамнезаПациентаToolStripMenuItem";
            this.аллергологическогоАнамнезаПациентаToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.аллергологическогоАнамнезаПациентаToolStripMenuItem.Text = "аллергологического анамнеза пациента";
            this.аллергологическогоАнамнезаПациентаToolStripMenuItem.Click += new System.EventHandler(this.аллергологическогоАнамнезаПациентаToolStripMenuItem_Click);
            // 
            // сопутствующихЗаболеванийToolStripMenuItem
            // 
            this.сопутствующихЗаболеванийToolStripMenuItem.Name = "сопутствующихЗаболеванийToolStripMenuItem";
            this.сопутствующихЗаболеванийToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.сопутствующихЗаболеванийToolStripMenuItem.Text = "сопутствующих заболеваний";
            this.сопутствующихЗаболеванийToolStripMenuItem.Click += new System.EventHandler(this.сопутствующихЗаболеванийToolStripMenuItem_Click);
            // 
            // проверкаToolStripMenuItem
            // 
            this.проверкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem,
            this.наДублированиеТерапииToolStripMenuItem,
            this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem,
            this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem});
            // The four leaves of проверка share width 381, set by the longest caption,
            // безопасности терапии при сопутствующих заболеваниях.
            this.проверкаToolStripMenuItem.Name = "проверкаToolStripMenuItem";
            this.проверкаToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.проверкаToolStripMenuItem.Text = "Проверка";
            // 
            // лекарственногоВзаимодействияПрепаратовToolStripMenuItem
            // 
            this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem.Name = "лекарственногоВзаимодействияПрепаратовToolStripMenuItem";
            this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem.Size = new System.Drawing.Size(381, 22);
            this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem.Text = "лекарственного взаимодействия препаратов";
            // Each check in this menu has a toolbar counterpart whose tooltip uses the same
            // wording: tSB_p181, tSB_p19, tSB_p20 and tSB_pHD. The menu leaf and the button are
            // wired to different handler methods, for example
            // лекарственногоВзаимодействияПрепаратовToolStripMenuItem_Click here and
            // tSB_p181_Click below, so a change to how a check runs has to be traced through both.
            this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem.Click += new System.EventHandler(this.лекарственногоВзаимодействияПрепаратовToolStripMenuItem_Click);
            // 
            // наДублированиеТерапииToolStripMenuItem
            // 
            this.наДублированиеТерапииToolStripMenuItem.Name = "наДублированиеТерапииToolStripMenuItem";
            this.наДублированиеТерапииToolStripMenuItem.Size = new System.Drawing.Size(381, 22);
            this.наДублированиеТерапииToolStripMenuItem.Text = "на дублирование терапии";
            this.наДублированиеТерапииToolStripMenuItem.Click += new System.EventHandler(this.наДублированиеТерапииToolStripMenuItem_Click);
            // 
            // наВозможнуюПерекрестнуюАллергиюToolStripMenuItem
            // 
            this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem.Name = "наВозможнуюПерекрестнуюАллергиюToolStripMenuItem";
            this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem.Size = new System.Drawing.Size(381, 22);
            this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem.Text = "на возможную перекрестную аллергию";
            this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem.Click += new System.EventHandler(this.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem_Click);
            // 
            // безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem
            // 
            this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem.Name = "безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem";
            this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem.Size = new System.Drawing.Size(381, 22);
            this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem.Text = "безопасности терапии при сопутствующих заболеваниях";
            this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem.Click += new System.EventHandler(this.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_he,
            this.TSMI_How_doIT,
            this.TSMI_New_Mod});
            // справкаToolStripMenuItem lists three entries in AddRange order. The first, TSMI_he,
            // opens a further two-entry submenu holding Установка and Удаление.
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // TSMI_he
            // 
            this.TSMI_he.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_he_install,
            this.TSMI_he_deinstall});
            this.TSMI_he.Name = "TSMI_he";
            this.TSMI_he.Size = new System.Drawing.Size(171, 22);
            this.TSMI_he.Text = "Руководство";
            // 
            // TSMI_he_install
            // 
            this.TSMI_he_install.Name = "TSMI_he_install";
            this.TSMI_he_install.Size = new System.Drawing.Size(134, 22);
            this.TSMI_he_install.Text = "Установка";
            // Field and handler names differ here: TSMI_he_install is wired to
            // TSMI_help_install_Click, and TSMI_he_deinstall to TSMI_help_deinstall_Click, so
            // search by the handler name when tracing these clicks.
            this.TSMI_he_install.Click += new System.EventHandler(this.TSMI_help_install_Click);
            // 
            // TSMI_he_deinstall
            // 
            this.TSMI_he_deinstall.Name = "TSMI_he_deinstall";
            this.TSMI_he_deinstall.Size = new System.Drawing.Size(134, 22);
            this.TSMI_he_deinstall.Text = "Удаление";
            this.TSMI_he_deinstall.Click += new System.EventHandler(this.TSMI_help_deinstall_Click);
            // 
            // TSMI_How_doIT
            // 
            this.TSMI_How_doIT.Name = "TSMI_How_doIT";
            this.TSMI_How_doIT.Size = new System.Drawing.Size(171, 22);
            this.TSMI_How_doIT.Text = "Как пользоваться";
            // TSMI_How_doIT likewise maps to TSMI_How_do_Click, which is spelled differently from
            // the field.
            this.TSMI_How_doIT.Click += new System.EventHandler(this.TSMI_How_do_Click);
            // 
            // TSMI_New_Mod
            // 
            this.TSMI_New_Mod.Name = "TSMI_New_Mod";
            this.TSMI_New_Mod.Size = new System.Drawing.Size(171, 22);
            this.TSMI_New_Mod.Text = "Новые модули";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // Interval 2000 means Tick fires about every two seconds while the timer runs. Enabled
            // is not set in this method and a Windows Forms Timer starts disabled, so nothing
            // ticks until code sets Enabled or calls Start. Tick is raised through the message
            // loop on the UI thread, so timer1_Tick can touch controls directly, but a slow
            // handler freezes the window.
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.p2_1_cB_typ);
            this.groupBox3.Name = "groupBox3";
            // This method assigns only names and TabStop to groupBox3 and p2_1_cB_typ, so their
            // position and size are not decided here. The Add call makes the combo box a child of
            // groupBox3.
            this.groupBox3.TabStop = false;
            // 
            // p2_1_cB_typ
            // 
            this.p2_1_cB_typ.Name = "p2_1_cB_typ";
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.splitContainer5);
            // Dock Fill gives panel_main whatever client area the menu, the toolbar and the status
            // strip leave; ToolStrip docks Top and StatusStrip docks Bottom by default. The
            // Location and Size below are the result at the designed form size: y 49 is the
            // toolbar top 24 plus its height 25, and height 501 is the status strip top 550 minus
            // 49.
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 49);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(1068, 501);
            this.panel_main.TabIndex = 32;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            // splitContainer5 fills panel_main, so its 1068×501 size equals the panel's designed
            // size and follows the panel on every resize.
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer5.Panel2
            // 
            // webBrowser1 is not placed here: no code fills it, and under Mono a WebBrowser throws
            // when its form is disabled by a dialog once any page has been loaded.
            this.splitContainer5.Size = new System.Drawing.Size(1068, 501);
            // SplitterDistance 420 is the width of the left panel, which is why pictureBox1 is 420
            // wide. The right panel then measures 1068 − 420 − 4 = 644, where 4 is
            // SplitContainer's default splitter width, and 644 is the width recorded for
            // webBrowser1 below.
            this.splitContainer5.SplitterDistance = 420;
            this.splitContainer5.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            // MinimumSize keeps layout from shrinking the browser below 20×20 pixels, whatever
            // size its container reaches.
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(644, 501);
            this.webBrowser1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            // Stretch scales the fon image to the whole box without keeping its aspect ratio. With
            // Dock Fill the picture box follows the left split panel, so the image is redrawn at a
            // new scale whenever the splitter moves or the window resizes. The picture is a
            // background image, so Image and SizeMode play no part.
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(420, 501);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_p181,
            this.tSB_182,
            this.tSB_p19,
            this.tSB_p20,
            this.tSB_pHD,
            this.tSB_find_drug,
            this.tSSeparator1,
            this.tSB_show_desc,
            this.tSSeparator2,
            this.tSB_find_mol,
            this.tSSeparator3,
            this.tSB_show_desc_AV,
            this.tSSeparator4,
            this.tSB_find_drug2,
            this.tSSeparator5,
            this.tSB_show_desc2,
            this.tSSeparator6,
            this.tSB_find_comp,
            this.tSSeparator7,
            this.tSB_find_drug3,
            this.tSSeparator8,
            this.tSB_show_desc3,
            this.tSSeparator9,
            this.tSB_show_desc7,
            this.tSSeparator10,
            this.tSB_In_List,
            this.tSB_Out_List,
            this.tSS_List,
            this.tSB_interaction,
            this.tSS_int,
            this.tSB_precaution,
            this.tSS_prec,
            this.tSB_Out_ListDu,
            this.tSS_ListDu,
            this.tSB_Dubl,
            this.tSS_Du,
            this.tSB_In_ListAllergy,
            this.tSS_Allergy_In,
            this.tSB_Out_ListAllergy,
            this.tSS_Allergy_Out,
            this.tSB_Allergy});
            // Items show left to right in the AddRange order above. Every button and separator in
            // that list is given Visible = false below, so the toolbar starts with nothing
            // visible. Separators are interleaved after specific buttons, so making a button
            // visible without its separator, or the reverse, leaves a missing divider or a stray
            // bar.
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            // Every separator below repeats this height of 25 (6×25). The buttons are 22 tall, so
            // they fit inside the strip with its padding.
            this.toolStrip1.Size = new System.Drawing.Size(1068, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tSB_p181
            // 
            this.tSB_p181.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // DisplayStyle Text paints only the caption, so no image appears on these buttons.
            // ImageTransparentColor Magenta would matter only if the style were switched to one
            // that includes an image.
            this.tSB_p181.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_p181.Name = "tSB_p181";
            // Button widths follow caption length, so identical captions give identical widths:
            // all three Найти препарат buttons are 102 and all four Описание препарата buttons are
            // 130.
            this.tSB_p181.Size = new System.Drawing.Size(172, 22);
            this.tSB_p181.Text = "Проверить взаимодействие";
            this.tSB_p181.ToolTipText = "Проверка лекарственного взаимодействия препаратов из листа назначений";
            this.tSB_p181.Visible = false;
            // tSB_p181 is one of eight toolbar buttons subscribed to a Click handler in this
            // method. The other seven are tSB_p19, tSB_p20, tSB_pHD, tSB_In_List, tSB_Out_List,
            // tSB_In_ListAllergy and tSB_Out_ListAllergy. The rest get no Click subscription here,
            // including tSB_182, the find and description buttons, tSB_interaction,
            // tSB_precaution, tSB_Out_ListDu, tSB_Dubl and tSB_Allergy.
            this.tSB_p181.Click += new System.EventHandler(this.tSB_p181_Click);
            // 
            // tSB_182
            // 
            this.tSB_182.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_182.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_182.Name = "tSB_182";
            this.tSB_182.Size = new System.Drawing.Size(151, 22);
            this.tSB_182.Text = "Меры предосторожности";
            this.tSB_182.ToolTipText = "Меры предосторожности при применении препаратов из листа назначений";
            this.tSB_182.Visible = false;
            // 
            // tSB_p19
            // 
            this.tSB_p19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_p19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_p19.Name = "tSB_p19";
            this.tSB_p19.Size = new System.Drawing.Size(158, 22);
            this.tSB_p19.Text = "Проверить дублирование";
            this.tSB_p19.ToolTipText = "Проверка на дублирование терапии";
            this.tSB_p19.Visible = false;
            this.tSB_p19.Click += new System.EventHandler(this.tSB_p19_Click);
            // 
            // tSB_p20
            // 
            this.tSB_p20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_p20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_p20.Name = "tSB_p20";
            this.tSB_p20.Size = new System.Drawing.Size(130, 22);
            this.tSB_p20.Text = "Проверить аллергию";
            this.tSB_p20.ToolTipText = "Проверка на возможную перекрестную аллергию";
            this.tSB_p20.Visible = false;
            this.tSB_p20.Click += new System.EventHandler(this.tSB_p20_Click);
            // 
            // tSB_pHD
            // 
            this.tSB_pHD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_pHD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_pHD.Name = "tSB_pHD";
            this.tSB_pHD.Size = new System.Drawing.Size(158, 22);
            this.tSB_pHD.Text = "Проверить безопасность";
            this.tSB_pHD.ToolTipText = "Проверка безопасности терапии при сопутствующих заболеваниях";
            this.tSB_pHD.Visible = false;
            this.tSB_pHD.Click += new System.EventHandler(this.tSB_pHD_Click);
            // 
            // tSB_find_drug
            // 
            this.tSB_find_drug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_find_drug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_find_drug.Name = "tSB_find_drug";
            this.tSB_find_drug.Size = new System.Drawing.Size(102, 22);
            this.tSB_find_drug.Text = "Найти препарат";
            this.tSB_find_drug.ToolTipText = "Поиск препарата";
            this.tSB_find_drug.Visible = false;
            // 
            // tSSeparator1
            // 
            this.tSSeparator1.Name = "tSSeparator1";
            // Each of tSSeparator1 through tSSeparator10 sits directly after one button in the
            // AddRange order: tSSeparator1 after tSB_find_drug, tSSeparator2 after tSB_show_desc,
            // and so on. Each is 6 pixels wide and spans the full 25-pixel strip height.
            this.tSSeparator1.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator1.Visible = false;
            // 
            // tSB_show_desc
            // 
            this.tSB_show_desc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_show_desc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_show_desc.Name = "tSB_show_desc";
            this.tSB_show_desc.Size = new System.Drawing.Size(130, 22);
            this.tSB_show_desc.Text = "Описание препарата";
            this.tSB_show_desc.ToolTipText = "Показать описание препарата";
            this.tSB_show_desc.Visible = false;
            // 
            // tSSeparator2
            // 
            this.tSSeparator2.Name = "tSSeparator2";
            this.tSSeparator2.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator2.Visible = false;
            // 
            // tSB_find_mol
            // 
            this.tSB_find_mol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_find_mol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_find_mol.Name = "tSB_find_mol";
            this.tSB_find_mol.Size = new System.Drawing.Size(102, 22);
            this.tSB_find_mol.Text = "Найти вещество";
            this.tSB_find_mol.ToolTipText = "Поиск активного вещества";
            this.tSB_find_mol.Visible = false;
            // 
            // tSSeparator3
            // 
            this.tSSeparator3.Name = "tSSeparator3";
            this.tSSeparator3.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator3.Visible = false;
            // 
            // tSB_show_desc_AV
            // 
            this.tSB_show_desc_AV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_show_desc_AV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_show_desc_AV.Name = "tSB_show_desc_AV";
            this.tSB_show_desc_AV.Size = new System.Drawing.Size(123, 22);
            this.tSB_show_desc_AV.Text = "Описание вещества";
            this.tSB_show_desc_AV.ToolTipText = "Показать описание активного вещества";
            this.tSB_show_desc_AV.Visible = false;
            // 
            // tSSeparator4
            // 
            this.tSSeparator4.Name = "tSSeparator4";
            this.tSSeparator4.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator4.Visible = false;
            // 
            // tSB_find_drug2
            // 
            this.tSB_find_drug2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_find_drug2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_find_drug2.Name = "tSB_find_drug2";
            this.tSB_find_drug2.Size = new System.Drawing.Size(102, 22);
            this.tSB_find_drug2.Text = "Найти препарат";
            this.tSB_find_drug2.ToolTipText = "Поиск препарата";
            this.tSB_find_drug2.Visible = false;
            // 
            // tSSeparator5
            // 
            this.tSSeparator5.Name = "tSSeparator5";
            this.tSSeparator5.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator5.Visible = false;
            // 
            // tSB_show_desc2
            // 
            this.tSB_show_desc2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_show_desc2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_show_desc2.Name = "tSB_show_desc2";
            this.tSB_show_desc2.Size = new System.Drawing.Size(130, 22);
            this.tSB_show_desc2.Text = "Описание препарата";
            this.tSB_show_desc2.ToolTipText = "Показать описание препарата";
            this.tSB_show_desc2.Visible = false;
            // 
            // tSSeparator6
            // 
            this.tSSeparator6.Name = "tSSeparator6";
            this.tSSeparator6.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator6.Visible = false;
            // 
            // tSB_find_comp
            // 
            this.tSB_find_comp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_find_comp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_find_comp.Name = "tSB_find_comp";
            this.tSB_find_comp.Size = new System.Drawing.Size(137, 22);
            this.tSB_find_comp.Text = "Найти производителя";
            this.tSB_find_comp.ToolTipText = "Поиск производителя";
            this.tSB_find_comp.Visible = false;
            // 
            // tSSeparator7
            // 
            this.tSSeparator7.Name = "tSSeparator7";
            this.tSSeparator7.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator7.Visible = false;
            // 
            // tSB_find_drug3
            // 
            this.tSB_find_drug3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_find_drug3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_find_drug3.Name = "tSB_find_drug3";
            this.tSB_find_drug3.Size = new System.Drawing.Size(102, 22);
            this.tSB_find_drug3.Text = "Найти препарат";
            this.tSB_find_drug3.ToolTipText = "Поиск препарата";
            this.tSB_find_drug3.Visible = false;
            // 
            // tSSeparator8
            // 
            this.tSSeparator8.Name = "tSSeparator8";
            this.tSSeparator8.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator8.Visible = false;
            // 
            // tSB_show_desc3
            // 
            this.tSB_show_desc3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_show_desc3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_show_desc3.Name = "tSB_show_desc3";
            this.tSB_show_desc3.Size = new System.Drawing.Size(130, 22);
            this.tSB_show_desc3.Text = "Описание препарата";
            this.tSB_show_desc3.ToolTipText = "Показать описание препарата";
            this.tSB_show_desc3.Visible = false;
            // 
            // tSSeparator9
            // 
            this.tSSeparator9.Name = "tSSeparator9";
            this.tSSeparator9.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator9.Visible = false;
            // 
            // tSB_show_desc7
            // 
            this.tSB_show_desc7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_show_desc7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_show_desc7.Name = "tSB_show_desc7";
            this.tSB_show_desc7.Size = new System.Drawing.Size(130, 22);
            this.tSB_show_desc7.Text = "Описание препарата";
            this.tSB_show_desc7.ToolTipText = "Показать описание препарата";
            this.tSB_show_desc7.Visible = false;
            // 
            // tSSeparator10
            // 
            this.tSSeparator10.Name = "tSSeparator10";
            this.tSSeparator10.Size = new System.Drawing.Size(6, 25);
            this.tSSeparator10.Visible = false;
            // 
            // tSB_In_List
            // 
            this.tSB_In_List.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_In_List.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_In_List.Name = "tSB_In_List";
            this.tSB_In_List.Size = new System.Drawing.Size(109, 22);
            this.tSB_In_List.Text = "Добавить в лист";
            this.tSB_In_List.ToolTipText = "Добавить препарат в лист назначений";
            this.tSB_In_List.Visible = false;
            this.tSB_In_List.Click += new System.EventHandler(this.tSB_In_List_Click);
            // 
            // tSB_Out_List
            // 
            this.tSB_Out_List.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Out_List.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Out_List.Name = "tSB_Out_List";
            this.tSB_Out_List.Size = new System.Drawing.Size(116, 22);
            this.tSB_Out_List.Text = "Удалить из листа";
            this.tSB_Out_List.ToolTipText = "Удалить препарат из листа назначений";
            this.tSB_Out_List.Visible = false;
            this.tSB_Out_List.Click += new System.EventHandler(this.tSB_Out_List_Click);
            // 
            // tSS_List
            // 
            this.tSS_List.Name = "tSS_List";
            this.tSS_List.Size = new System.Drawing.Size(6, 25);
            this.tSS_List.Visible = false;
            // 
            // tSB_interaction
            // 
            this.tSB_interaction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_interaction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_interaction.Name = "tSB_interaction";
            this.tSB_interaction.Size = new System.Drawing.Size(102, 22);
            this.tSB_interaction.Text = "Взаимодействие";
            this.tSB_interaction.ToolTipText = "Проверка лекарственного взаимодействия";
            this.tSB_interaction.Visible = false;
            // 
            // tSS_int
            // 
            this.tSS_int.Name = "tSS_int";
            this.tSS_int.Size = new System.Drawing.Size(6, 25);
            this.tSS_int.Visible = false;
            // 
            // tSB_precaution
            // 
            this.tSB_precaution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_precaution.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_precaution.Name = "tSB_precaution";
            this.tSB_precaution.Size = new System.Drawing.Size(151, 22);
            this.tSB_precaution.Text = "Меры предосторожности";
            this.tSB_precaution.ToolTipText = "Меры предосторожности";
            this.tSB_precaution.Visible = false;
            // 
            // tSS_prec
            // 
            this.tSS_prec.Name = "tSS_prec";
            this.tSS_prec.Size = new System.Drawing.Size(6, 25);
            this.tSS_prec.Visible = false;
            // 
            // tSB_Out_ListDu
            // 
            this.tSB_Out_ListDu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Out_ListDu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Out_ListDu.Name = "tSB_Out_ListDu";
            this.tSB_Out_ListDu.Size = new System.Drawing.Size(116, 22);
            this.tSB_Out_ListDu.Text = "Удалить из листа";
            this.tSB_Out_ListDu.ToolTipText = "Удалить препарат из листа назначений";
            this.tSB_Out_ListDu.Visible = false;
            // 
            // tSS_ListDu
            // 
            this.tSS_ListDu.Name = "tSS_ListDu";
            this.tSS_ListDu.Size = new System.Drawing.Size(6, 25);
            this.tSS_ListDu.Visible = false;
            // 
            // tSB_Dubl
            // 
            this.tSB_Dubl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Dubl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Dubl.Name = "tSB_Dubl";
            this.tSB_Dubl.Size = new System.Drawing.Size(88, 22);
            this.tSB_Dubl.Text = "Дублирование";
            this.tSB_Dubl.ToolTipText = "Проверка на дублирование терапии";
            this.tSB_Dubl.Visible = false;
            // 
            // tSS_Du
            // 
            this.tSS_Du.Name = "tSS_Du";
            this.tSS_Du.Size = new System.Drawing.Size(6, 25);
            this.tSS_Du.Visible = false;
            // 
            // tSB_In_ListAllergy
            // 
            this.tSB_In_ListAllergy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_In_ListAllergy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_In_ListAllergy.Name = "tSB_In_ListAllergy";
            this.tSB_In_ListAllergy.Size = new System.Drawing.Size(130, 22);
            this.tSB_In_ListAllergy.Text = "Добавить в анамнез";
            this.tSB_In_ListAllergy.ToolTipText = "Добавить в лист аллергологического анамнеза пациента";
            this.tSB_In_ListAllergy.Visible = false;
            // tSB_In_ListAllergy and tSB_Out_ListAllergy form an add/remove pair like tSB_In_List
            // and tSB_Out_List. Each allergy button is followed by its own separator
            // (tSS_Allergy_In, tSS_Allergy_Out), whereas the prescription-list pair shares the
            // single tSS_List after both.
            this.tSB_In_ListAllergy.Click += new System.EventHandler(this.tSB_In_ListAllergy_Click);
            // 
            // tSS_Allergy_In
            // 
            this.tSS_Allergy_In.Name = "tSS_Allergy_In";
            this.tSS_Allergy_In.Size = new System.Drawing.Size(6, 25);
            this.tSS_Allergy_In.Visible = false;
            // 
            // tSB_Out_ListAllergy
            // 
            this.tSB_Out_ListAllergy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Out_ListAllergy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Out_ListAllergy.Name = "tSB_Out_ListAllergy";
            this.tSB_Out_ListAllergy.Size = new System.Drawing.Size(137, 22);
            this.tSB_Out_ListAllergy.Text = "Удалить из анамнеза";
            this.tSB_Out_ListAllergy.ToolTipText = "Удалить из листа аллергологического анамнеза пациента";
            this.tSB_Out_ListAllergy.Visible = false;
            this.tSB_Out_ListAllergy.Click += new System.EventHandler(this.tSB_Out_ListAllergy_Click);
            // 
            // tSS_Allergy_Out
            // 
            this.tSS_Allergy_Out.Name = "tSS_Allergy_Out";
            this.tSS_Allergy_Out.Size = new System.Drawing.Size(6, 25);
            this.tSS_Allergy_Out.Visible = false;
            // 
            // tSB_Allergy
            // 
            this.tSB_Allergy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_Allergy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Allergy.Name = "tSB_Allergy";
            this.tSB_Allergy.Size = new System.Drawing.Size(151, 22);
            this.tSB_Allergy.Text = "Перекрестная аллергия";
            this.tSB_Allergy.ToolTipText = "Проверка на возможную перекрестную аллергию";
            this.tSB_Allergy.Visible = false;
            // 
            // statusStripOld
            // 
            this.statusStripOld.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLab_FLN,
            this.tSSLab_FLAA,
            this.tSSLab_ChInteract,
            this.tSSLab7_ChDubl,
            this.tSSLab_ChAlergy,
            this.tSSLab10,
            this.tSSLab_FLSN,
            this.tSSLab12,
            this.tSSLab_PAD,
            this.tSSLab_PAM,
            this.tSSLab_PAC,
            this.tSSLab_PAND,
            this.tSSLab_PATC,
            this.tSSLab_PNOZ,
            this.tSSLab_PKFU,
            this.tSSLab_PFTG,
            this.tSSLab_panel_MNN,
            this.tSSLab_panel_AVrus,
            this.tSSLab_panel_Subs,
            this.tSSLab_panel_Alrg,
            this.tSSLab_panel_Diag,
            this.tSSLab_panel_Sred,
            this.tSSLab_panel_Bad,
            this.tSSLab_panel_MI,
            this.tSSLabel1,
            this.tSSLabel2,
            this.tSSLabel3,
            this.tSSLabel4,
            this.tSSLabel5,
            this.tSSLabel6,
            this.tSSLabel7,
            this.tSSLabel8,
            this.tSSLabel9,
            this.tSSLabel12,
            this.tSSLabel14,
            this.tSSLabel15,
            this.tSSLabel16,
            this.tSSLabel17,
            this.tSSLabel20});
            // The status strip sits at y 550 with height 22, directly under panel_main's bottom
            // edge at 49 + 501 = 550. Of its items only tSSLabel1 is left visible; all the others
            // are given Visible = false below.
            this.statusStripOld.Location = new System.Drawing.Point(0, 550);
            this.statusStripOld.Name = "statusStripOld";
            this.statusStripOld.Size = new System.Drawing.Size(1068, 22);
            this.statusStripOld.TabIndex = 2;
            this.statusStripOld.Text = "statusStrip1";
            // 
            // tSSLab_FLN
            // 
            this.tSSLab_FLN.Name = "tSSLab_FLN";
            // The named labels each carry a fixed caption and start hidden. StatusStrip lays items
            // out left to right in the AddRange order, and every one of these comes before
            // tSSLabel1, so any that are shown appear on the left, ahead of the spring label.
            // Widths such as 184 are the measured caption widths.
            this.tSSLab_FLN.Size = new System.Drawing.Size(184, 17);
            this.tSSLab_FLN.Text = "Формирование листа назначений.";
            this.tSSLab_FLN.Visible = false;
            // 
            // tSSLab_FLAA
            // 
            this.tSSLab_FLAA.Name = "tSSLab_FLAA";
            this.tSSLab_FLAA.Size = new System.Drawing.Size(340, 17);
            this.tSSLab_FLAA.Text = "Формирование листа аллергологического анамнеза пациента.";
            this.tSSLab_FLAA.Visible = false;
            // 
            // tSSLab_ChInteract
            // 
            this.tSSLab_ChInteract.Name = "tSSLab_ChInteract";
            this.tSSLab_ChInteract.Size = new System.Drawing.Size(304, 17);
            this.tSSLab_ChInteract.Text = "Проверка лекарственного взаимодействия препаратов.";
            this.tSSLab_ChInteract.Visible = false;
            // 
            // tSSLab7_ChDubl
            // 
            this.tSSLab7_ChDubl.Name = "tSSLab7_ChDubl";
            this.tSSLab7_ChDubl.Size = new System.Drawing.Size(202, 17);
            this.tSSLab7_ChDubl.Text = "Проверка на дублирование терапии.";
            this.tSSLab7_ChDubl.Visible = false;
            // 
            // tSSLab_ChAlergy
            // 
            this.tSSLab_ChAlergy.Name = "tSSLab_ChAlergy";
            this.tSSLab_ChAlergy.Size = new System.Drawing.Size(268, 17);
            this.tSSLab_ChAlergy.Text = "Проверка на возможную перекрестную аллергию.";
            this.tSSLab_ChAlergy.Visible = false;
            // 
            // tSSLab10
            // 
            this.tSSLab10.Name = "tSSLab10";
            // tSSLab10 has width 0 and no Text. ToolStripStatusLabel keeps AutoSize on by default,
            // so the label grows to fit once text is assigned; the 0 is only the measurement of
            // the empty caption.
            this.tSSLab10.Size = new System.Drawing.Size(0, 17);
            this.tSSLab10.Visible = false;
            // 
            // tSSLab_FLSN
            // 
            this.tSSLab_FLSN.Name = "tSSLab_FLSN";
            this.tSSLab_FLSN.Size = new System.Drawing.Size(274, 17);
            this.tSSLab_FLSN.Text = "Формирование листа сопутствующих заболеваний.";
            this.tSSLab_FLSN.Visible = false;
            // 
            // tSSLab12
            // 
            this.tSSLab12.Name = "tSSLab12";
            this.tSSLab12.Size = new System.Drawing.Size(370, 17);
            this.tSSLab12.Text = "Проверка безопасности терапии при сопутствующих заболеваниях.";
            this.tSSLab12.Visible = false;
            // 
            // tSSLab_PAD
            // 
            this.tSSLab_PAD.Name = "tSSLab_PAD";
            this.tSSLab_PAD.Size = new System.Drawing.Size(190, 17);
            this.tSSLab_PAD.Text = "Алфавитный указатель препаратов";
            this.tSSLab_PAD.Visible = false;
            // 
            // tSSLab_PAM
            // 
            this.tSSLab_PAM.Name = "tSSLab_PAM";
            this.tSSLab_PAM.Size = new System.Drawing.Size(232, 17);
            this.tSSLab_PAM.Text = "Поиск препаратов по активному веществу";
            this.tSSLab_PAM.Visible = false;
            // 
            // tSSLab_PAC
            // 
            this.tSSLab_PAC.Name = "tSSLab_PAC";
            this.tSSLab_PAC.Size = new System.Drawing.Size(202, 17);
            this.tSSLab_PAC.Text = "Поиск препаратов по производителю";
            this.tSSLab_PAC.Visible = false;
            // 
            // tSSLab_PAND
            // 
            this.tSSLab_PAND.Name = "tSSLab_PAND";
            this.tSSLab_PAND.Size = new System.Drawing.Size(226, 17);
            this.tSSLab_PAND.Text = "Алфавитный указатель новых препаратов";
            this.tSSLab_PAND.Visible = false;
            // 
            // tSSLab_PATC
            // 
            this.tSSLab_PATC.Name = "tSSLab_PATC";
            this.tSSLab_PATC.Size = new System.Drawing.Size(334, 17);
            this.tSSLab_PATC.Text = "Анатомо-терапевтическо-химическая система классификации";
            this.tSSLab_PATC.Visible = false;
            // 
            // tSSLab_PNOZ
            // 
            this.tSSLab_PNOZ.Name = "tSSLab_PNOZ";
            this.tSSLab_PNOZ.Size = new System.Drawing.Size(148, 17);
            this.tSSLab_PNOZ.Text = "Нозологический указатель";
            this.tSSLab_PNOZ.Visible = false;
            // 
            // tSSLab_PKFU
            // 
            this.tSSLab_PKFU.Name = "tSSLab_PKFU";
            this.tSSLab_PKFU.Size = new System.Drawing.Size(214, 17);
            this.tSSLab_PKFU.Text = "Клинико-фармакологический указатель";
            this.tSSLab_PKFU.Visible = false;
            // 
            // tSSLab_PFTG
            // 
            this.tSSLab_PFTG.Name = "tSSLab_PFTG";
            this.tSSLab_PFTG.Size = new System.Drawing.Size(202, 17);
            this.tSSLab_PFTG.Text = "Указатель фармакологических групп";
            this.tSSLab_PFTG.Visible = false;
            // 
            // tSSLab_panel_MNN
            // 
            this.tSSLab_panel_MNN.Name = "tSSLab_panel_MNN";
            this.tSSLab_panel_MNN.Size = new System.Drawing.Size(82, 17);
            this.tSSLab_panel_MNN.Text = "Указатель МНН";
            this.tSSLab_panel_MNN.Visible = false;
            // 
            // tSSLab_panel_AVrus
            // 
            this.tSSLab_panel_AVrus.Name = "tSSLab_panel_AVrus";
            this.tSSLab_panel_AVrus.Size = new System.Drawing.Size(298, 17);
            this.tSSLab_panel_AVrus.Text = "Указатель активных веществ (русские наименования)";
            this.tSSLab_panel_AVrus.Visible = false;
            // 
            // tSSLab_panel_Subs
            // 
            this.tSSLab_panel_Subs.Name = "tSSLab_panel_Subs";
            this.tSSLab_panel_Subs.Size = new System.Drawing.Size(64, 17);
            this.tSSLab_panel_Subs.Text = "Субстанции";
            this.tSSLab_panel_Subs.Visible = false;
            // 
            // tSSLab_panel_Alrg
            // 
            this.tSSLab_panel_Alrg.Name = "tSSLab_panel_Alrg";
            this.tSSLab_panel_Alrg.Size = new System.Drawing.Size(58, 17);
            this.tSSLab_panel_Alrg.Text = "Аллергены";
            this.tSSLab_panel_Alrg.Visible = false;
            // 
            // tSSLab_panel_Diag
            // 
            this.tSSLab_panel_Diag.Name = "tSSLab_panel_Diag";
            this.tSSLab_panel_Diag.Size = new System.Drawing.Size(82, 17);
            this.tSSLab_panel_Diag.Text = "Диагностикумы";
            this.tSSLab_panel_Diag.Visible = false;
            // 
            // tSSLab_panel_Sred
            // 
            this.tSSLab_panel_Sred.Name = "tSSLab_panel_Sred";
            this.tSSLab_panel_Sred.Size = new System.Drawing.Size(106, 17);
            this.tSSLab_panel_Sred.Text = "Питательные среды";
            this.tSSLab_panel_Sred.Visible = false;
            // 
            // tSSLab_panel_Bad
            // 
            this.tSSLab_panel_Bad.Name = "tSSLab_panel_Bad";
            this.tSSLab_panel_Bad.Size = new System.Drawing.Size(148, 17);
            this.tSSLab_panel_Bad.Text = "Алфавитный указатель БАД";
            this.tSSLab_panel_Bad.Visible = false;
            // 
            // tSSLab_panel_MI
            // 
            this.tSSLab_panel_MI.Name = "tSSLab_panel_MI";
            this.tSSLab_panel_MI.Size = new System.Drawing.Size(160, 17);
            this.tSSLab_panel_MI.Text = "Медицинские изделия. Поиск";
            this.tSSLab_panel_MI.Visible = false;
            // 
            // tSSLabel1
            // 
            this.tSSLabel1.Name = "tSSLabel1";
            this.tSSLabel1.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel1.Text = " ";
            // Spring makes tSSLabel1 take all the width the other visible items leave, which
            // pushes tSSLabel2 through tSSLabel20 to the right edge whenever they are shown, since
            // they are added after it. Spring only works while the StatusStrip keeps its default
            // table layout. This is the one status item not hidden here, and its Text is a single
            // space rather than empty.
            this.tSSLabel1.Spring = true;
            // 
            // tSSLabel2
            // 
            this.tSSLabel2.Name = "tSSLabel2";
            this.tSSLabel2.Size = new System.Drawing.Size(0, 17);
            // tSSLabel2 and each label after it share one shape: zero width, no Text and hidden.
            // They take no room to the right of the spring until code gives them text and shows
            // them.
            this.tSSLabel2.Visible = false;
            // 
            // tSSLabel3
            // 
            this.tSSLabel3.Name = "tSSLabel3";
            this.tSSLabel3.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel3.Visible = false;
            // 
            // tSSLabel4
            // 
            this.tSSLabel4.Name = "tSSLabel4";
            this.tSSLabel4.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel4.Visible = false;
            // 
            // tSSLabel5
            // 
            this.tSSLabel5.Name = "tSSLabel5";
            this.tSSLabel5.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel5.Visible = false;
            // 
            // tSSLabel6
            // 
            this.tSSLabel6.Name = "tSSLabel6";
            this.tSSLabel6.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel6.Visible = false;
            // 
            // tSSLabel7
            // 
            this.tSSLabel7.Name = "tSSLabel7";
            this.tSSLabel7.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel7.Visible = false;
            // 
            // tSSLabel8
            // 
            this.tSSLabel8.Name = "tSSLabel8";
            this.tSSLabel8.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel8.Visible = false;
            // 
            // tSSLabel9
            // 
            this.tSSLabel9.Name = "tSSLabel9";
            this.tSSLabel9.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel9.Visible = false;
            // 
            // tSSLabel12
            // 
            this.tSSLabel12.Name = "tSSLabel12";
            this.tSSLabel12.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel12.Visible = false;
            // 
            // tSSLabel14
            // 
            this.tSSLabel14.Name = "tSSLabel14";
            this.tSSLabel14.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel14.Visible = false;
            // 
            // tSSLabel15
            // 
            this.tSSLabel15.Name = "tSSLabel15";
            this.tSSLabel15.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel15.Visible = false;
            // 
            // tSSLabel16
            // 
            this.tSSLabel16.Name = "tSSLabel16";
            this.tSSLabel16.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel16.Visible = false;
            // 
            // tSSLabel17
            // 
            this.tSSLabel17.Name = "tSSLabel17";
            this.tSSLabel17.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel17.Visible = false;
            // 
            // tSSLabel20
            // 
            this.tSSLabel20.Name = "tSSLabel20";
            this.tSSLabel20.Size = new System.Drawing.Size(0, 17);
            this.tSSLabel20.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.p1_1_cB_typ);
            // groupBox1 mirrors groupBox3: p1_1_cB_typ is the only child added to it here, and
            // only names and TabStop are set. The controls configured between the two group boxes,
            // dataGridView1, comboBox1, label1, textBox1, comboBox2 and label2, receive nothing
            // but a Name in this method.
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // p1_1_cB_typ
            // 
            this.p1_1_cB_typ.Name = "p1_1_cB_typ";
            // 
            // comboBox1
            // 
            this.comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            // 
            // comboBox2
            // 
            this.comboBox2.Name = "comboBox2";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.p16_SC1);
            // panel16's designed geometry is small, 67×55 at (425, 391), while its contents are
            // laid out for more room; p16_gB alone is 322 wide. At this size the contents are
            // clipped, so the panel needs a larger size or docking before they fit.
            this.panel16.Location = new System.Drawing.Point(425, 391);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(67, 55);
            this.panel16.TabIndex = 25;
            // Visible false also hides p16_SC1 and everything in it, because a child shows only
            // while its parent is visible.
            this.panel16.Visible = false;
            // 
            // p16_SC1
            // 
            this.p16_SC1.BackColor = System.Drawing.Color.Red;
            // p16_SC1 fills panel16 and takes its 67×55 size. Red is its own BackColor, which
            // shows in the splitter gap and through Panel1, whose Transparent BackColor paints the
            // parent's background.
            this.p16_SC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p16_SC1.Location = new System.Drawing.Point(0, 0);
            this.p16_SC1.Name = "p16_SC1";
            // 
            // p16_SC1.Panel1
            // 
            this.p16_SC1.Panel1.BackColor = System.Drawing.Color.Transparent;
            // The order of these three Add calls decides docking. WinForms docks children from the
            // last one added to the first, so p16_gB_typ_sel is placed first and p16_panel_find
            // (Top, 55 tall) goes below it at y 75. p16_gB_List, added first with Fill, gets what
            // is left. Swapping the calls changes which control the Fill loses space to. Judging
            // by p16_panel_find's y, p16_gB_typ_sel takes 75 pixels.
            this.p16_SC1.Panel1.Controls.Add(this.p16_gB_List);
            this.p16_SC1.Panel1.Controls.Add(this.p16_panel_find);
            this.p16_SC1.Panel1.Controls.Add(this.p16_gB_typ_sel);
            // 
            // p16_SC1.Panel2
            // 
            this.p16_SC1.Panel2.BackColor = System.Drawing.Color.Navy;
            // Panel2, coloured Navy, holds the nested split container p16_SC2, so panel16 is split
            // twice.
            this.p16_SC1.Panel2.Controls.Add(this.p16_SC2);
            this.p16_SC1.Size = new System.Drawing.Size(67, 55);
            // SplitterDistance 31 is Panel1's width, and with the default 4-pixel splitter Panel2
            // gets 67 − 31 − 4 = 32. That is why Panel1's docked children are recorded at width
            // 31. Orientation is not set here, so the two panels sit side by side.
            this.p16_SC1.SplitterDistance = 31;
            this.p16_SC1.TabIndex = 0;
            // 
            // p16_gB_List
            // 
            this.p16_gB_List.BackColor = System.Drawing.Color.Blue;
            this.p16_gB_List.Controls.Add(this.p16_tV_DMC);
            // Fill puts p16_gB_List below the two Top-docked siblings, and its y of 130 is 75 +
            // 55. Panel1 is only 55 tall at design size, so no height remains and the Size is
            // 31×0. The group box gains height only once panel16 grows past 130 pixels.
            this.p16_gB_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p16_gB_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.p16_gB_List.ForeColor = System.Drawing.Color.White;
            this.p16_gB_List.Location = new System.Drawing.Point(0, 130);
            this.p16_gB_List.Name = "p16_gB_List";
            this.p16_gB_List.Size = new System.Drawing.Size(31, 0);
            this.p16_gB_List.TabIndex = 8;
            this.p16_gB_List.TabStop = false;
            this.p16_gB_List.Text = "Список препаратов";
            // 
            // p16_tV_DMC
            // 
            this.p16_tV_DMC.BackColor = System.Drawing.Color.White;
            this.p16_tV_DMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p16_tV_DMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            // ForeColor and Font are ambient properties. Without this setting the tree would
            // inherit the group box's White text and draw it on its own White background, so
            // setting Black keeps the node text readable. The bold font repeats the group box's
            // font.
            this.p16_tV_DMC.ForeColor = System.Drawing.Color.Black;
            this.p16_tV_DMC.LineColor = System.Drawing.Color.Red;
            // Location (3, 16) and width 25 = 31 − 3 − 3 come from the group box's display
            // rectangle, which reserves space for the caption at the top. Dock Fill recomputes
            // both on every resize. LineColor Red colours the lines joining nodes.
            this.p16_tV_DMC.Location = new System.Drawing.Point(3, 16);
            this.p16_tV_DMC.Name = "p16_tV_DMC";
            this.p16_tV_DMC.Size = new System.Drawing.Size(25, 0);
            this.p16_tV_DMC.TabIndex = 5;
            // Double-clicking an unselected node selects it first, so AfterSelect usually runs
            // before DoubleClick for the same gesture. AfterSelect also runs when the selection
            // moves by keyboard or when code sets SelectedNode. DoubleClick is a plain
            // EventHandler without a node argument, so p16_tV_DMC_DoubleClick receives no node
            // directly.
            this.p16_tV_DMC.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.p16_tV_DMC_AfterSelect);
            this.p16_tV_DMC.DoubleClick += new System.EventHandler(this.p16_tV_DMC_DoubleClick);
            // 
            // p16_panel_find
            // 
            this.p16_panel_find.BackgroundImage = global::ZalviVel.Properties.Resources.fon;
            this.p16_panel_find.Controls.Add(this.p16_gB);
            // Dock Top keeps the search strip 55 pixels high across the whole width of Panel1. Its
            // width changes whenever panel16 or the splitter changes, and each size change raises
            // Resize, which runs p16_panel_find_Resize.
            this.p16_panel_find.Dock = System.Windows.Forms.DockStyle.Top;
            this.p16_panel_find.Location = new System.Drawing.Point(0, 75);
            this.p16_panel_find.Name = "p16_panel_find";
            // Height 55 fits the 44-pixel group box placed at y 5, with 6 pixels spare below it: 5
            // + 44 + 6 = 55.
            this.p16_panel_find.Size = new System.Drawing.Size(31, 55);
            this.p16_panel_find.TabIndex = 7;
            this.p16_panel_find.Resize += new System.EventHandler(this.p16_panel_find_Resize);
            // 
            // p16_gB
            // 
            this.p16_gB.BackColor = System.Drawing.Color.Transparent;
            this.p16_gB.Controls.Add(this.p16_but);
            this.p16_gB.Controls.Add(this.p16_tB_name);
            // With BackColor Transparent the group box shows the fon background of p16_panel_find
            // behind it, and White colours its Поиск по названию caption against that image.
            this.p16_gB.ForeColor = System.Drawing.Color.White;
            // p16_gB keeps a fixed Location with no Dock set and the default Top-Left anchor, so
            // panel layout never moves or stretches it. p16_panel_find_Resize is the handler wired
            // to the panel's size changes.
            this.p16_gB.Location = new System.Drawing.Point(5, 5);
            this.p16_gB.Name = "p16_gB";
            this.p16_gB.Size = new System.Drawing.Size(322, 44);
            this.p16_gB.TabIndex = 4;
            this.p16_gB.TabStop = false;
            this.p16_gB.Text = "Поиск по названию";
            // 
            // p16_but
            // 
            this.p16_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.p16_but.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            // The button sits at x 173, six pixels right of the text box's right edge at 6 + 161 =
            // 167. At 24 wide it ends at 197, inside the 322-wide group box.
            this.p16_but.Location = new System.Drawing.Point(173, 16);
            this.p16_but.Name = "p16_but";
            this.p16_but.Size = new System.Drawing.Size(24, 23);
            this.p16_but.TabIndex = 3;
            this.p16_but.UseVisualStyleBackColor = true;
            // p16_but_Click runs only when the button is clicked, while p16_tB_name_TextChanged
            // below runs on every edit, so typing and pressing the button are separate entry
            // points.
            this.p16_but.Click += new System.EventHandler(this.p16_but_Click);
            // 
            // p16_tB_name
            // 
            this.p16_tB_name.Location = new System.Drawing.Point(6, 18);
            this.p16_tB_name.Name = "p16_tB_name";
            this.p16_tB_name.Size = new System.Drawing.Size(161, 20);
            this.p16_tB_name.TabIndex = 2;
            // TextChanged fires on each keystroke and also whenever code assigns Text, including
            // clearing it. p16_tB_name_TextChanged therefore runs for programmatic changes as well
            // as for typing, and any work it does repeats once per character.
            this.p16_tB_name.TextChanged += new System.EventHandler(this.p16_tB_name_TextChanged);
        }
    }
}
