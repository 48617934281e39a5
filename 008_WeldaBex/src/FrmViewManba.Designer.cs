namespace WeldaBex {
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class FrmViewManba
  {
    /// <summary>
    /// The card's View, Edit and Search tabs. The Search tab hosts the search form fr4 and the View
    /// tab hosts a UCViewManba for the source fields; their controls are reached below under the
    /// names this form's code uses. Rows are laid out by TableLayoutPanels, right to left.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.SuspendLayout();
      this.tabControl1 = Named(new TabControl(), "tabControl1");
      this.View = new TabPage();
      this.Edit = new TabPage();
      this.Search = new TabPage();
      this.tabControl1.Dock = DockStyle.Fill;
      this.tabControl1.RightToLeftLayout = true;
      this.tabControl1.Controls.AddRange(new Control[] { this.View, this.Edit, this.Search });
      this.View.Name = "View";
      this.View.Text = "مشاهده";
      this.Edit.Name = "Edit";
      this.Edit.Text = "ویرایش";
      this.Search.Name = "Search";
      this.Search.Text = "جستجو";
      // The handler selects tabs itself. Mono raises SelectedIndexChanged again for each of those
      // selections, so the handler would call itself without end (the framework on Windows stops
      // such nesting). Selections made while it runs are therefore not passed on.
      this.tabControl1.SelectedIndexChanged += delegate(object sender, EventArgs e)
      {
        if (this.inTabChange) return;
        this.inTabChange = true;
        try { this.tabControl1_SelectedIndexChanged(sender, e); }
        finally { this.inTabChange = false; }
      };

      // View
      this.txtNevisandehView = ViewBox("txtNevisandehView");
      this.MaskDateView = Named(new MaskedTextBox(), "MaskDateView");
      this.MaskDateView.Mask = "0000/00/00";
      this.MaskDateView.ReadOnly = true;
      this.MaskDateView.RightToLeft = RightToLeft.No;
      this.cmbMozuView = ViewCombo("cmbMozuView");
      this.txtcmbMozuView = ViewBox("txtcmbMozuView");
      this.txtOlaviatKolli = ViewBox("txtOlaviatKolli");
      this.txtMozuKolliView = ViewBox("txtMozuKolliView");
      this.txtOlaviatMozuKolliView = ViewBox("txtOlaviatMozuKolliView");
      this.txtMozuAmView = ViewBox("txtMozuAmView");
      this.txtOlaviatMozuAmView = ViewBox("txtOlaviatMozuAmView");
      this.txtMozuKhasView = ViewBox("txtMozuKhasView");
      this.txtOlaviatMozuKhasView = ViewBox("txtOlaviatMozuKhasView");
      this.cmbMokhatabView = ViewCombo("cmbMokhatabView");
      this.txtOlaviatMokhatabView = ViewBox("txtOlaviatMokhatabView");
      this.cmbMonasebatView = ViewCombo("cmbMonasebatView");
      this.txtOlaviatMonasebatView = ViewBox("txtOlaviatMonasebatView");
      this.cmbGruopView = ViewCombo("cmbGruopView");
      this.cmbGhalebView = ViewCombo("cmbGhalebView");
      this.cmbManabeVirw = ViewCombo("cmbManabeVirw");
      this.btnMozuViewDel = DelButton("btnMozuViewDel", this.btnMozuViewDel_Click);
      this.btnMokhatabViewDel = DelButton("btnMokhatabViewDel", this.btnMokhatabViewDel_Click);
      this.btnMonasebatViewDel = DelButton("btnMonasebatViewDel", this.btnMonasebatViewDel_Click);
      this.btnGroupViewDel = DelButton("btnGroupViewDel", this.btnGroupViewDel_Click);
      this.btnGhalebViewDel = DelButton("btnGhalebViewDel", this.btnGhalebViewDel_Click);
      this.btnManbaViewDel = DelButton("btnManbaViewDel", this.btnManbaViewDel_Click);
      this.ucViewManba1 = Named(new UCViewManba(), "ucViewManba1");
      this.ucViewManba1.Dock = DockStyle.Fill;
      // The book fields of the control carry the names the KeyPress handler dispatches on.
      this.txtketabOnvanView.Name = "txtketabOnvanView";
      this.txtketabNevisandehView.Name = "txtketabNevisandehView";
      this.txtKetabNasherView.Name = "txtKetabNasherView";
      this.txtKetabChapView.Name = "txtKetabChapView";
      this.txtKetabJeldView.Name = "txtKetabJeldView";
      this.txtKetabSafheView.Name = "txtKetabSafheView";
      TableLayoutPanel view = Grid(this.View);
      AddRow(view, "نویسنده", this.txtNevisandehView);
      AddRow(view, "تاریخ", this.MaskDateView);
      AddRow(view, "موضوع", this.cmbMozuView, this.txtOlaviatKolli, this.btnMozuViewDel);
      AddRow(view, "عنوان کامل", this.txtcmbMozuView);
      AddRow(view, "موضوع کلی", this.txtMozuKolliView, this.txtOlaviatMozuKolliView);
      AddRow(view, "موضوع عام", this.txtMozuAmView, this.txtOlaviatMozuAmView);
      AddRow(view, "موضوع خاص", this.txtMozuKhasView, this.txtOlaviatMozuKhasView);
      AddRow(view, "مخاطب", this.cmbMokhatabView, this.txtOlaviatMokhatabView, this.btnMokhatabViewDel);
      AddRow(view, "مناسبت", this.cmbMonasebatView, this.txtOlaviatMonasebatView, this.btnMonasebatViewDel);
      AddRow(view, "گروه", this.cmbGruopView, null, this.btnGroupViewDel);
      AddRow(view, "قالب", this.cmbGhalebView, null, this.btnGhalebViewDel);
      AddRow(view, "منبع", this.cmbManabeVirw, null, this.btnManbaViewDel);
      AddWide(view, this.ucViewManba1);
      this.cmbMozuView.SelectedIndexChanged += new EventHandler(this.cmbMozuView_SelectedIndexChanged_1);
      this.cmbManabeVirw.SelectedIndexChanged += new EventHandler(this.cmbManabeVirw_SelectedIndexChanged);
      foreach (Control c in new Control[] { this.txtMozuKolliView, this.txtMozuAmView, this.txtMozuKhasView,
        this.txtNevisandehView, this.txtketabOnvanView, this.txtketabNevisandehView, this.txtKetabNasherView,
        this.txtKetabChapView, this.txtKetabJeldView, this.txtKetabSafheView, this.txtSurehNameView,
        this.txtSurehShomarehView, this.txtSafheView, this.txtAzAyeView, this.txtTaAyeView, this.txtTozihatView,
        this.txtMatNoView, this.txtMatNameView, this.txtMatShomarehView, this.txtMatSafheView, this.txtMatNevisandeView,
        this.txtInternetAddressView, this.txtInternetNameView, this.txtInternetNevisandeView, this.txtInternetNaqleqolView,
        this.txtCDNameView, this.txtCDTolidKonandeView, this.txtCDNegareshView, this.txtCDTozihView,
        this.txtNaqlQolGuyandeView, this.txtNaqlQolMonasebatView, this.txtNaqlQolEmailView, this.txtNaqlQolMakanView,
        this.txtNaqlQolTelView, this.cmbMokhatabView, this.cmbMonasebatView, this.cmbGruopView, this.cmbGhalebView })
        c.KeyPress += new KeyPressEventHandler(this.txtMozuKolliView_KeyPress);

      // Edit
      this.cmbNevisandehEdit = Named(new ComboBox(), "cmbNevisandehEdit");
      this.maskDateEdit = Named(new MaskedTextBox(), "maskDateEdit");
      this.maskDateEdit.Mask = "0000/00/00";
      // The save cuts the date at fixed places (year 0-3, month 4-5, day 6-7): its text has no slashes.
      this.maskDateEdit.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
      this.maskDateEdit.RightToLeft = RightToLeft.No;
      this.cmbMozuKolliEdit = Named(new ComboBox(), "cmbMozuKolliEdit");
      this.cmbMozuAmEdit = Named(new ComboBox(), "cmbMozuAmEdit");
      this.cmbMozuKhasEdit = Named(new ComboBox(), "cmbMozuKhasEdit");
      this.numericMozuKolliEdit = Named(new NumericUpDown(), "numericMozuKolliEdit");
      this.numericMozuAmEdit = Named(new NumericUpDown(), "numericMozuAmEdit");
      this.numericMozuKhasEdit = Named(new NumericUpDown(), "numericMozuKhasEdit");
      this.txtMozuPathEdit = Named(new TextBox(), "txtMozuPathEdit");
      this.txtMozuPathEdit.ReadOnly = true;
      this.cmbMokhatabEdit = Named(new ComboBox(), "cmbMokhatabEdit");
      this.numericMokhatabEdit = Named(new NumericUpDown(), "numericMokhatabEdit");
      this.cmbMonasebatEdit = Named(new ComboBox(), "cmbMonasebatEdit");
      this.numericMonasebatEdit = Named(new NumericUpDown(), "numericMonasebatEdit");
      this.cmbGruopEdit = Named(new ComboBox(), "cmbGruopEdit");
      this.cmbGhalebEdit = Named(new ComboBox(), "cmbGhalebEdit");
      this.button4 = Named(new Button(), "button4");
      this.button4.Text = "ذخیره";
      this.button4.Click += new EventHandler(this.button4_Click_1);
      this.tabControlManbaEdit = Named(new TabControl(), "tabControlManbaEdit");
      this.tabControlManbaEdit.Dock = DockStyle.Fill;
      this.tabControlManbaEdit.RightToLeftLayout = true;
      this.tabPage1 = SourcePage("tabPage1", " کتاب  ");
      this.tabPage2 = SourcePage("tabPage2", "  قرآن  ");
      this.tabPage3 = SourcePage("tabPage3", "مطبوعات ");
      this.tabPage4 = SourcePage("tabPage4", "  اینترنت  ");
      this.tabPage5 = SourcePage("tabPage5", " سی دی ");
      this.tabPage7 = SourcePage("tabPage7", " نقل قول ");
      // The page order is SoTitel: 0 book, 1 Quran, 2 press, 3 internet, 4 CD, 5 quotation.
      this.tabControlManbaEdit.Controls.AddRange(new Control[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage7 });
      TableLayoutPanel edit = Grid(this.Edit);
      AddRow(edit, "نویسنده", this.cmbNevisandehEdit);
      AddRow(edit, "تاریخ", this.maskDateEdit);
      AddRow(edit, "موضوع کلی", this.cmbMozuKolliEdit, this.numericMozuKolliEdit);
      AddRow(edit, "موضوع عام", this.cmbMozuAmEdit, this.numericMozuAmEdit);
      AddRow(edit, "موضوع خاص", this.cmbMozuKhasEdit, this.numericMozuKhasEdit);
      AddRow(edit, "مسیر موضوع", this.txtMozuPathEdit);
      AddRow(edit, "مخاطب", this.cmbMokhatabEdit, this.numericMokhatabEdit);
      AddRow(edit, "مناسبت", this.cmbMonasebatEdit, this.numericMonasebatEdit);
      AddRow(edit, "گروه", this.cmbGruopEdit);
      AddRow(edit, "قالب", this.cmbGhalebEdit, null, this.button4);
      AddWide(edit, this.tabControlManbaEdit);
      this.cmbNevisandehEdit.TextChanged += new EventHandler(this.cmbNevisandehEdit_TextChanged);
      this.maskDateEdit.TextChanged += new EventHandler(this.maskDateEdit_TextChanged);
      this.maskDateEdit.Validated += new EventHandler(this.maskedTextBox1_date_Validated);
      this.cmbMozuKolliEdit.TextChanged += new EventHandler(this.CurentFishChangFun);
      this.cmbMozuKolliEdit.SelectedIndexChanged += new EventHandler(this.cmbFishMozuKolli_SelectedIndexChanged);
      this.cmbMozuKolliEdit.KeyUp += new KeyEventHandler(this.cmbMozuKolliEdit_KeyUp);
      this.cmbMozuAmEdit.SelectedIndexChanged += new EventHandler(this.cmbFishMozuAm_SelectedIndexChanged);
      this.cmbMozuAmEdit.KeyUp += new KeyEventHandler(this.cmbFishMozuAm_KeyUp);
      this.cmbMozuKhasEdit.SelectedIndexChanged += new EventHandler(this.cmbMozuKhasEdit_SelectedIndexChanged);
      this.cmbMokhatabEdit.TextChanged += new EventHandler(this.CurentFishChangFun);
      this.cmbMonasebatEdit.TextChanged += new EventHandler(this.CurentFishChangFun);
      this.cmbGruopEdit.TextChanged += new EventHandler(this.CurentFishChangFun);
      this.cmbGhalebEdit.TextChanged += new EventHandler(this.CurentFishChangFun);

      this.cmbketabOnvanEdit = Named(new ComboBox(), "cmbketabOnvanEdit");
      this.cmbketabNevisandehEdit = Named(new ComboBox(), "cmbketabNevisandehEdit");
      this.cmbKetabNasherEdit = Named(new ComboBox(), "cmbKetabNasherEdit");
      this.txtKetabChapEdit = Named(new TextBox(), "txtKetabChapEdit");
      this.txtKetabJeldEdit = Named(new TextBox(), "txtKetabJeldEdit");
      this.txtKetabSafheEdit = Named(new TextBox(), "txtKetabSafheEdit");
      TableLayoutPanel book = Grid(this.tabPage1);
      AddRow(book, "عنوان کتاب", this.cmbketabOnvanEdit);
      AddRow(book, "نویسنده", this.cmbketabNevisandehEdit);
      AddRow(book, "ناشر", this.cmbKetabNasherEdit);
      AddRow(book, "چاپ", this.txtKetabChapEdit);
      AddRow(book, "جلد", this.txtKetabJeldEdit);
      AddRow(book, "صفحه", this.txtKetabSafheEdit);
      this.cmbketabOnvanEdit.SelectedIndexChanged += new EventHandler(this.cmbketabOnvanEdit_SelectedIndexChanged);
      this.cmbketabNevisandehEdit.SelectedIndexChanged += new EventHandler(this.cmbketabNevisandehEdit_SelectedIndexChanged);
      this.cmbKetabNasherEdit.SelectedIndexChanged += new EventHandler(this.cmbKetabNasherEdit_SelectedIndexChanged);

      this.comboBox6_qo_sure1 = Named(new ComboBox(), "comboBox6_qo_sure1");
      this.comboBox7_qo_shoma2 = Named(new ComboBox(), "comboBox7_qo_shoma2");
      this.comboBox8_qo_saf3 = Named(new ComboBox(), "comboBox8_qo_saf3");
      this.combobox2_qo_az4 = Named(new ComboBox(), "combobox2_qo_az4");
      this.combobox3_qo_ta5 = Named(new ComboBox(), "combobox3_qo_ta5");
      this.textBox4__qo_toz6 = Named(new TextBox(), "textBox4__qo_toz6");
      this.checkBox1_Qoran = Named(new CheckBox(), "checkBox1_Qoran");
      this.checkBox1_Qoran.Text = "عثمان طه";
      TableLayoutPanel qoran = Grid(this.tabPage2);
      AddRow(qoran, "سوره", this.comboBox6_qo_sure1);
      AddRow(qoran, "شماره سوره", this.comboBox7_qo_shoma2);
      AddRow(qoran, "صفحه", this.comboBox8_qo_saf3, this.checkBox1_Qoran);
      AddRow(qoran, "از آیه", this.combobox2_qo_az4);
      AddRow(qoran, "تا آیه", this.combobox3_qo_ta5);
      AddRow(qoran, "توضیحات", this.textBox4__qo_toz6);

      this.cmbMatNoEdit = Named(new ComboBox(), "cmbMatNoEdit");
      this.cmbMatDateEdit = Named(new ComboBox(), "cmbMatDateEdit");
      this.cmbMatNameEdit = Named(new ComboBox(), "cmbMatNameEdit");
      this.cmbMatNevisandeEdit = Named(new ComboBox(), "cmbMatNevisandeEdit");
      this.cmbMatShomarehEdit = Named(new ComboBox(), "cmbMatShomarehEdit");
      this.cmbMatSafheEdit = Named(new ComboBox(), "cmbMatSafheEdit");
      TableLayoutPanel press = Grid(this.tabPage3);
      AddRow(press, "نوع جریده", this.cmbMatNoEdit);
      AddRow(press, "تاریخ", this.cmbMatDateEdit);
      AddRow(press, "    نام", this.cmbMatNameEdit);
      AddRow(press, "نویسنده", this.cmbMatNevisandeEdit);
      AddRow(press, "شماره", this.cmbMatShomarehEdit);
      AddRow(press, "صفحه", this.cmbMatSafheEdit);
      this.cmbMatNoEdit.SelectedIndexChanged += new EventHandler(this.cmbMatNoEdit_SelectedIndexChanged);
      this.cmbMatNameEdit.SelectedIndexChanged += new EventHandler(this.cmbMatNameEdit_SelectedIndexChanged);

      this.cmbInternetAddressEdit = Named(new ComboBox(), "cmbInternetAddressEdit");
      this.cmbInternetNameEdit = Named(new ComboBox(), "cmbInternetNameEdit");
      this.cmbInternetNevisandeEdit = Named(new ComboBox(), "cmbInternetNevisandeEdit");
      this.cmbInternetNaqleqolEdit = Named(new ComboBox(), "cmbInternetNaqleqolEdit");
      TableLayoutPanel internet = Grid(this.tabPage4);
      AddRow(internet, "آدرس سایت", this.cmbInternetAddressEdit);
      AddRow(internet, "نام", this.cmbInternetNameEdit);
      AddRow(internet, "نویسنده", this.cmbInternetNevisandeEdit);
      AddRow(internet, "توضیحات", this.cmbInternetNaqleqolEdit);
      this.cmbInternetAddressEdit.SelectedIndexChanged += new EventHandler(this.cmbInternetAddressEdit_SelectedIndexChanged);
      this.cmbInternetNameEdit.SelectedIndexChanged += new EventHandler(this.cmbInternetNameEdit_SelectedIndexChanged);

      this.cmbCDNameEdit = Named(new ComboBox(), "cmbCDNameEdit");
      this.cmbCDTolidKonandeEdit = Named(new ComboBox(), "cmbCDTolidKonandeEdit");
      this.cmbCDNegareshEdit = Named(new ComboBox(), "cmbCDNegareshEdit");
      this.cmbCDTozihEdit = Named(new ComboBox(), "cmbCDTozihEdit");
      TableLayoutPanel cd = Grid(this.tabPage5);
      AddRow(cd, "نام CD", this.cmbCDNameEdit);
      AddRow(cd, " تولیدکننده", this.cmbCDTolidKonandeEdit);
      AddRow(cd, "نگارش", this.cmbCDNegareshEdit);
      AddRow(cd, "توضیحات", this.cmbCDTozihEdit);
      this.cmbCDNameEdit.SelectedIndexChanged += new EventHandler(this.cmbCDNameEdit_SelectedIndexChanged);
      this.cmbCDTolidKonandeEdit.SelectedIndexChanged += new EventHandler(this.cmbCDTolidKonandeEdit_SelectedIndexChanged);
      this.cmbCDNegareshEdit.SelectedIndexChanged += new EventHandler(this.cmbCDNegareshEdit_SelectedIndexChanged);

      this.cmbNaqlQolGuyandeEdit = Named(new ComboBox(), "cmbNaqlQolGuyandeEdit");
      this.cmbNaqlQolMakanEdit = Named(new ComboBox(), "cmbNaqlQolMakanEdit");
      this.cmbNaqlQolMonasebatEdit = Named(new ComboBox(), "cmbNaqlQolMonasebatEdit");
      this.cmbNaqlQolTelEdit = Named(new ComboBox(), "cmbNaqlQolTelEdit");
      this.cmbNaqlQolDateEdit = Named(new ComboBox(), "cmbNaqlQolDateEdit");
      this.cmbNaqlQolEmailEdit = Named(new ComboBox(), "cmbNaqlQolEmailEdit");
      TableLayoutPanel quote = Grid(this.tabPage7);
      AddRow(quote, "گوینده", this.cmbNaqlQolGuyandeEdit);
      AddRow(quote, "مکان", this.cmbNaqlQolMakanEdit);
      AddRow(quote, "مناسبت", this.cmbNaqlQolMonasebatEdit);
      AddRow(quote, "تلفن", this.cmbNaqlQolTelEdit);
      AddRow(quote, "تاریخ", this.cmbNaqlQolDateEdit);
      AddRow(quote, "ایمیل", this.cmbNaqlQolEmailEdit);
      this.cmbNaqlQolGuyandeEdit.SelectedIndexChanged += new EventHandler(this.cmbNaqlQolGuyandeEdit_SelectedIndexChanged);
      this.cmbNaqlQolTelEdit.SelectedIndexChanged += new EventHandler(this.cmbNaqlQolTelEdit_SelectedIndexChanged);
      this.cmbNaqlQolEmailEdit.TextChanged += new EventHandler(this.cmbNaqlQolEmailEdit_TextChanged);

      // Search
      this.fr4 = new Frmserch();
      this.fr4.TopLevel = false;
      this.fr4.FormBorderStyle = FormBorderStyle.None;
      this.fr4.Dock = DockStyle.Fill;
      this.fr4.Visible = true;
      this.Search.Controls.Add(this.fr4);
      this.btnSearchSimple.Click += new EventHandler(this.btnSearchSimple_Click);
      this.cmbMozuKolliSearch.SelectedIndexChanged += new EventHandler(this.cmbMozuKolliSearch_SelectedIndexChanged);
      this.cmbMozuAmSearch.SelectedIndexChanged += new EventHandler(this.cmbMozuAmSearch_SelectedIndexChanged);
      this.cheboManbaSearch.CheckedChanged += new EventHandler(this.cheboManbaSearch_CheckedChanged);

      // Menu
      this.menuStrip1 = Named(new MenuStrip(), "menuStrip1");
      this.toolStripMenuItem_save = new ToolStripMenuItem("ذخیره");
      this.ToolStripMenuItem_file_4 = new ToolStripMenuItem("ذخیره ناقص", null, new EventHandler(this.ToolStripMenuItem_file_4_Click));
      this.toolStripMenuItem1_saveFull = new ToolStripMenuItem("ذخیره کامل", null, new EventHandler(this.toolStripMenuItem1_saveFull_Click));
      this.toolStripMenuItem_save.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_file_4, this.toolStripMenuItem1_saveFull });
      this.menuStrip1.Items.Add(this.toolStripMenuItem_save);

      // FrmViewManba
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(560, 640);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Font = new Font("Tahoma", 8.25F);
      this.Name = "FrmViewManba";
      this.RightToLeft = RightToLeft.Yes;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "فیش";
      this.Load += new EventHandler(this.FrmViewManba_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private static T Named<T>(T control, string name) where T : Control
    {
      control.Name = name;
      return control;
    }

    private static TextBox ViewBox(string name)
    {
      TextBox box = new TextBox();
      box.Name = name;
      box.ReadOnly = true;
      return box;
    }

    private static ComboBox ViewCombo(string name)
    {
      ComboBox combo = new ComboBox();
      combo.Name = name;
      combo.DropDownStyle = ComboBoxStyle.DropDownList;
      return combo;
    }

    private static Button DelButton(string name, EventHandler click)
    {
      Button button = new Button();
      button.Name = name;
      button.Text = "حذف";
      button.Click += click;
      return button;
    }

    private static TabPage SourcePage(string name, string text)
    {
      TabPage page = new TabPage(text);
      page.Name = name;
      return page;
    }

    /// <summary>
    /// A four-column grid filling the parent, from the right: caption, main field, priority or
    /// extra, button. The columns are placed right to left here, so the grid itself is not mirrored.
    /// </summary>
    private static TableLayoutPanel Grid(Control parent)
    {
      TableLayoutPanel grid = new TableLayoutPanel();
      grid.Dock = DockStyle.Fill;
      grid.AutoScroll = true;
      grid.RightToLeft = RightToLeft.No;
      grid.ColumnCount = 4;
      grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
      grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
      grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
      parent.Controls.Add(grid);
      return grid;
    }

    private static void AddRow(TableLayoutPanel grid, string caption, params Control[] fields)
    {
      int row = grid.RowCount++;
      grid.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      Label label = new Label();
      label.Text = caption;
      label.AutoSize = true;
      label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      label.Margin = new Padding(3, 6, 3, 0);
      label.RightToLeft = RightToLeft.Yes;
      grid.Controls.Add(label, 3, row);
      for (int i = 0; i < fields.Length; i++)
      {
        if (fields[i] == null) continue;
        fields[i].Dock = DockStyle.Fill;
        if (!(fields[i] is MaskedTextBox)) fields[i].RightToLeft = RightToLeft.Yes;
        grid.Controls.Add(fields[i], 2 - i, row);
      }
    }

    private static void AddWide(TableLayoutPanel grid, Control control)
    {
      int row = grid.RowCount++;
      grid.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      control.Dock = DockStyle.Fill;
      control.RightToLeft = RightToLeft.Yes;
      grid.Controls.Add(control, 0, row);
      grid.SetColumnSpan(control, 4);
    }

    internal long FishID;
    private bool inTabChange;
    private string NoOnvan = "بدون عنوان";
    internal Frmserch fr4;
    private TabPage View;
    private TabPage Edit;
    private TabPage Search;
    internal TabControl tabControl1;
    internal TabControl tabControlManbaEdit;
    internal TabPage tabPage1;
    internal TabPage tabPage2;
    internal TabPage tabPage3;
    internal TabPage tabPage4;
    internal TabPage tabPage5;
    internal TabPage tabPage7;
    internal TextBox txtNevisandehView;
    internal TextBox txtcmbMozuView;
    internal TextBox txtOlaviatKolli;
    internal TextBox txtMozuKolliView;
    internal TextBox txtOlaviatMozuKolliView;
    internal TextBox txtMozuAmView;
    internal TextBox txtOlaviatMozuAmView;
    internal TextBox txtMozuKhasView;
    internal TextBox txtOlaviatMozuKhasView;
    internal TextBox txtOlaviatMokhatabView;
    internal TextBox txtOlaviatMonasebatView;
    internal TextBox txtMozuPathEdit;
    internal TextBox txtKetabChapEdit;
    internal TextBox txtKetabJeldEdit;
    internal TextBox txtKetabSafheEdit;
    internal TextBox textBox4__qo_toz6;
    internal MaskedTextBox MaskDateView;
    internal MaskedTextBox maskDateEdit;
    internal ComboBox cmbMozuView;
    internal ComboBox cmbMokhatabView;
    internal ComboBox cmbMonasebatView;
    internal ComboBox cmbGruopView;
    internal ComboBox cmbGhalebView;
    internal ComboBox cmbManabeVirw;
    internal ComboBox cmbNevisandehEdit;
    internal ComboBox cmbMozuKolliEdit;
    internal ComboBox cmbMozuAmEdit;
    internal ComboBox cmbMozuKhasEdit;
    internal ComboBox cmbMokhatabEdit;
    internal ComboBox cmbMonasebatEdit;
    internal ComboBox cmbGruopEdit;
    internal ComboBox cmbGhalebEdit;
    internal ComboBox cmbketabOnvanEdit;
    internal ComboBox cmbketabNevisandehEdit;
    internal ComboBox cmbKetabNasherEdit;
    internal ComboBox comboBox6_qo_sure1;
    internal ComboBox comboBox7_qo_shoma2;
    internal ComboBox comboBox8_qo_saf3;
    internal ComboBox combobox2_qo_az4;
    internal ComboBox combobox3_qo_ta5;
    internal ComboBox cmbMatNoEdit;
    internal ComboBox cmbMatDateEdit;
    internal ComboBox cmbMatNameEdit;
    internal ComboBox cmbMatNevisandeEdit;
    internal ComboBox cmbMatShomarehEdit;
    internal ComboBox cmbMatSafheEdit;
    internal ComboBox cmbInternetAddressEdit;
    internal ComboBox cmbInternetNameEdit;
    internal ComboBox cmbInternetNevisandeEdit;
    internal ComboBox cmbInternetNaqleqolEdit;
    internal ComboBox cmbCDNameEdit;
    internal ComboBox cmbCDTolidKonandeEdit;
    internal ComboBox cmbCDNegareshEdit;
    internal ComboBox cmbCDTozihEdit;
    internal ComboBox cmbNaqlQolGuyandeEdit;
    internal ComboBox cmbNaqlQolMakanEdit;
    internal ComboBox cmbNaqlQolMonasebatEdit;
    internal ComboBox cmbNaqlQolTelEdit;
    internal ComboBox cmbNaqlQolDateEdit;
    internal ComboBox cmbNaqlQolEmailEdit;
    internal NumericUpDown numericMozuKolliEdit;
    internal NumericUpDown numericMozuAmEdit;
    internal NumericUpDown numericMozuKhasEdit;
    internal NumericUpDown numericMokhatabEdit;
    internal NumericUpDown numericMonasebatEdit;
    internal CheckBox checkBox1_Qoran;
    internal Button btnMozuViewDel;
    internal Button btnMokhatabViewDel;
    internal Button btnMonasebatViewDel;
    internal Button btnGroupViewDel;
    internal Button btnGhalebViewDel;
    internal Button btnManbaViewDel;
    internal Button button4;
    internal MenuStrip menuStrip1;
    internal ToolStripMenuItem toolStripMenuItem_save;
    internal ToolStripMenuItem ToolStripMenuItem_file_4;
    internal ToolStripMenuItem toolStripMenuItem1_saveFull;
    internal UCViewManba ucViewManba1;

    internal Button btnSearchSimple => fr4.btnSearchSimple;
    internal CheckBox chboKamelSearchSimple => fr4.chboKamelSearchSimple;
    internal CheckBox chboNaqesSearchSimple => fr4.chboNaqesSearchSimple;
    internal CheckBox cheboManbaSearch => fr4.cheboManbaSearch;
    internal ComboBox cmbCdNamSearch => fr4.cmbCdNamSearch;
    internal ComboBox cmbCdNegaSearch => fr4.cmbCdNegaSearch;
    internal ComboBox cmbCdTolydSearch => fr4.cmbCdTolydSearch;
    internal ComboBox cmbGhalebSearch => fr4.cmbGhalebSearch;
    internal ComboBox cmbGruopSearch => fr4.cmbGruopSearch;
    internal ComboBox cmbInterAdrSearch => fr4.cmbInterAdrSearch;
    internal ComboBox cmbInterNamSearch => fr4.cmbInterNamSearch;
    internal ComboBox cmbInterNevisandehSearch => fr4.cmbInterNevisandehSearch;
    internal ComboBox cmbMatNamSearch => fr4.cmbMatNamSearch;
    internal ComboBox cmbMatNoeSearch => fr4.cmbMatNoeSearch;
    internal ComboBox cmbMokhatabSearch => fr4.cmbMokhatabSearch;
    internal ComboBox cmbMonasebatSearch => fr4.cmbMonasebatSearch;
    internal ComboBox cmbMozuAmSearch => fr4.cmbMozuAmSearch;
    internal ComboBox cmbMozuKhasSearch => fr4.cmbMozuKhasSearch;
    internal ComboBox cmbMozuKolliSearch => fr4.cmbMozuKolliSearch;
    internal ComboBox cmbNaqlGuyaSearch => fr4.cmbNaqlGuyaSearch;
    internal ComboBox cmbNaqlMonaseSearch => fr4.cmbNaqlMonaseSearch;
    internal ComboBox cmbNaqlTelSearch => fr4.cmbNaqlTelSearch;
    internal ComboBox cmbNevisandehSearch => fr4.cmbNevisandehSearch;
    internal ComboBox cmbQoAzSearch => fr4.cmbQoAzSearch;
    internal ComboBox cmbQoSafSearch => fr4.cmbQoSafSearch;
    internal ComboBox cmbQoShomarehSearch => fr4.cmbQoShomarehSearch;
    internal ComboBox cmbQoSureSearch => fr4.cmbQoSureSearch;
    internal ComboBox cmbQoTaSearch => fr4.cmbQoTaSearch;
    internal ComboBox cmbkeNashSearch => fr4.cmbkeNashSearch;
    internal ComboBox cmbkeNeviSearch => fr4.cmbkeNeviSearch;
    internal ComboBox cmbkeOnvSearch => fr4.cmbkeOnvSearch;
    internal MaskedTextBox maskDateSearch => fr4.maskDateSearch;
    internal NumericUpDown numericMokhatabSearch => fr4.numericMokhatabSearch;
    internal NumericUpDown numericMonasebatSearch => fr4.numericMonasebatSearch;
    internal NumericUpDown numericMozuAmSearch => fr4.numericMozuAmSearch;
    internal NumericUpDown numericMozuKhasSearch => fr4.numericMozuKhasSearch;
    internal NumericUpDown numericMozuKolliSearch => fr4.numericMozuKolliSearch;
    internal NumericUpDown numericOlaviatMozuSearch => fr4.numericOlaviatMozuSearch;
    internal TabControl tabControlSearchManba => fr4.tabControlSearchManba;
    internal TextBox txtCdTozSearch => fr4.txtCdTozSearch;
    internal TextBox txtInterTozSearch => fr4.txtInterTozSearch;
    internal TextBox txtKeGeSearch => fr4.txtKeGeSearch;
    internal TextBox txtKeSafheSearch => fr4.txtKeSafheSearch;
    internal MaskedTextBox txtMatDateSearch => fr4.txtMatDateSearch;
    internal TextBox txtMatNeviSearch => fr4.txtMatNeviSearch;
    internal TextBox txtMatSafheSearch => fr4.txtMatSafheSearch;
    internal TextBox txtMatShomaSearch => fr4.txtMatShomaSearch;
    internal MaskedTextBox txtNaqlDateSearch => fr4.txtNaqlDateSearch;
    internal TextBox txtNaqlEmailSearch => fr4.txtNaqlEmailSearch;
    internal TextBox txtNaqlMakanSearch => fr4.txtNaqlMakanSearch;
    internal TextBox txtQoTozSearch => fr4.txtQoTozSearch;
    internal TextBox txtkeChapSearch => fr4.txtkeChapSearch;

    internal TabControl tabControlManbaView => ucViewManba1.tabControlManbaView;
    internal TextBox txtCDNameView => ucViewManba1.txtCDNameView;
    internal TextBox txtCDNegareshView => ucViewManba1.txtCDNegareshView;
    internal TextBox txtCDTolidKonandeView => ucViewManba1.txtCDTolidKonandeView;
    internal TextBox txtCDTozihView => ucViewManba1.txtCDTozihView;
    internal TextBox txtInternetAddressView => ucViewManba1.txtInternetAddressView;
    internal TextBox txtInternetNameView => ucViewManba1.txtInternetNameView;
    internal TextBox txtInternetNaqleqolView => ucViewManba1.txtInternetNaqleqolView;
    internal TextBox txtInternetNevisandeView => ucViewManba1.txtInternetNevisandeView;
    internal MaskedTextBox txtMatDateView => ucViewManba1.txtMatDateView;
    internal TextBox txtMatNameView => ucViewManba1.txtMatNameView;
    internal TextBox txtMatNevisandeView => ucViewManba1.txtMatNevisandeView;
    internal TextBox txtMatNoView => ucViewManba1.txtMatNoView;
    internal TextBox txtMatSafheView => ucViewManba1.txtMatSafheView;
    internal MaskedTextBox txtNaqlQolDateView => ucViewManba1.txtNaqlQolDateView;
    internal TextBox txtNaqlQolEmailView => ucViewManba1.txtNaqlQolEmailView;
    internal TextBox txtNaqlQolGuyandeView => ucViewManba1.txtNaqlQolGuyandeView;
    internal TextBox txtNaqlQolMakanView => ucViewManba1.txtNaqlQolMakanView;
    internal TextBox txtNaqlQolMonasebatView => ucViewManba1.txtNaqlQolMonasebatView;
    internal TextBox txtNaqlQolTelView => ucViewManba1.txtNaqlQolTelView;
    internal CheckBox chboxOsmanView => ucViewManba1.chboxOsmanView;
    internal TextBox txtAzAyeView => ucViewManba1.txtAzAyeView;
    internal TextBox txtMatShomarehView => ucViewManba1.txtMatShomarehView;
    internal TextBox txtSafheView => ucViewManba1.txtSafheView;
    internal TextBox txtSurehNameView => ucViewManba1.txtSurehNameView;
    internal TextBox txtSurehShomarehView => ucViewManba1.txtSurehShomarehView;
    internal TextBox txtTaAyeView => ucViewManba1.txtTaAyeView;
    internal TextBox txtTozihatView => ucViewManba1.txtTozihatView;
    internal TextBox txtketabOnvanView => ucViewManba1.txtBookName;
    internal TextBox txtketabNevisandehView => ucViewManba1.txtNevisavde;
    internal TextBox txtKetabNasherView => ucViewManba1.txtNasher;
    internal TextBox txtKetabChapView => ucViewManba1.txtNobateChape;
    internal TextBox txtKetabJeldView => ucViewManba1.txtGeld;
    internal TextBox txtKetabSafheView => ucViewManba1.txtSafhe;
  }
}
