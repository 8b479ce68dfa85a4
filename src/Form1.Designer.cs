using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace BrinoNex
{
	public partial class Form1 : Form
	{
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new MenuStrip();
			this.sQLAbfragenToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.TabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.TabPage2 = new TabPage();
			this.tabPage3 = new TabPage();
			this.tabPage4 = new TabPage();
			this.tabPage5 = new TabPage();
			this.tabPage6 = new TabPage();
			this.tabPage7 = new TabPage();
			this.button7 = new Button();
			this.InfoBox = new ListBox();
			this.TextBox6 = new TextBox();
			this.Button1 = new Button();
			this.ListBox1 = new ListBox();
			this.textBox18 = new TextBox();
			this.textBox9 = new TextBox();
			this.Ausw_ID = new RadioButton();
			this.Ausw_AN = new RadioButton();
			this.Ausw_ON = new RadioButton();
			this.ListBox2 = new ListBox();
			this.label1 = new Label();
			this.textBox13 = new TextBox();
			this.button11 = new Button();
			this.panel5 = new Panel();
			this.serien1BindingNavigator = new BindingNavigator(this.components);
			this.bindingNavigatorMoveFirstItem = new ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new ToolStripButton();
			this.bindingNavigatorMoveNextItem = new ToolStripButton();
			this.bindingNavigatorMoveLastItem = new ToolStripButton();
			this.bindingNavigatorAddNewItem = new ToolStripButton();
			this.bindingNavigatorDeleteItem = new ToolStripButton();
			this.serien1BindingNavigatorSaveItem = new ToolStripButton();
			this.bindingNavigatorCountItem = new ToolStripLabel();
			this.bindingNavigatorPositionItem = new ToolStripTextBox();
			this.bindingNavigatorSeparator = new ToolStripSeparator();
			this.bindingNavigatorSeparator1 = new ToolStripSeparator();
			this.bindingNavigatorSeparator2 = new ToolStripSeparator();
			this.label2 = new Label();
			this.serienNameTextBox = new TextBox();
			this.panel1 = new Panel();
			this.label3 = new Label();
			this.SerienCombo = new BrinoNex.DBCombo();
			this.label4 = new Label();
			this.Untertitel = new BrinoNex.DBText();
			this.label6 = new Label();
			this.Nummer = new BrinoNex.DBText();
			this.label7 = new Label();
			this.Von = new TextBox();
			this.label8 = new Label();
			this.AnzBaende = new BrinoNex.DBText();
			this.Label5 = new Label();
			this.ISBN = new BrinoNex.DBText();
			this.ISBNSearch = new Button();
			this.label9 = new Label();
			this.EDatum = new BrinoNex.DBText();
			this.label10 = new Label();
			this.Autor = new BrinoNex.DBText();
			this.label11 = new Label();
			this.Auflage = new BrinoNex.DBText();
			this.label12 = new Label();
			this.Preis = new BrinoNex.DBText();
			this.label13 = new Label();
			this.ArtikelNum = new BrinoNex.DBText();
			this.label14 = new Label();
			this.OrginalNum = new BrinoNex.DBText();
			this.label15 = new Label();
			this.FormatText = new BrinoNex.DBText();
			this.label16 = new Label();
			this.StatusInfo = new BrinoNex.DBText();
			this.label17 = new Label();
			this.Bemerkung = new BrinoNex.DBText();
			this.panel4 = new Panel();
			this.button5 = new Button();
			this.button6 = new Button();
			this.button8 = new Button();
			this.button9 = new Button();
			this.panel2 = new Panel();
			this.label18 = new Label();
			this.Kategorie = new BrinoNex.DBCombo();
			this.label19 = new Label();
			this.Format = new BrinoNex.DBCombo();
			this.label20 = new Label();
			this.Verlag = new BrinoNex.DBCombo();
			this.Verlag2Web = new Button();
			this.label21 = new Label();
			this.Zustand = new BrinoNex.DBCombo();
			this.label22 = new Label();
			this.Sprache = new BrinoNex.DBCombo();
			this.label23 = new Label();
			this.Status = new BrinoNex.DBCombo();
			this.label24 = new Label();
			this.Genre = new BrinoNex.DBCombo();
			this.label25 = new Label();
			this.LagerOrt = new BrinoNex.DBCombo();
			this.label26 = new Label();
			this.DealerName = new TextBox();
			this.button16 = new Button();
			this.label27 = new Label();
			this.SerienOrder_txt = new TextBox();
			this.Cancel4Order = new CheckBox();
			this.panel3 = new Panel();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.bildSpeichernToolStripMenuItem = new ToolStripMenuItem();
			this.dbPic1 = new BrinoNex.DBPic();
			this.button2 = new Button();
			this.button3 = new Button();
			this.button4 = new Button();
			this.label28 = new Label();
			this.Untertitel_txt = new TextBox();
			this.label29 = new Label();
			this.Serie_txt = new TextBox();
			this.label30 = new Label();
			this.Autor_txt = new TextBox();
			this.label31 = new Label();
			this.Verlag_txt = new TextBox();
			this.label32 = new Label();
			this.Status_txt = new ComboBox();
			this.FrageStatus = new CheckBox();
			this.FrageDatum = new CheckBox();
			this.Datvon = new TextBox();
			this.label33 = new Label();
			this.Datbis = new TextBox();
			this.label34 = new Label();
			this.SerienDealer = new ComboBox();
			this.button10 = new Button();
			this.Button_ReportSuche1 = new Button();
			this.label35 = new Label();
			this.dataTable3ListBox = new ListBox();
			this.label36 = new Label();
			this.SerienPerOrder = new ListBox();
			this.dataRepeater2 = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
			this.nameTextBox = new TextBox();
			this.untertitelTextBox = new TextBox();
			this.bandnummerLabel = new Label();
			this.expr1Label = new Label();
			this.autorLabel = new Label();
			this.IDLabel = new Label();
			this.idLabelSerie = new Label();
			this.button12 = new Button();
			this.button13 = new Button();
			this.label37 = new Label();
			this.SqlAbfragen_txt = new ComboBox();
			this.SqlBeschreibung_txt = new TextBox();
			this.TerminalIn = new TextBox();
			this.bt_SendSql = new Button();
			this.panel7 = new Panel();
			this.label38 = new Label();
			this.SqlErgaenzung = new TextBox();
			this.TerminalOut = new TextBox();
			this.Bestellung = new ListBox();
			this.BestellungPage5 = new Button();
			this.button14 = new Button();
			this.label39 = new Label();
			this.Lieferant_txt_Tab5 = new TextBox();
			this.label40 = new Label();
			this.Datum_txt_Tab5 = new TextBox();
			this.label41 = new Label();
			this.Bemerkung_txt_Tab5 = new TextBox();
			this.label42 = new Label();
			this.Summe_txt_Tab5 = new TextBox();
			this.label43 = new Label();
			this.Anzahl_txt_Tab5 = new TextBox();
			this.Button_BestellungsReport = new Button();
			this.label44 = new Label();
			this.Untertitel_txt_Tab5 = new TextBox();
			this.label45 = new Label();
			this.Serie_txt_Tab5 = new TextBox();
			this.label46 = new Label();
			this.Status_txt_Tab5 = new ComboBox();
			this.FrageStatus_Tab5 = new CheckBox();
			this.label47 = new Label();
			this.SerienDealer_Tab5 = new ComboBox();
			this.button10_Tab5 = new Button();
			this.dataRepeaterOpen = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
			this.nameTextBoxOpen = new TextBox();
			this.untertitelTextBoxOpen = new TextBox();
			this.bandnummerLabelOpen = new Label();
			this.expr1LabelOpen = new Label();
			this.IDLabelOpen = new Label();
			this.idLabelSerieOpen = new Label();
			this.Set2Bestellung = new Button();
			this.button15 = new Button();
			this.Button_ReportSuche2 = new Button();
			this.dataRepeaterBestellung = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
			this.nameTextBoxBestellung = new TextBox();
			this.untertitelTextBoxBestellung = new TextBox();
			this.bandnummerLabelBestellung = new Label();
			this.expr1LabelBestellung = new Label();
			this.preisLabelBestellung = new Label();
			this.IDLabelBestellung = new Label();
			this.idLabelSerieBestellung = new Label();
			this.Clear4Bestellung = new Button();
			this.Set2Bestand = new Button();
			this.button17 = new Button();
			this.KopfZeileTreeView = new Label();
			this.treeView1 = new TreeView();
			this.FillTree = new Button();
			this.TreeExpand = new Button();
			this.TreeClose = new Button();
			this.dbPic1_Tab6 = new BrinoNex.DBPic();
			this.label48 = new Label();
			this.ISBN_Tab6 = new BrinoNex.DBText();
			this.label49 = new Label();
			this.Autor_Tab6 = new BrinoNex.DBText();
			this.label50 = new Label();
			this.Auflage_Tab6 = new BrinoNex.DBText();
			this.label51 = new Label();
			this.Format_Tab6 = new BrinoNex.DBText();
			this.label52 = new Label();
			this.Datum_Tab6 = new BrinoNex.DBText();
			this.label53 = new Label();
			this.Preis_Tab6 = new BrinoNex.DBText();
			this.label54 = new Label();
			this.Bestell_Tab6 = new BrinoNex.DBText();
			this.label55 = new Label();
			this.Bemerkung_Tab6 = new BrinoNex.DBText();
			this.label56 = new Label();
			this.ArtikelNum_Tab6 = new BrinoNex.DBText();
			this.label57 = new Label();
			this.OrginalNum_Tab6 = new BrinoNex.DBText();
			this.splitContainer1 = new SplitContainer();
			this.panel9 = new Panel();
			this.URL_txt = new TextBox();
			this.button20 = new Button();
			this.Verlag_Button = new Button();
			this.Lieferanten_Button = new Button();
			this.URL_Verlage = new ListBox();
			this.URL_Lieferanten = new ListBox();
			this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
			this.BrinoNexDataSet = new BrinoNex.BrinoNexDataSet();
			this.brinoNexDataSet1 = new BrinoNex.BrinoNexDataSet();
			this.serien1BindingSource = new BindingSource(this.components);
			this.dataTable2BindingSource = new BindingSource(this.components);
			this.dataTable21BindingSource = new BindingSource(this.components);
			this.dataTable3BindingSource = new BindingSource(this.components);
			this.serienTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.serienTableAdapter();
			this.serien1TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.serien1TableAdapter();
			this.serien11TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.serien11TableAdapter();
			this.bandTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.bandTableAdapter();
			this.bandTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.bandTableAdapter();
			this.statusTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.statusTableAdapter();
			this.variableTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.VariableTableAdapter();
			this.dataTable1TableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable1TableAdapter();
			this.dataTable2TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable2TableAdapter();
			this.dataTable21TableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable21TableAdapter();
			this.dataTable3TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable3TableAdapter();
			this.dataTable4TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable4TableAdapter();
			this.dataTable41TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable41TableAdapter();
			this.dataTable5TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.DataTable5TableAdapter();
			this.sqlstreamTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.sqlstreamTableAdapter();
			this.coverTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.coverTableAdapter();
			this.verlageTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.verlageTableAdapter();
			this.verlage1TableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.verlage1TableAdapter();
			this.lieferantenTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter();
			this.bandspracheTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.bandspracheTableAdapter();
			this.zustandtabelleTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.zustandtabelleTableAdapter();
			this.tblkategorieTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.tblkategorieTableAdapter();
			this.tblgenreTableAdapter1 = new BrinoNex.BrinoNexDataSetTableAdapters.tblgenreTableAdapter();
			this.bestellungenTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.bestellungenTableAdapter();
			this.lagerortTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.lagerortTableAdapter();
			this.tableAdapterManager = new BrinoNex.BrinoNexDataSetTableAdapters.TableAdapterManager();
			this.toolTip1 = new ToolTip(this.components);
			this.menuStrip1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serien1BindingNavigator)).BeginInit();
			this.serien1BindingNavigator.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.dataRepeater2.ItemTemplate.SuspendLayout();
			this.dataRepeater2.SuspendLayout();
			this.dataRepeaterOpen.ItemTemplate.SuspendLayout();
			this.dataRepeaterOpen.SuspendLayout();
			this.dataRepeaterBestellung.ItemTemplate.SuspendLayout();
			this.dataRepeaterBestellung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BrinoNexDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brinoNexDataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serien1BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable21BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource)).BeginInit();
			this.SuspendLayout();
			this.BrinoNexDataSet.DataSetName = "BrinoNexDataSet";
			this.brinoNexDataSet1.DataSetName = "BrinoNexDataSet";
			this.serien1BindingSource.DataMember = "serien1";
			this.serien1BindingSource.DataSource = this.BrinoNexDataSet;
			this.dataTable2BindingSource.DataMember = "DataTable2";
			this.dataTable2BindingSource.DataSource = this.BrinoNexDataSet;
			this.dataTable21BindingSource.DataMember = "DataTable21";
			this.dataTable21BindingSource.DataSource = this.BrinoNexDataSet;
			this.dataTable3BindingSource.DataMember = "DataTable3";
			this.dataTable3BindingSource.DataSource = this.BrinoNexDataSet;
			this.tableAdapterManager.bandTableAdapter = this.bandTableAdapter;
			this.tableAdapterManager.bestellungenTableAdapter = this.bestellungenTableAdapter;
			this.tableAdapterManager.serien1TableAdapter = this.serien1TableAdapter;
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
			this.sQLAbfragenToolStripMenuItem,
			this.toolStripMenuItem2});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(1264, 24);
			this.menuStrip1.Text = "menuStrip1";
			this.sQLAbfragenToolStripMenuItem.Name = "sQLAbfragenToolStripMenuItem";
			this.sQLAbfragenToolStripMenuItem.Size = new Size(88, 20);
			this.sQLAbfragenToolStripMenuItem.Text = "SQL Abfragen";
			this.sQLAbfragenToolStripMenuItem.Click += new System.EventHandler(this.sQLAbfragenToolStripMenuItem_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(85, 20);
			this.toolStripMenuItem2.Text = "Einstellungen";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			this.TabControl1.Controls.Add(this.tabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.tabPage3);
			this.TabControl1.Controls.Add(this.tabPage4);
			this.TabControl1.Controls.Add(this.tabPage5);
			this.TabControl1.Controls.Add(this.tabPage6);
			this.TabControl1.Controls.Add(this.tabPage7);
			this.TabControl1.Location = new Point(4, 27);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.Size = new Size(1256, 692);
			this.TabControl1.Click += new System.EventHandler(this.TabControl1_Click);
			this.tabPage1.Controls.Add(this.InfoBox);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(1248, 666);
			this.tabPage1.Text = "Info";
			this.InfoBox.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.InfoBox.Location = new Point(6, 6);
			this.InfoBox.Name = "InfoBox";
			this.InfoBox.Size = new Size(1236, 654);
			this.InfoBox.SelectedIndexChanged += new System.EventHandler(this.InfoBox_SelectedIndexChanged);
			this.TabPage2.Controls.Add(this.TextBox6);
			this.TabPage2.Controls.Add(this.Button1);
			this.TabPage2.Controls.Add(this.ListBox1);
			this.TabPage2.Controls.Add(this.textBox18);
			this.TabPage2.Controls.Add(this.textBox9);
			this.TabPage2.Controls.Add(this.Ausw_ID);
			this.TabPage2.Controls.Add(this.Ausw_AN);
			this.TabPage2.Controls.Add(this.Ausw_ON);
			this.TabPage2.Controls.Add(this.ListBox2);
			this.TabPage2.Controls.Add(this.label1);
			this.TabPage2.Controls.Add(this.textBox13);
			this.TabPage2.Controls.Add(this.button11);
			this.TabPage2.Controls.Add(this.panel5);
			this.TabPage2.Controls.Add(this.panel1);
			this.TabPage2.Controls.Add(this.panel4);
			this.TabPage2.Controls.Add(this.panel2);
			this.TabPage2.Controls.Add(this.panel3);
			this.TabPage2.Location = new Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new Padding(3);
			this.TabPage2.Size = new Size(1248, 666);
			this.TabPage2.Text = "Bände";
			this.TabPage2.Click += new System.EventHandler(this.TabPage2_Click);
			this.TextBox6.Location = new Point(6, 8);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Size = new Size(200, 20);
			this.TextBox6.KeyPress += new KeyPressEventHandler(this.TextBox6_KeyPress);
			this.Button1.Location = new Point(212, 6);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(80, 23);
			this.Button1.Text = "Suchen";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.ListBox1.Location = new Point(6, 34);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new Size(286, 225);
			this.ListBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox1_SelectedIndexChanged);
			this.textBox18.Location = new Point(6, 264);
			this.textBox18.Name = "textBox18";
			this.textBox18.ReadOnly = true;
			this.textBox18.Size = new Size(50, 20);
			this.textBox9.Location = new Point(62, 264);
			this.textBox9.Name = "textBox9";
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new Size(230, 20);
			this.Ausw_ID.AutoSize = true;
			this.Ausw_ID.Checked = true;
			this.Ausw_ID.Location = new Point(6, 290);
			this.Ausw_ID.Name = "Ausw_ID";
			this.Ausw_ID.Size = new Size(62, 20);
			this.Ausw_ID.TabStop = true;
			this.Ausw_ID.Text = "nach ID";
			this.Ausw_AN.AutoSize = true;
			this.Ausw_AN.Location = new Point(88, 290);
			this.Ausw_AN.Name = "Ausw_AN";
			this.Ausw_AN.Size = new Size(83, 20);
			this.Ausw_AN.Text = "alphabetisch";
			this.Ausw_ON.AutoSize = true;
			this.Ausw_ON.Location = new Point(190, 290);
			this.Ausw_ON.Name = "Ausw_ON";
			this.Ausw_ON.Size = new Size(89, 20);
			this.Ausw_ON.Text = "nach Nummer";
			this.ListBox2.Location = new Point(6, 314);
			this.ListBox2.Name = "ListBox2";
			this.ListBox2.Size = new Size(286, 290);
			this.ListBox2.SelectedIndexChanged += new System.EventHandler(this.ListBox2_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 615);
			this.label1.Name = "label1";
			this.label1.Size = new Size(46, 13);
			this.label1.Text = "Band-ID";
			this.textBox13.Location = new Point(62, 612);
			this.textBox13.Name = "textBox13";
			this.textBox13.ReadOnly = true;
			this.textBox13.Size = new Size(70, 20);
			this.textBox13.Text = "-1";
			this.button11.Location = new Point(142, 610);
			this.button11.Name = "button11";
			this.button11.Size = new Size(150, 23);
			this.button11.Text = "neu laden";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			this.panel5.Controls.Add(this.serien1BindingNavigator);
			this.panel5.Controls.Add(this.label2);
			this.panel5.Controls.Add(this.serienNameTextBox);
			this.panel5.Location = new Point(302, 522);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(470, 60);
			this.serien1BindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.serien1BindingNavigator.BindingSource = this.serien1BindingSource;
			this.serien1BindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.serien1BindingNavigator.CountItemFormat = "von {0}";
			this.serien1BindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.serien1BindingNavigator.Items.AddRange(new ToolStripItem[] {
			this.bindingNavigatorMoveFirstItem,
			this.bindingNavigatorMovePreviousItem,
			this.bindingNavigatorSeparator,
			this.bindingNavigatorPositionItem,
			this.bindingNavigatorCountItem,
			this.bindingNavigatorSeparator1,
			this.bindingNavigatorMoveNextItem,
			this.bindingNavigatorMoveLastItem,
			this.bindingNavigatorSeparator2,
			this.bindingNavigatorAddNewItem,
			this.bindingNavigatorDeleteItem,
			this.serien1BindingNavigatorSaveItem});
			this.serien1BindingNavigator.Location = new Point(0, 0);
			this.serien1BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.serien1BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.serien1BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.serien1BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.serien1BindingNavigator.Name = "serien1BindingNavigator";
			this.serien1BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.serien1BindingNavigator.Size = new Size(470, 25);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 34);
			this.label2.Name = "label2";
			this.label2.Size = new Size(64, 13);
			this.label2.Text = "Neue Serie";
			this.serienNameTextBox.DataBindings.Add(new Binding("Text", this.serien1BindingSource, "name", true, DataSourceUpdateMode.OnPropertyChanged));
			this.serienNameTextBox.Location = new Point(80, 31);
			this.serienNameTextBox.Name = "serienNameTextBox";
			this.serienNameTextBox.Size = new Size(384, 20);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.SerienCombo);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.Untertitel);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.Nummer);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.Von);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.AnzBaende);
			this.panel1.Controls.Add(this.Label5);
			this.panel1.Controls.Add(this.ISBN);
			this.panel1.Controls.Add(this.ISBNSearch);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.EDatum);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.Autor);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.Auflage);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.Preis);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.ArtikelNum);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.OrginalNum);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.FormatText);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.StatusInfo);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.Bemerkung);
			this.panel1.Location = new Point(302, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(470, 467);
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 12);
			this.label3.Name = "label3";
			this.label3.Size = new Size(34, 13);
			this.label3.Text = "Serie";
			this.SerienCombo.Location = new Point(130, 6);
			this.SerienCombo.Name = "SerienCombo";
			this.SerienCombo.Size = new Size(330, 26);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 47);
			this.label4.Name = "label4";
			this.label4.Size = new Size(64, 13);
			this.label4.Text = "Untertitel";
			this.Untertitel.Location = new Point(130, 39);
			this.Untertitel.Name = "Untertitel";
			this.Untertitel.Size = new Size(330, 30);
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 80);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 13);
			this.label6.Text = "Nummer";
			this.Nummer.Location = new Point(130, 72);
			this.Nummer.Name = "Nummer";
			this.Nummer.Size = new Size(80, 30);
			this.label7.AutoSize = true;
			this.label7.Location = new Point(216, 80);
			this.label7.Name = "label7";
			this.label7.Size = new Size(22, 13);
			this.label7.Text = "von";
			this.Von.Location = new Point(246, 77);
			this.Von.Name = "Von";
			this.Von.Size = new Size(50, 20);
			this.label8.AutoSize = true;
			this.label8.Location = new Point(320, 80);
			this.label8.Name = "label8";
			this.label8.Size = new Size(34, 13);
			this.label8.Text = "Bände";
			this.AnzBaende.Location = new Point(380, 72);
			this.AnzBaende.Name = "AnzBaende";
			this.AnzBaende.Size = new Size(80, 30);
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(6, 113);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(28, 13);
			this.Label5.Text = "ISBN";
			this.Label5.DoubleClick += new System.EventHandler(this.Label5_DoubleClick);
			this.ISBN.Location = new Point(130, 105);
			this.ISBN.Name = "ISBN";
			this.ISBN.Size = new Size(250, 30);
			this.ISBNSearch.Location = new Point(386, 107);
			this.ISBNSearch.Name = "ISBNSearch";
			this.ISBNSearch.Size = new Size(74, 23);
			this.ISBNSearch.Text = "Web-Suche";
			this.ISBNSearch.Click += new System.EventHandler(this.ISBNSearch_Click);
			this.label9.AutoSize = true;
			this.label9.Location = new Point(6, 146);
			this.label9.Name = "label9";
			this.label9.Size = new Size(106, 13);
			this.label9.Text = "Erscheinungsdatum";
			this.EDatum.Location = new Point(130, 138);
			this.EDatum.Name = "EDatum";
			this.EDatum.Size = new Size(150, 30);
			this.label10.AutoSize = true;
			this.label10.Location = new Point(6, 179);
			this.label10.Name = "label10";
			this.label10.Size = new Size(34, 13);
			this.label10.Text = "Autor";
			this.Autor.Location = new Point(130, 171);
			this.Autor.Name = "Autor";
			this.Autor.Size = new Size(330, 30);
			this.label11.AutoSize = true;
			this.label11.Location = new Point(6, 212);
			this.label11.Name = "label11";
			this.label11.Size = new Size(46, 13);
			this.label11.Text = "Auflage";
			this.Auflage.Location = new Point(130, 204);
			this.Auflage.Name = "Auflage";
			this.Auflage.Size = new Size(150, 30);
			this.label12.AutoSize = true;
			this.label12.Location = new Point(290, 212);
			this.label12.Name = "label12";
			this.label12.Size = new Size(34, 13);
			this.label12.Text = "Preis";
			this.Preis.Location = new Point(330, 204);
			this.Preis.Name = "Preis";
			this.Preis.Size = new Size(130, 30);
			this.label13.AutoSize = true;
			this.label13.Location = new Point(6, 245);
			this.label13.Name = "label13";
			this.label13.Size = new Size(82, 13);
			this.label13.Text = "Artikelnummer";
			this.ArtikelNum.Location = new Point(130, 237);
			this.ArtikelNum.Name = "ArtikelNum";
			this.ArtikelNum.Size = new Size(330, 30);
			this.label14.AutoSize = true;
			this.label14.Location = new Point(6, 278);
			this.label14.Name = "label14";
			this.label14.Size = new Size(88, 13);
			this.label14.Text = "Originalnummer";
			this.OrginalNum.Location = new Point(130, 270);
			this.OrginalNum.Name = "OrginalNum";
			this.OrginalNum.Size = new Size(330, 30);
			this.label15.AutoSize = true;
			this.label15.Location = new Point(6, 311);
			this.label15.Name = "label15";
			this.label15.Size = new Size(82, 13);
			this.label15.Text = "Format (Text)";
			this.FormatText.Location = new Point(130, 303);
			this.FormatText.Name = "FormatText";
			this.FormatText.Size = new Size(330, 30);
			this.label16.AutoSize = true;
			this.label16.Location = new Point(6, 344);
			this.label16.Name = "label16";
			this.label16.Size = new Size(64, 13);
			this.label16.Text = "Statusinfo";
			this.StatusInfo.Location = new Point(130, 336);
			this.StatusInfo.Name = "StatusInfo";
			this.StatusInfo.Size = new Size(330, 30);
			this.label17.AutoSize = true;
			this.label17.Location = new Point(6, 377);
			this.label17.Name = "label17";
			this.label17.Size = new Size(58, 13);
			this.label17.Text = "Bemerkung";
			this.Bemerkung.Location = new Point(130, 369);
			this.Bemerkung.Multiline = true;
			this.Bemerkung.Name = "Bemerkung";
			this.Bemerkung.Size = new Size(330, 90);
			this.panel4.Controls.Add(this.button5);
			this.panel4.Controls.Add(this.button6);
			this.panel4.Controls.Add(this.button8);
			this.panel4.Controls.Add(this.button9);
			this.panel4.Location = new Point(302, 479);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(470, 37);
			this.button5.Location = new Point(6, 7);
			this.button5.Name = "button5";
			this.button5.Size = new Size(110, 23);
			this.button5.Text = "Speichern";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			this.button6.Location = new Point(121, 7);
			this.button6.Name = "button6";
			this.button6.Size = new Size(110, 23);
			this.button6.Text = "Neu";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			this.button8.Location = new Point(236, 7);
			this.button8.Name = "button8";
			this.button8.Size = new Size(110, 23);
			this.button8.Text = "Neu, gleiche Serie";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			this.button9.Location = new Point(351, 7);
			this.button9.Name = "button9";
			this.button9.Size = new Size(110, 23);
			this.button9.Text = "Löschen";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.Kategorie);
			this.panel2.Controls.Add(this.label19);
			this.panel2.Controls.Add(this.Format);
			this.panel2.Controls.Add(this.label20);
			this.panel2.Controls.Add(this.Verlag);
			this.panel2.Controls.Add(this.Verlag2Web);
			this.panel2.Controls.Add(this.label21);
			this.panel2.Controls.Add(this.Zustand);
			this.panel2.Controls.Add(this.label22);
			this.panel2.Controls.Add(this.Sprache);
			this.panel2.Controls.Add(this.label23);
			this.panel2.Controls.Add(this.Status);
			this.panel2.Controls.Add(this.label24);
			this.panel2.Controls.Add(this.Genre);
			this.panel2.Controls.Add(this.label25);
			this.panel2.Controls.Add(this.LagerOrt);
			this.panel2.Controls.Add(this.label26);
			this.panel2.Controls.Add(this.DealerName);
			this.panel2.Controls.Add(this.button16);
			this.panel2.Controls.Add(this.label27);
			this.panel2.Controls.Add(this.SerienOrder_txt);
			this.panel2.Controls.Add(this.Cancel4Order);
			this.panel2.Location = new Point(778, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(466, 336);
			this.label18.AutoSize = true;
			this.label18.Location = new Point(6, 12);
			this.label18.Name = "label18";
			this.label18.Size = new Size(58, 13);
			this.label18.Text = "Kategorie";
			this.Kategorie.Location = new Point(130, 6);
			this.Kategorie.Name = "Kategorie";
			this.Kategorie.Size = new Size(330, 26);
			this.label19.AutoSize = true;
			this.label19.Location = new Point(6, 42);
			this.label19.Name = "label19";
			this.label19.Size = new Size(40, 13);
			this.label19.Text = "Format";
			this.Format.Location = new Point(130, 36);
			this.Format.Name = "Format";
			this.Format.Size = new Size(330, 26);
			this.label20.AutoSize = true;
			this.label20.Location = new Point(6, 72);
			this.label20.Name = "label20";
			this.label20.Size = new Size(40, 13);
			this.label20.Text = "Verlag";
			this.Verlag.Location = new Point(130, 66);
			this.Verlag.Name = "Verlag";
			this.Verlag.Size = new Size(250, 26);
			this.Verlag.SelectSwitch += new System.EventHandler(this.Verlag_SelectSwitch);
			this.Verlag2Web.Location = new Point(386, 66);
			this.Verlag2Web.Name = "Verlag2Web";
			this.Verlag2Web.Size = new Size(74, 23);
			this.Verlag2Web.Text = "Web";
			this.Verlag2Web.Visible = false;
			this.Verlag2Web.Click += new System.EventHandler(this.Verlag2Web_Click);
			this.label21.AutoSize = true;
			this.label21.Location = new Point(6, 102);
			this.label21.Name = "label21";
			this.label21.Size = new Size(46, 13);
			this.label21.Text = "Zustand";
			this.Zustand.Location = new Point(130, 96);
			this.Zustand.Name = "Zustand";
			this.Zustand.Size = new Size(330, 26);
			this.label22.AutoSize = true;
			this.label22.Location = new Point(6, 132);
			this.label22.Name = "label22";
			this.label22.Size = new Size(46, 13);
			this.label22.Text = "Sprache";
			this.Sprache.Location = new Point(130, 126);
			this.Sprache.Name = "Sprache";
			this.Sprache.Size = new Size(330, 26);
			this.label23.AutoSize = true;
			this.label23.Location = new Point(6, 162);
			this.label23.Name = "label23";
			this.label23.Size = new Size(40, 13);
			this.label23.Text = "Status";
			this.Status.Location = new Point(130, 156);
			this.Status.Name = "Status";
			this.Status.Size = new Size(330, 26);
			this.label24.AutoSize = true;
			this.label24.Location = new Point(6, 192);
			this.label24.Name = "label24";
			this.label24.Size = new Size(34, 13);
			this.label24.Text = "Genre";
			this.Genre.Location = new Point(130, 186);
			this.Genre.Name = "Genre";
			this.Genre.Size = new Size(330, 26);
			this.label25.AutoSize = true;
			this.label25.Location = new Point(6, 222);
			this.label25.Name = "label25";
			this.label25.Size = new Size(52, 13);
			this.label25.Text = "Lagerort";
			this.LagerOrt.Location = new Point(130, 216);
			this.LagerOrt.Name = "LagerOrt";
			this.LagerOrt.Size = new Size(330, 26);
			this.label26.AutoSize = true;
			this.label26.Location = new Point(6, 249);
			this.label26.Name = "label26";
			this.label26.Size = new Size(58, 13);
			this.label26.Text = "Lieferant";
			this.DealerName.Location = new Point(130, 246);
			this.DealerName.Name = "DealerName";
			this.DealerName.Size = new Size(250, 20);
			this.button16.Location = new Point(386, 244);
			this.button16.Name = "button16";
			this.button16.Size = new Size(74, 23);
			this.button16.Text = "Lieferanten";
			this.button16.Click += new System.EventHandler(this.button16_Click);
			this.label27.AutoSize = true;
			this.label27.Location = new Point(6, 279);
			this.label27.Name = "label27";
			this.label27.Size = new Size(100, 13);
			this.label27.Text = "Serien-Lieferant";
			this.SerienOrder_txt.Location = new Point(130, 276);
			this.SerienOrder_txt.Name = "SerienOrder_txt";
			this.SerienOrder_txt.Size = new Size(330, 20);
			this.Cancel4Order.Location = new Point(130, 306);
			this.Cancel4Order.Name = "Cancel4Order";
			this.Cancel4Order.Size = new Size(330, 20);
			this.Cancel4Order.Text = "aus Bestellung nehmen";
			this.panel3.Controls.Add(this.dbPic1);
			this.panel3.Controls.Add(this.button2);
			this.panel3.Controls.Add(this.button3);
			this.panel3.Controls.Add(this.button4);
			this.panel3.Location = new Point(778, 348);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(466, 256);
			this.dbPic1.ContextMenuStrip = this.contextMenuStrip1;
			this.dbPic1.Location = new Point(6, 6);
			this.dbPic1.Name = "dbPic1";
			this.dbPic1.Size = new Size(308, 244);
			this.dbPic1.DoubleClick += new System.EventHandler(this.dbPic1_DoubleClick);
			this.button2.Location = new Point(320, 6);
			this.button2.Name = "button2";
			this.button2.Size = new Size(140, 23);
			this.button2.Text = "Bild laden";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button3.Location = new Point(320, 35);
			this.button3.Name = "button3";
			this.button3.Size = new Size(140, 23);
			this.button3.Text = "einfügen";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			this.button4.Location = new Point(320, 64);
			this.button4.Name = "button4";
			this.button4.Size = new Size(140, 23);
			this.button4.Text = "entfernen";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			this.tabPage3.Controls.Add(this.label28);
			this.tabPage3.Controls.Add(this.Untertitel_txt);
			this.tabPage3.Controls.Add(this.label29);
			this.tabPage3.Controls.Add(this.Serie_txt);
			this.tabPage3.Controls.Add(this.label30);
			this.tabPage3.Controls.Add(this.Autor_txt);
			this.tabPage3.Controls.Add(this.label31);
			this.tabPage3.Controls.Add(this.Verlag_txt);
			this.tabPage3.Controls.Add(this.label32);
			this.tabPage3.Controls.Add(this.Status_txt);
			this.tabPage3.Controls.Add(this.FrageStatus);
			this.tabPage3.Controls.Add(this.FrageDatum);
			this.tabPage3.Controls.Add(this.Datvon);
			this.tabPage3.Controls.Add(this.label33);
			this.tabPage3.Controls.Add(this.Datbis);
			this.tabPage3.Controls.Add(this.label34);
			this.tabPage3.Controls.Add(this.SerienDealer);
			this.tabPage3.Controls.Add(this.button10);
			this.tabPage3.Controls.Add(this.Button_ReportSuche1);
			this.tabPage3.Controls.Add(this.label35);
			this.tabPage3.Controls.Add(this.dataTable3ListBox);
			this.tabPage3.Controls.Add(this.label36);
			this.tabPage3.Controls.Add(this.SerienPerOrder);
			this.tabPage3.Controls.Add(this.dataRepeater2);
			this.tabPage3.Controls.Add(this.button12);
			this.tabPage3.Controls.Add(this.button13);
			this.tabPage3.Location = new Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new Padding(3);
			this.tabPage3.Size = new Size(1248, 666);
			this.tabPage3.Text = "Suche";
			this.label28.AutoSize = true;
			this.label28.Location = new Point(6, 11);
			this.label28.Name = "label28";
			this.label28.Size = new Size(64, 13);
			this.label28.Text = "Untertitel";
			this.Untertitel_txt.Location = new Point(100, 8);
			this.Untertitel_txt.Name = "Untertitel_txt";
			this.Untertitel_txt.Text = "%";
			this.Untertitel_txt.Size = new Size(294, 20);
			this.Untertitel_txt.KeyPress += new KeyPressEventHandler(this.Untertitel_txt_KeyPress);
			this.label29.AutoSize = true;
			this.label29.Location = new Point(6, 37);
			this.label29.Name = "label29";
			this.label29.Size = new Size(34, 13);
			this.label29.Text = "Serie";
			this.Serie_txt.Location = new Point(100, 34);
			this.Serie_txt.Name = "Serie_txt";
			this.Serie_txt.Text = "%";
			this.Serie_txt.Size = new Size(294, 20);
			this.Serie_txt.KeyPress += new KeyPressEventHandler(this.Serie_txt_KeyPress);
			this.label30.AutoSize = true;
			this.label30.Location = new Point(6, 63);
			this.label30.Name = "label30";
			this.label30.Size = new Size(34, 13);
			this.label30.Text = "Autor";
			this.Autor_txt.Location = new Point(100, 60);
			this.Autor_txt.Name = "Autor_txt";
			this.Autor_txt.Text = "%";
			this.Autor_txt.Size = new Size(294, 20);
			this.Autor_txt.KeyPress += new KeyPressEventHandler(this.Autor_txt_KeyPress);
			this.label31.AutoSize = true;
			this.label31.Location = new Point(6, 89);
			this.label31.Name = "label31";
			this.label31.Size = new Size(40, 13);
			this.label31.Text = "Verlag";
			this.Verlag_txt.Location = new Point(100, 86);
			this.Verlag_txt.Name = "Verlag_txt";
			this.Verlag_txt.Text = "%";
			this.Verlag_txt.Size = new Size(294, 20);
			this.Verlag_txt.KeyPress += new KeyPressEventHandler(this.Verlag_txt_KeyPress);
			this.label32.AutoSize = true;
			this.label32.Location = new Point(6, 115);
			this.label32.Name = "label32";
			this.label32.Size = new Size(40, 13);
			this.label32.Text = "Status";
			this.Status_txt.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Status_txt.Location = new Point(100, 112);
			this.Status_txt.Name = "Status_txt";
			this.Status_txt.Size = new Size(190, 21);
			this.Status_txt.SelectedIndexChanged += new System.EventHandler(this.Status_txt_SelectedIndexChanged);
			this.FrageStatus.Location = new Point(296, 112);
			this.FrageStatus.Name = "FrageStatus";
			this.FrageStatus.Size = new Size(98, 20);
			this.FrageStatus.Text = "alle Status";
			this.FrageStatus.CheckedChanged += new System.EventHandler(this.FrageStatus_CheckedChanged);
			this.FrageDatum.Location = new Point(6, 139);
			this.FrageDatum.Name = "FrageDatum";
			this.FrageDatum.Size = new Size(90, 20);
			this.FrageDatum.Text = "Datum von";
			this.Datvon.Location = new Point(100, 139);
			this.Datvon.Name = "Datvon";
			this.Datvon.Size = new Size(90, 20);
			this.label33.AutoSize = true;
			this.label33.Location = new Point(196, 142);
			this.label33.Name = "label33";
			this.label33.Size = new Size(22, 13);
			this.label33.Text = "bis";
			this.Datbis.Location = new Point(222, 139);
			this.Datbis.Name = "Datbis";
			this.Datbis.Size = new Size(90, 20);
			this.label34.AutoSize = true;
			this.label34.Location = new Point(6, 168);
			this.label34.Name = "label34";
			this.label34.Size = new Size(40, 13);
			this.label34.Text = "Serien";
			this.SerienDealer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SerienDealer.Items.AddRange(new object[] {
			"alle",
			"ohne PermanentBestellung",
			"PermanentBestellung"});
			this.SerienDealer.Location = new Point(100, 165);
			this.SerienDealer.Name = "SerienDealer";
			this.SerienDealer.Size = new Size(294, 21);
			this.button10.Location = new Point(100, 192);
			this.button10.Name = "button10";
			this.button10.Size = new Size(140, 23);
			this.button10.Text = "Suchen";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			this.Button_ReportSuche1.Location = new Point(254, 192);
			this.Button_ReportSuche1.Name = "Button_ReportSuche1";
			this.Button_ReportSuche1.Size = new Size(140, 23);
			this.Button_ReportSuche1.Text = "Bericht";
			this.Button_ReportSuche1.Click += new System.EventHandler(this.Button_ReportSuche1_Click);
			this.label35.AutoSize = true;
			this.label35.Location = new Point(6, 224);
			this.label35.Name = "label35";
			this.label35.Size = new Size(40, 13);
			this.label35.Text = "Serien";
			this.dataTable3ListBox.DataSource = this.dataTable3BindingSource;
			this.dataTable3ListBox.DisplayMember = "name";
			this.dataTable3ListBox.Location = new Point(6, 240);
			this.dataTable3ListBox.Name = "dataTable3ListBox";
			this.dataTable3ListBox.Size = new Size(388, 225);
			this.dataTable3ListBox.ValueMember = "name";
			this.dataTable3ListBox.Click += new System.EventHandler(this.dataTable3ListBox_Click);
			this.dataTable3ListBox.DoubleClick += new System.EventHandler(this.dataTable3ListBox_DoubleClick);
			this.label36.AutoSize = true;
			this.label36.Location = new Point(6, 476);
			this.label36.Name = "label36";
			this.label36.Size = new Size(136, 13);
			this.label36.Text = "Permanent-Bestellungen";
			this.SerienPerOrder.Location = new Point(6, 494);
			this.SerienPerOrder.Name = "SerienPerOrder";
			this.SerienPerOrder.Size = new Size(388, 160);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.nameTextBox);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.untertitelTextBox);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.bandnummerLabel);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.expr1Label);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.autorLabel);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.IDLabel);
			this.dataRepeater2.ItemTemplate.Controls.Add(this.idLabelSerie);
			this.dataRepeater2.ItemTemplate.Size = new Size(812, 28);
			this.dataRepeater2.BorderStyle = BorderStyle.FixedSingle;
			this.dataRepeater2.DataSource = this.dataTable2BindingSource;
			this.dataRepeater2.Location = new Point(406, 6);
			this.dataRepeater2.Name = "dataRepeater2";
			this.dataRepeater2.Size = new Size(836, 616);
			this.dataRepeater2.CurrentItemIndexChanged += new System.EventHandler(this.dataRepeater2_CurrentItemIndexChanged);
			this.nameTextBox.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "name", true));
			this.nameTextBox.Location = new Point(3, 4);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new Size(200, 20);
			this.untertitelTextBox.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "untertitel", true));
			this.untertitelTextBox.Location = new Point(207, 4);
			this.untertitelTextBox.Name = "untertitelTextBox";
			this.untertitelTextBox.Size = new Size(280, 20);
			this.bandnummerLabel.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "bandnummer", true));
			this.bandnummerLabel.Location = new Point(493, 6);
			this.bandnummerLabel.Name = "bandnummerLabel";
			this.bandnummerLabel.Size = new Size(40, 17);
			this.expr1Label.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "Expr1", true));
			this.expr1Label.Location = new Point(537, 6);
			this.expr1Label.Name = "expr1Label";
			this.expr1Label.Size = new Size(80, 17);
			this.autorLabel.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "autor", true));
			this.autorLabel.Location = new Point(621, 6);
			this.autorLabel.Name = "autorLabel";
			this.autorLabel.Size = new Size(120, 17);
			this.IDLabel.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "ID", true));
			this.IDLabel.Location = new Point(745, 6);
			this.IDLabel.Name = "IDLabel";
			this.IDLabel.Size = new Size(30, 17);
			this.idLabelSerie.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "titel", true));
			this.idLabelSerie.Location = new Point(779, 6);
			this.idLabelSerie.Name = "idLabelSerie";
			this.idLabelSerie.Size = new Size(30, 17);
			this.button12.Location = new Point(406, 630);
			this.button12.Name = "button12";
			this.button12.Size = new Size(150, 23);
			this.button12.Text = "in Bestellung";
			this.button12.Click += new System.EventHandler(this.button12_Click);
			this.button13.Location = new Point(562, 630);
			this.button13.Name = "button13";
			this.button13.Size = new Size(150, 23);
			this.button13.Text = "bearbeiten";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			this.tabPage4.Controls.Add(this.label37);
			this.tabPage4.Controls.Add(this.SqlAbfragen_txt);
			this.tabPage4.Controls.Add(this.SqlBeschreibung_txt);
			this.tabPage4.Controls.Add(this.TerminalIn);
			this.tabPage4.Controls.Add(this.bt_SendSql);
			this.tabPage4.Controls.Add(this.panel7);
			this.tabPage4.Controls.Add(this.label38);
			this.tabPage4.Controls.Add(this.SqlErgaenzung);
			this.tabPage4.Controls.Add(this.TerminalOut);
			this.tabPage4.Location = new Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new Size(1248, 666);
			this.tabPage4.Text = "SQL-Terminal";
			this.label37.AutoSize = true;
			this.label37.Location = new Point(6, 11);
			this.label37.Name = "label37";
			this.label37.Size = new Size(46, 13);
			this.label37.Text = "Abfrage";
			this.SqlAbfragen_txt.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SqlAbfragen_txt.Location = new Point(70, 8);
			this.SqlAbfragen_txt.Name = "SqlAbfragen_txt";
			this.SqlAbfragen_txt.Size = new Size(336, 21);
			this.SqlAbfragen_txt.SelectedIndexChanged += new System.EventHandler(this.SqlAbfragen_txt_SelectedIndexChanged);
			this.SqlBeschreibung_txt.Location = new Point(412, 8);
			this.SqlBeschreibung_txt.Name = "SqlBeschreibung_txt";
			this.SqlBeschreibung_txt.Size = new Size(830, 20);
			this.TerminalIn.Location = new Point(6, 36);
			this.TerminalIn.Multiline = true;
			this.TerminalIn.Name = "TerminalIn";
			this.TerminalIn.ScrollBars = ScrollBars.Vertical;
			this.TerminalIn.Size = new Size(1150, 100);
			this.TerminalIn.KeyPress += new KeyPressEventHandler(this.TerminalIn_KeyPress);
			this.TerminalIn.TextChanged += new System.EventHandler(this.TerminalIn_TextChanged);
			this.bt_SendSql.Location = new Point(1162, 36);
			this.bt_SendSql.Name = "bt_SendSql";
			this.bt_SendSql.Size = new Size(80, 23);
			this.bt_SendSql.Text = "Senden";
			this.bt_SendSql.Click += new System.EventHandler(this.bt_SendSql_Click);
			this.panel7.Location = new Point(1162, 66);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(80, 70);
			this.label38.AutoSize = true;
			this.label38.Location = new Point(6, 145);
			this.label38.Name = "label38";
			this.label38.Size = new Size(58, 13);
			this.label38.Text = "Ergänzung";
			this.SqlErgaenzung.Location = new Point(80, 142);
			this.SqlErgaenzung.Name = "SqlErgaenzung";
			this.SqlErgaenzung.Size = new Size(1162, 20);
			this.SqlErgaenzung.KeyUp += new KeyEventHandler(this.SqlErgaenzung_KeyUp);
			this.TerminalOut.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TerminalOut.Location = new Point(6, 168);
			this.TerminalOut.Multiline = true;
			this.TerminalOut.Name = "TerminalOut";
			this.TerminalOut.ReadOnly = true;
			this.TerminalOut.ScrollBars = ScrollBars.Both;
			this.TerminalOut.Size = new Size(1236, 490);
			this.TerminalOut.WordWrap = false;
			this.tabPage5.Controls.Add(this.Bestellung);
			this.tabPage5.Controls.Add(this.BestellungPage5);
			this.tabPage5.Controls.Add(this.button14);
			this.tabPage5.Controls.Add(this.label39);
			this.tabPage5.Controls.Add(this.Lieferant_txt_Tab5);
			this.tabPage5.Controls.Add(this.label40);
			this.tabPage5.Controls.Add(this.Datum_txt_Tab5);
			this.tabPage5.Controls.Add(this.label41);
			this.tabPage5.Controls.Add(this.Bemerkung_txt_Tab5);
			this.tabPage5.Controls.Add(this.label42);
			this.tabPage5.Controls.Add(this.Summe_txt_Tab5);
			this.tabPage5.Controls.Add(this.label43);
			this.tabPage5.Controls.Add(this.Anzahl_txt_Tab5);
			this.tabPage5.Controls.Add(this.Button_BestellungsReport);
			this.tabPage5.Controls.Add(this.label44);
			this.tabPage5.Controls.Add(this.Untertitel_txt_Tab5);
			this.tabPage5.Controls.Add(this.label45);
			this.tabPage5.Controls.Add(this.Serie_txt_Tab5);
			this.tabPage5.Controls.Add(this.label46);
			this.tabPage5.Controls.Add(this.Status_txt_Tab5);
			this.tabPage5.Controls.Add(this.FrageStatus_Tab5);
			this.tabPage5.Controls.Add(this.label47);
			this.tabPage5.Controls.Add(this.SerienDealer_Tab5);
			this.tabPage5.Controls.Add(this.button10_Tab5);
			this.tabPage5.Controls.Add(this.dataRepeaterOpen);
			this.tabPage5.Controls.Add(this.Set2Bestellung);
			this.tabPage5.Controls.Add(this.button15);
			this.tabPage5.Controls.Add(this.Button_ReportSuche2);
			this.tabPage5.Controls.Add(this.dataRepeaterBestellung);
			this.tabPage5.Controls.Add(this.Clear4Bestellung);
			this.tabPage5.Controls.Add(this.Set2Bestand);
			this.tabPage5.Controls.Add(this.button17);
			this.tabPage5.Location = new Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new Padding(3);
			this.tabPage5.Size = new Size(1248, 666);
			this.tabPage5.Text = "Bestellungen";
			this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
			this.Bestellung.Location = new Point(6, 6);
			this.Bestellung.Name = "Bestellung";
			this.Bestellung.Size = new Size(260, 290);
			this.Bestellung.SelectedIndexChanged += new System.EventHandler(this.Bestellung_SelectedIndexChanged);
			this.BestellungPage5.Location = new Point(6, 300);
			this.BestellungPage5.Name = "BestellungPage5";
			this.BestellungPage5.Size = new Size(127, 23);
			this.BestellungPage5.Text = "neue Bestellung";
			this.BestellungPage5.Click += new System.EventHandler(this.BestellungPage5_Click);
			this.button14.Location = new Point(139, 300);
			this.button14.Name = "button14";
			this.button14.Size = new Size(127, 23);
			this.button14.Text = "Bestellung löschen";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			this.label39.AutoSize = true;
			this.label39.Location = new Point(6, 335);
			this.label39.Name = "label39";
			this.label39.Size = new Size(58, 13);
			this.label39.Text = "Lieferant";
			this.Lieferant_txt_Tab5.Location = new Point(80, 332);
			this.Lieferant_txt_Tab5.Name = "Lieferant_txt_Tab5";
			this.Lieferant_txt_Tab5.ReadOnly = true;
			this.Lieferant_txt_Tab5.Size = new Size(186, 20);
			this.label40.AutoSize = true;
			this.label40.Location = new Point(6, 361);
			this.label40.Name = "label40";
			this.label40.Size = new Size(34, 13);
			this.label40.Text = "Datum";
			this.Datum_txt_Tab5.Location = new Point(80, 358);
			this.Datum_txt_Tab5.Name = "Datum_txt_Tab5";
			this.Datum_txt_Tab5.ReadOnly = true;
			this.Datum_txt_Tab5.Size = new Size(186, 20);
			this.label41.AutoSize = true;
			this.label41.Location = new Point(6, 387);
			this.label41.Name = "label41";
			this.label41.Size = new Size(58, 13);
			this.label41.Text = "Bemerkung";
			this.Bemerkung_txt_Tab5.Location = new Point(80, 384);
			this.Bemerkung_txt_Tab5.Multiline = true;
			this.Bemerkung_txt_Tab5.Name = "Bemerkung_txt_Tab5";
			this.Bemerkung_txt_Tab5.ReadOnly = true;
			this.Bemerkung_txt_Tab5.Size = new Size(186, 60);
			this.label42.AutoSize = true;
			this.label42.Location = new Point(6, 453);
			this.label42.Name = "label42";
			this.label42.Size = new Size(34, 13);
			this.label42.Text = "Summe";
			this.Summe_txt_Tab5.Location = new Point(80, 450);
			this.Summe_txt_Tab5.Name = "Summe_txt_Tab5";
			this.Summe_txt_Tab5.ReadOnly = true;
			this.Summe_txt_Tab5.Size = new Size(186, 20);
			this.label43.AutoSize = true;
			this.label43.Location = new Point(6, 479);
			this.label43.Name = "label43";
			this.label43.Size = new Size(40, 13);
			this.label43.Text = "Anzahl";
			this.Anzahl_txt_Tab5.Location = new Point(80, 476);
			this.Anzahl_txt_Tab5.Name = "Anzahl_txt_Tab5";
			this.Anzahl_txt_Tab5.ReadOnly = true;
			this.Anzahl_txt_Tab5.Size = new Size(186, 20);
			this.Button_BestellungsReport.Location = new Point(6, 506);
			this.Button_BestellungsReport.Name = "Button_BestellungsReport";
			this.Button_BestellungsReport.Size = new Size(260, 23);
			this.Button_BestellungsReport.Text = "Bestellung drucken";
			this.Button_BestellungsReport.Click += new System.EventHandler(this.Button_BestellungsReport_Click);
			this.label44.AutoSize = true;
			this.label44.Location = new Point(272, 11);
			this.label44.Name = "label44";
			this.label44.Size = new Size(64, 13);
			this.label44.Text = "Untertitel";
			this.Untertitel_txt_Tab5.Location = new Point(340, 8);
			this.Untertitel_txt_Tab5.Name = "Untertitel_txt_Tab5";
			this.Untertitel_txt_Tab5.Text = "%";
			this.Untertitel_txt_Tab5.Size = new Size(150, 20);
			this.Untertitel_txt_Tab5.KeyPress += new KeyPressEventHandler(this.Untertitel_txt_Tab5_KeyPress);
			this.label45.AutoSize = true;
			this.label45.Location = new Point(500, 11);
			this.label45.Name = "label45";
			this.label45.Size = new Size(34, 13);
			this.label45.Text = "Serie";
			this.Serie_txt_Tab5.Location = new Point(540, 8);
			this.Serie_txt_Tab5.Name = "Serie_txt_Tab5";
			this.Serie_txt_Tab5.Text = "%";
			this.Serie_txt_Tab5.Size = new Size(212, 20);
			this.Serie_txt_Tab5.KeyPress += new KeyPressEventHandler(this.Serie_txt_Tab5_KeyPress);
			this.label46.AutoSize = true;
			this.label46.Location = new Point(272, 37);
			this.label46.Name = "label46";
			this.label46.Size = new Size(40, 13);
			this.label46.Text = "Status";
			this.Status_txt_Tab5.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Status_txt_Tab5.Location = new Point(340, 34);
			this.Status_txt_Tab5.Name = "Status_txt_Tab5";
			this.Status_txt_Tab5.Size = new Size(150, 21);
			this.FrageStatus_Tab5.Location = new Point(500, 34);
			this.FrageStatus_Tab5.Name = "FrageStatus_Tab5";
			this.FrageStatus_Tab5.Size = new Size(100, 20);
			this.FrageStatus_Tab5.Text = "alle Status";
			this.label47.AutoSize = true;
			this.label47.Location = new Point(272, 63);
			this.label47.Name = "label47";
			this.label47.Size = new Size(40, 13);
			this.label47.Text = "Serien";
			this.SerienDealer_Tab5.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SerienDealer_Tab5.Items.AddRange(new object[] {
			"alle",
			"ohne PermanentBestellung",
			"PermanentBestellung"});
			this.SerienDealer_Tab5.Location = new Point(340, 60);
			this.SerienDealer_Tab5.Name = "SerienDealer_Tab5";
			this.SerienDealer_Tab5.Size = new Size(260, 21);
			this.button10_Tab5.Location = new Point(632, 58);
			this.button10_Tab5.Name = "button10_Tab5";
			this.button10_Tab5.Size = new Size(120, 23);
			this.button10_Tab5.Text = "Suchen";
			this.button10_Tab5.Click += new System.EventHandler(this.button10_Tab5_Click);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.nameTextBoxOpen);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.untertitelTextBoxOpen);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.bandnummerLabelOpen);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.expr1LabelOpen);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.IDLabelOpen);
			this.dataRepeaterOpen.ItemTemplate.Controls.Add(this.idLabelSerieOpen);
			this.dataRepeaterOpen.ItemTemplate.Size = new Size(456, 46);
			this.dataRepeaterOpen.BorderStyle = BorderStyle.FixedSingle;
			this.dataRepeaterOpen.DataSource = this.dataTable2BindingSource;
			this.dataRepeaterOpen.Location = new Point(272, 90);
			this.dataRepeaterOpen.Name = "dataRepeaterOpen";
			this.dataRepeaterOpen.Size = new Size(480, 520);
			this.nameTextBoxOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "name", true));
			this.nameTextBoxOpen.Location = new Point(3, 3);
			this.nameTextBoxOpen.Name = "nameTextBoxOpen";
			this.nameTextBoxOpen.Size = new Size(180, 20);
			this.untertitelTextBoxOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "untertitel", true));
			this.untertitelTextBoxOpen.Location = new Point(187, 3);
			this.untertitelTextBoxOpen.Name = "untertitelTextBoxOpen";
			this.untertitelTextBoxOpen.Size = new Size(266, 20);
			this.bandnummerLabelOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "bandnummer", true));
			this.bandnummerLabelOpen.Location = new Point(3, 27);
			this.bandnummerLabelOpen.Name = "bandnummerLabelOpen";
			this.bandnummerLabelOpen.Size = new Size(60, 17);
			this.expr1LabelOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "Expr1", true));
			this.expr1LabelOpen.Location = new Point(67, 27);
			this.expr1LabelOpen.Name = "expr1LabelOpen";
			this.expr1LabelOpen.Size = new Size(120, 17);
			this.IDLabelOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "ID", true));
			this.IDLabelOpen.Location = new Point(191, 27);
			this.IDLabelOpen.Name = "IDLabelOpen";
			this.IDLabelOpen.Size = new Size(60, 17);
			this.idLabelSerieOpen.DataBindings.Add(new Binding("Text", this.dataTable2BindingSource, "titel", true));
			this.idLabelSerieOpen.Location = new Point(255, 27);
			this.idLabelSerieOpen.Name = "idLabelSerieOpen";
			this.idLabelSerieOpen.Size = new Size(60, 17);
			this.Set2Bestellung.Location = new Point(272, 616);
			this.Set2Bestellung.Name = "Set2Bestellung";
			this.Set2Bestellung.Size = new Size(156, 23);
			this.Set2Bestellung.Text = "in Bestellung >>";
			this.Set2Bestellung.Click += new System.EventHandler(this.Set2Bestellung_Click);
			this.button15.Location = new Point(434, 616);
			this.button15.Name = "button15";
			this.button15.Size = new Size(156, 23);
			this.button15.Text = "bearbeiten";
			this.button15.Click += new System.EventHandler(this.button15_Click);
			this.Button_ReportSuche2.Location = new Point(596, 616);
			this.Button_ReportSuche2.Name = "Button_ReportSuche2";
			this.Button_ReportSuche2.Size = new Size(156, 23);
			this.Button_ReportSuche2.Text = "Bericht";
			this.Button_ReportSuche2.Click += new System.EventHandler(this.Button_ReportSuche2_Click);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.nameTextBoxBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.untertitelTextBoxBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.bandnummerLabelBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.expr1LabelBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.preisLabelBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.IDLabelBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Controls.Add(this.idLabelSerieBestellung);
			this.dataRepeaterBestellung.ItemTemplate.Size = new Size(462, 46);
			this.dataRepeaterBestellung.BorderStyle = BorderStyle.FixedSingle;
			this.dataRepeaterBestellung.DataSource = this.dataTable21BindingSource;
			this.dataRepeaterBestellung.Location = new Point(758, 6);
			this.dataRepeaterBestellung.Name = "dataRepeaterBestellung";
			this.dataRepeaterBestellung.Size = new Size(486, 604);
			this.nameTextBoxBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "name", true));
			this.nameTextBoxBestellung.Location = new Point(3, 3);
			this.nameTextBoxBestellung.Name = "nameTextBoxBestellung";
			this.nameTextBoxBestellung.Size = new Size(180, 20);
			this.untertitelTextBoxBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "untertitel", true));
			this.untertitelTextBoxBestellung.Location = new Point(187, 3);
			this.untertitelTextBoxBestellung.Name = "untertitelTextBoxBestellung";
			this.untertitelTextBoxBestellung.Size = new Size(272, 20);
			this.bandnummerLabelBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "bandnummer", true));
			this.bandnummerLabelBestellung.Location = new Point(3, 27);
			this.bandnummerLabelBestellung.Name = "bandnummerLabelBestellung";
			this.bandnummerLabelBestellung.Size = new Size(60, 17);
			this.expr1LabelBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "Expr1", true));
			this.expr1LabelBestellung.Location = new Point(67, 27);
			this.expr1LabelBestellung.Name = "expr1LabelBestellung";
			this.expr1LabelBestellung.Size = new Size(120, 17);
			this.preisLabelBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "preis", true));
			this.preisLabelBestellung.Location = new Point(191, 27);
			this.preisLabelBestellung.Name = "preisLabelBestellung";
			this.preisLabelBestellung.Size = new Size(60, 17);
			this.IDLabelBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "ID", true));
			this.IDLabelBestellung.Location = new Point(255, 27);
			this.IDLabelBestellung.Name = "IDLabelBestellung";
			this.IDLabelBestellung.Size = new Size(60, 17);
			this.idLabelSerieBestellung.DataBindings.Add(new Binding("Text", this.dataTable21BindingSource, "titel", true));
			this.idLabelSerieBestellung.Location = new Point(319, 27);
			this.idLabelSerieBestellung.Name = "idLabelSerieBestellung";
			this.idLabelSerieBestellung.Size = new Size(60, 17);
			this.Clear4Bestellung.Location = new Point(758, 616);
			this.Clear4Bestellung.Name = "Clear4Bestellung";
			this.Clear4Bestellung.Size = new Size(158, 23);
			this.Clear4Bestellung.Text = "aus Bestellung nehmen";
			this.Clear4Bestellung.Click += new System.EventHandler(this.Clear4Bestellung_Click);
			this.Set2Bestand.Location = new Point(922, 616);
			this.Set2Bestand.Name = "Set2Bestand";
			this.Set2Bestand.Size = new Size(158, 23);
			this.Set2Bestand.Text = "erhalten (Bestand)";
			this.Set2Bestand.Click += new System.EventHandler(this.Set2Bestand_Click);
			this.button17.Location = new Point(1086, 616);
			this.button17.Name = "button17";
			this.button17.Size = new Size(158, 23);
			this.button17.Text = "bearbeiten";
			this.button17.Click += new System.EventHandler(this.button17_Click);
			this.tabPage6.Controls.Add(this.KopfZeileTreeView);
			this.tabPage6.Controls.Add(this.treeView1);
			this.tabPage6.Controls.Add(this.FillTree);
			this.tabPage6.Controls.Add(this.TreeExpand);
			this.tabPage6.Controls.Add(this.TreeClose);
			this.tabPage6.Controls.Add(this.dbPic1_Tab6);
			this.tabPage6.Controls.Add(this.label48);
			this.tabPage6.Controls.Add(this.ISBN_Tab6);
			this.tabPage6.Controls.Add(this.label49);
			this.tabPage6.Controls.Add(this.Autor_Tab6);
			this.tabPage6.Controls.Add(this.label50);
			this.tabPage6.Controls.Add(this.Auflage_Tab6);
			this.tabPage6.Controls.Add(this.label51);
			this.tabPage6.Controls.Add(this.Format_Tab6);
			this.tabPage6.Controls.Add(this.label52);
			this.tabPage6.Controls.Add(this.Datum_Tab6);
			this.tabPage6.Controls.Add(this.label53);
			this.tabPage6.Controls.Add(this.Preis_Tab6);
			this.tabPage6.Controls.Add(this.label54);
			this.tabPage6.Controls.Add(this.Bestell_Tab6);
			this.tabPage6.Controls.Add(this.label55);
			this.tabPage6.Controls.Add(this.Bemerkung_Tab6);
			this.tabPage6.Controls.Add(this.label56);
			this.tabPage6.Controls.Add(this.ArtikelNum_Tab6);
			this.tabPage6.Controls.Add(this.label57);
			this.tabPage6.Controls.Add(this.OrginalNum_Tab6);
			this.tabPage6.Location = new Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new Padding(3);
			this.tabPage6.Size = new Size(1248, 666);
			this.tabPage6.Text = "Übersicht";
			this.KopfZeileTreeView.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.KopfZeileTreeView.Location = new Point(6, 6);
			this.KopfZeileTreeView.Name = "KopfZeileTreeView";
			this.KopfZeileTreeView.Size = new Size(760, 16);
			this.treeView1.BackColor = Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
			this.treeView1.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.treeView1.Location = new Point(6, 26);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new Size(760, 600);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
			this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
			this.FillTree.Location = new Point(6, 632);
			this.FillTree.Name = "FillTree";
			this.FillTree.Size = new Size(120, 23);
			this.FillTree.Text = "Baum füllen";
			this.FillTree.Click += new System.EventHandler(this.FillTree_Click);
			this.TreeExpand.Location = new Point(132, 632);
			this.TreeExpand.Name = "TreeExpand";
			this.TreeExpand.Size = new Size(120, 23);
			this.TreeExpand.Text = "alle öffnen";
			this.TreeExpand.Click += new System.EventHandler(this.TreeExpand_Click);
			this.TreeClose.Location = new Point(258, 632);
			this.TreeClose.Name = "TreeClose";
			this.TreeClose.Size = new Size(120, 23);
			this.TreeClose.Text = "alle schließen";
			this.TreeClose.Click += new System.EventHandler(this.TreeClose_Click);
			this.dbPic1_Tab6.Location = new Point(772, 6);
			this.dbPic1_Tab6.Name = "dbPic1_Tab6";
			this.dbPic1_Tab6.Size = new Size(308, 244);
			this.label48.AutoSize = true;
			this.label48.Location = new Point(772, 264);
			this.label48.Name = "label48";
			this.label48.Size = new Size(28, 13);
			this.label48.Text = "ISBN";
			this.ISBN_Tab6.Location = new Point(886, 256);
			this.ISBN_Tab6.Name = "ISBN_Tab6";
			this.ISBN_Tab6.Size = new Size(356, 30);
			this.label49.AutoSize = true;
			this.label49.Location = new Point(772, 297);
			this.label49.Name = "label49";
			this.label49.Size = new Size(34, 13);
			this.label49.Text = "Autor";
			this.Autor_Tab6.Location = new Point(886, 289);
			this.Autor_Tab6.Name = "Autor_Tab6";
			this.Autor_Tab6.Size = new Size(356, 30);
			this.label50.AutoSize = true;
			this.label50.Location = new Point(772, 330);
			this.label50.Name = "label50";
			this.label50.Size = new Size(46, 13);
			this.label50.Text = "Auflage";
			this.Auflage_Tab6.Location = new Point(886, 322);
			this.Auflage_Tab6.Name = "Auflage_Tab6";
			this.Auflage_Tab6.Size = new Size(356, 30);
			this.label51.AutoSize = true;
			this.label51.Location = new Point(772, 363);
			this.label51.Name = "label51";
			this.label51.Size = new Size(40, 13);
			this.label51.Text = "Format";
			this.Format_Tab6.Location = new Point(886, 355);
			this.Format_Tab6.Name = "Format_Tab6";
			this.Format_Tab6.Size = new Size(356, 30);
			this.label52.AutoSize = true;
			this.label52.Location = new Point(772, 396);
			this.label52.Name = "label52";
			this.label52.Size = new Size(34, 13);
			this.label52.Text = "Datum";
			this.Datum_Tab6.Location = new Point(886, 388);
			this.Datum_Tab6.Name = "Datum_Tab6";
			this.Datum_Tab6.Size = new Size(356, 30);
			this.label53.AutoSize = true;
			this.label53.Location = new Point(772, 429);
			this.label53.Name = "label53";
			this.label53.Size = new Size(34, 13);
			this.label53.Text = "Preis";
			this.Preis_Tab6.Location = new Point(886, 421);
			this.Preis_Tab6.Name = "Preis_Tab6";
			this.Preis_Tab6.Size = new Size(356, 30);
			this.label54.AutoSize = true;
			this.label54.Location = new Point(772, 462);
			this.label54.Name = "label54";
			this.label54.Size = new Size(58, 13);
			this.label54.Text = "Lieferant";
			this.Bestell_Tab6.Location = new Point(886, 454);
			this.Bestell_Tab6.Name = "Bestell_Tab6";
			this.Bestell_Tab6.Size = new Size(356, 30);
			this.label55.AutoSize = true;
			this.label55.Location = new Point(772, 495);
			this.label55.Name = "label55";
			this.label55.Size = new Size(58, 13);
			this.label55.Text = "Bemerkung";
			this.Bemerkung_Tab6.Location = new Point(886, 487);
			this.Bemerkung_Tab6.Name = "Bemerkung_Tab6";
			this.Bemerkung_Tab6.Size = new Size(356, 30);
			this.label56.AutoSize = true;
			this.label56.Location = new Point(772, 528);
			this.label56.Name = "label56";
			this.label56.Size = new Size(82, 13);
			this.label56.Text = "Artikelnummer";
			this.ArtikelNum_Tab6.Location = new Point(886, 520);
			this.ArtikelNum_Tab6.Name = "ArtikelNum_Tab6";
			this.ArtikelNum_Tab6.Size = new Size(356, 30);
			this.label57.AutoSize = true;
			this.label57.Location = new Point(772, 561);
			this.label57.Name = "label57";
			this.label57.Size = new Size(88, 13);
			this.label57.Text = "Originalnummer";
			this.OrginalNum_Tab6.Location = new Point(886, 553);
			this.OrginalNum_Tab6.Name = "OrginalNum_Tab6";
			this.OrginalNum_Tab6.Size = new Size(356, 30);
			this.tabPage7.Controls.Add(this.splitContainer1);
			this.tabPage7.Location = new Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new Padding(3);
			this.tabPage7.Size = new Size(1248, 666);
			this.tabPage7.Text = "NoPage";
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(3, 3);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Size = new Size(1242, 660);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.Panel1.Controls.Add(this.panel9);
			this.splitContainer1.Panel1.Paint += new PaintEventHandler(this.splitContainer1_Panel1_Paint);
			this.panel9.Controls.Add(this.URL_txt);
			this.panel9.Controls.Add(this.button20);
			this.panel9.Controls.Add(this.Verlag_Button);
			this.panel9.Controls.Add(this.Lieferanten_Button);
			this.panel9.Controls.Add(this.URL_Verlage);
			this.panel9.Controls.Add(this.URL_Lieferanten);
			this.panel9.Dock = DockStyle.Fill;
			this.panel9.Location = new Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(300, 660);
			this.panel9.Visible = false;
			this.URL_txt.Location = new Point(6, 6);
			this.URL_txt.Name = "URL_txt";
			this.URL_txt.Size = new Size(288, 20);
			this.URL_txt.Visible = false;
			this.URL_txt.TextChanged += new System.EventHandler(this.URL_txt_TextChanged);
			this.button20.Location = new Point(6, 32);
			this.button20.Name = "button20";
			this.button20.Size = new Size(288, 23);
			this.button20.Text = "Öffnen";
			this.button20.Visible = false;
			this.button20.Click += new System.EventHandler(this.button20_Click);
			this.Verlag_Button.Location = new Point(6, 61);
			this.Verlag_Button.Name = "Verlag_Button";
			this.Verlag_Button.Size = new Size(141, 23);
			this.Verlag_Button.Text = "Verlage";
			this.Verlag_Button.Visible = false;
			this.Verlag_Button.Click += new System.EventHandler(this.Verlag_Button_Click);
			this.Lieferanten_Button.Location = new Point(153, 61);
			this.Lieferanten_Button.Name = "Lieferanten_Button";
			this.Lieferanten_Button.Size = new Size(141, 23);
			this.Lieferanten_Button.Text = "Lieferanten";
			this.Lieferanten_Button.Visible = false;
			this.Lieferanten_Button.Click += new System.EventHandler(this.Lieferanten_Button_Click);
			this.URL_Verlage.Location = new Point(6, 90);
			this.URL_Verlage.Name = "URL_Verlage";
			this.URL_Verlage.Size = new Size(288, 563);
			this.URL_Verlage.Visible = false;
			this.URL_Verlage.SelectedIndexChanged += new System.EventHandler(this.URL_Verlage_SelectedIndexChanged);
			this.URL_Lieferanten.Location = new Point(6, 90);
			this.URL_Lieferanten.Name = "URL_Lieferanten";
			this.URL_Lieferanten.Size = new Size(288, 563);
			this.URL_Lieferanten.Visible = false;
			this.URL_Lieferanten.SelectedIndexChanged += new System.EventHandler(this.URL_Lieferanten_SelectedIndexChanged);
			this.splitContainer1.Panel2.Controls.Add(this.webView21);
			this.webView21.Enabled = false;
			this.webView21.Location = new Point(0, 0);
			this.webView21.Name = "webView21";
			this.webView21.Size = new Size(938, 660);
			this.webView21.Visible = false;
			this.webView21.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.webView21_NavigationStarting);
			this.button7.Location = new Point(1150, 727);
			this.button7.Name = "button7";
			this.button7.Size = new Size(106, 27);
			this.button7.Text = "Beenden";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.bildSpeichernToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(151, 26);
			this.bildSpeichernToolStripMenuItem.Name = "bildSpeichernToolStripMenuItem";
			this.bildSpeichernToolStripMenuItem.Size = new Size(150, 22);
			this.bildSpeichernToolStripMenuItem.Text = "Bild speichern";
			this.bildSpeichernToolStripMenuItem.Click += new System.EventHandler(this.dbPic1_Save);
			this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.Text = "|<";
			this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.Text = "<";
			this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.Text = ">";
			this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.Text = ">|";
			this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.Text = "Neu";
			// Mono's BindingSource.AddNew stays on the current series; the new one is shown as on Windows.
			this.bindingNavigatorAddNewItem.Click += delegate { this.serien1BindingSource.MoveLast(); };
			this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.Text = "Löschen";
			this.serien1BindingNavigatorSaveItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.serien1BindingNavigatorSaveItem.Name = "serien1BindingNavigatorSaveItem";
			this.serien1BindingNavigatorSaveItem.Text = "Speichern";
			this.serien1BindingNavigatorSaveItem.Click += new System.EventHandler(this.serien1BindingNavigatorSaveItem_Click);
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Text = "von {0}";
			this.bindingNavigatorPositionItem.AccessibleName = "Position";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new Size(30, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(1264, 761);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.button7);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "BrinoNex";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.dataRepeaterBestellung.ItemTemplate.ResumeLayout(false);
			this.dataRepeaterBestellung.ItemTemplate.PerformLayout();
			this.dataRepeaterBestellung.ResumeLayout(false);
			this.dataRepeaterOpen.ItemTemplate.ResumeLayout(false);
			this.dataRepeaterOpen.ItemTemplate.PerformLayout();
			this.dataRepeaterOpen.ResumeLayout(false);
			this.dataRepeater2.ItemTemplate.ResumeLayout(false);
			this.dataRepeater2.ItemTemplate.PerformLayout();
			this.dataRepeater2.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.serien1BindingNavigator)).EndInit();
			this.serien1BindingNavigator.ResumeLayout(false);
			this.serien1BindingNavigator.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BrinoNexDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brinoNexDataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serien1BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable21BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private void bt_SendSql_Click(object sender, EventArgs e)
		{
			string sql = "";
			string format = "";
			string rahmen = " ";
			long spalten;
			long spalte = 0L;
			long zeichen;
			bool sqlOk = false;
			TerminalOut.Clear();
			TerminalOut.Visible = false;
			try
			{
				foreach (string zeile in TerminalIn.Lines)
				{
					sql += zeile + " ";
				}
				sqlOk = sQLStream.ControllSqlStream(ref sql, this);
				if (sqlOk)
				{
					panel7.BackColor = Color.FromArgb(255, 98, 124, 54);
					panel7.Refresh();
					DataTable tabelle = new DataTable();
					OdbcConnection verbindung = new OdbcConnection("dsn=BrinoNex");
					OdbcCommand befehl = new OdbcCommand(sql, verbindung);
					OdbcDataAdapter adapter = new OdbcDataAdapter();
					adapter.ContinueUpdateOnError = true;
					adapter.SelectCommand = befehl;
					adapter.Fill(tabelle);
					verbindung.Close();
					spalten = tabelle.Columns.Count;
					ColParameter[] parameter = new ColParameter[spalten];
					spalte = 0L;
					foreach (DataColumn column in tabelle.Columns)
					{
						parameter[spalte].name = column.ColumnName;
						parameter[spalte].breite = parameter[spalte].name.Length;
						spalte++;
					}
					foreach (DataRow row in tabelle.Rows)
					{
						for (spalte = 0L; spalte < spalten; spalte++)
						{
							if (parameter[spalte].breite < row.ItemArray[spalte].ToString().Length)
								parameter[spalte].breite = row.ItemArray[spalte].ToString().Length;
						}
					}
					for (spalte = 0L; spalte < spalten; spalte++)
					{
						format = "{0,-" + (parameter[spalte].breite + 2L).ToString() + "}";
						rahmen = RahmenChar[8].ToString();
						TerminalOut.AppendText(string.Format(format, rahmen + " " + parameter[spalte].name) + " ");
					}
					TerminalOut.AppendText("\r\n");
					for (spalte = 0L; spalte < spalten; spalte++)
					{
						for (zeichen = 0L; zeichen < parameter[spalte].breite + 3L; zeichen++)
						{
							if (spalte == 0L && zeichen == 0L)
								rahmen = RahmenChar[4].ToString();
							else if (spalte > 0L && zeichen == 0L)
								rahmen = RahmenChar[6].ToString();
							else if (spalte == spalten - 1L && zeichen == parameter[spalte].breite + 2L)
								rahmen = RahmenChar[7].ToString();
							else
								rahmen = RahmenChar[5].ToString();
							TerminalOut.AppendText(rahmen);
						}
					}
					TerminalOut.AppendText("\r\n");
					foreach (DataRow row in tabelle.Rows)
					{
						for (spalte = 0L; spalte < spalten; spalte++)
						{
							format = "{0,-" + (parameter[spalte].breite + 3L).ToString() + "}";
							TerminalOut.AppendText(string.Format(format, RahmenChar[8].ToString() + " " + row.ItemArray[spalte].ToString() + " "));
						}
						TerminalOut.AppendText("\r\n");
					}
				}
				else
				{
					panel7.BackColor = Color.FromArgb(255, 128, 0, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			TerminalOut.Visible = true;
		}

		private void InfoBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void TerminalIn_TextChanged(object sender, EventArgs e)
		{
			panel7.BackColor = csok;
		}

		private void sQLAbfragenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			FRMSqlAbfrage abfrage = new FRMSqlAbfrage(this);
			abfrage.Left = this.Left + this.Width / 2 - abfrage.Width / 2;
			abfrage.Top = this.Top + this.Height / 2 - abfrage.Height / 2;
			abfrage.ShowDialog(this);
			abfrage.Refresh();
			SqlAbfragen_ListFill();
		}

		private void SqlAbfragen_txt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SqlAbfragen_txt.SelectedIndex == -1 || SqlAbfragen_txt.SelectedValue == null)
				return;
			int id = int.Parse(SqlAbfragen_txt.SelectedValue.ToString());
			BrinoNexDataSet.sqlstreamDataTable streams = sqlstreamTableAdapter.GetDataByID(id);
			DataRow row = streams.Rows[0];
			SqlBeschreibung_txt.Text = row["beschreibung"].ToString();
			TerminalIn.Text = row["stream"].ToString();
		}

		private void Label5_DoubleClick(object sender, EventArgs e)
		{
			if (!meISBNCheck.CheckISBN(ISBN.Text))
			{
				ISBN.Schatten4Error();
			}
			else
			{
				ISBN.Schatten4Edit();
			}
		}

		private void ISBN_edit_KeyUp(object sender, KeyEventArgs e)
		{
			if (meISBNCheck.CheckISBN(ISBN.Text))
			{
				ISBN.Schatten4Edit();
			}
			else
			{
				ISBN.Schatten4Error();
			}
		}

		private void EDatum_edit_KeyUp(object sender, KeyEventArgs e)
		{
			string datum = EDatum.Text;
			try
			{
				DateTime.ParseExact(datum, "dd/MM/yyyy", null);
				EDatum.Schatten4Edit();
			}
			catch (Exception)
			{
				EDatum.Schatten4Error();
			}
		}

		private void dbPic1_DoubleClick(object sender, EventArgs e)
		{
		}

		private void dbPic1_Save(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "PNG Image|*.png|JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
			dialog.Title = "Save an Image File";
			dialog.ShowDialog();
			if (dialog.FileName != "")
			{
				using (Stream stream = dialog.OpenFile())
				{
					switch (dialog.FilterIndex)
					{
						case 1:
							dbPic1.Image.Save(stream, ImageFormat.Png);
							break;
						case 2:
							dbPic1.Image.Save(stream, ImageFormat.Jpeg);
							break;
						case 3:
							dbPic1.Image.Save(stream, ImageFormat.Bmp);
							break;
						case 4:
							dbPic1.Image.Save(stream, ImageFormat.Gif);
							break;
					}
				}
			}
		}

		private void dataTable3ListBox_DoubleClick(object sender, EventArgs e)
		{
			Serie_txt.Text = dataTable3ListBox.SelectedValue.ToString();
		}

		private void MakeFillTree()
		{
			BrinoNexDataSet.DataTable5DataTable daten;
			FrmInfo1 waitForm = new FrmInfo1();
			string name, untertitel, status, bandnummer, anzahl, letzterName, knotenText, zeile;
			int knotenIndex = -1;
			daten = dataTable5TableAdapter.GetData();
			letzterName = "";
			zeile = string.Format("     Untertitel{0,-54}, Band{1,4}, Status{2,-7}", "", "", "");
			KopfZeileTreeView.Text = zeile;
			treeView1.BeginUpdate();
			treeView1.Nodes.Clear();
			int dealer;
			TreeNode elternKnoten = null;
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
			TreeNode kindKnoten;
			foreach (BrinoNexDataSet.DataTable5Row row in daten.Rows)
			{
				Dictionary<string, string> info = new Dictionary<string, string>();
				name = row["name"].ToString();
				untertitel = row["untertitel"].ToString();
				status = row["Expr1"].ToString();
				bandnummer = row["bandnummer"].ToString();
				anzahl = row["anzahl"].ToString();
				dealer = int.Parse(row["dealer"].ToString());
				info.Add("Serie", row["titel"].ToString());
				info.Add("Band", row["ID"].ToString());
				info.Add("Titel", row["untertitel"].ToString());
				zeile = string.Format("{0,-64}, {1,4}-{2,-4}, {3,-7}", untertitel, bandnummer, anzahl, status);
				if (letzterName == name)
				{
					kindKnoten = elternKnoten.Nodes.Add(zeile);
					kindKnoten.Tag = info;
					kindKnoten.ForeColor = Color.Khaki;
				}
				else
				{
					letzterName = name;
					TreeNode neuerKnoten = new TreeNode();
					neuerKnoten.Tag = null;
					if (dealer > 1)
					{
						knotenText = name + " [PermanentBestellung]";
						neuerKnoten.ForeColor = SystemColors.Info;
					}
					else
					{
						knotenText = name;
						neuerKnoten.ForeColor = SystemColors.InactiveCaption;
					}
					neuerKnoten.Text = knotenText;
					treeView1.Nodes.Add(neuerKnoten);
					knotenIndex++;
					elternKnoten = treeView1.Nodes[knotenIndex];
					kindKnoten = elternKnoten.Nodes.Add(zeile);
					kindKnoten.Tag = info;
					kindKnoten.ForeColor = Color.Khaki;
				}
			}
			treeView1.EndUpdate();
			waitForm.Close();
		}

		private void FillTree_Click(object sender, EventArgs e)
		{
			MakeFillTree();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			int serie = 0;
			int band = 0;
			if (treeView1.SelectedNode != null)
			{
				if (treeView1.SelectedNode.Tag != null)
				{
					TreeNode knoten = treeView1.SelectedNode;
					Dictionary<string, string> info = (Dictionary<string, string>)knoten.Tag;
					if (info.Count == 3)
					{
						serie = int.Parse(info["Serie"]);
						band = int.Parse(info["Band"]);
						MakeDate2ScreenTab6(band, serie);
					}
				}
			}
		}

		private void treeView1_Click(object sender, EventArgs e)
		{
		}

		private void treeView1_DoubleClick(object sender, EventArgs e)
		{
			int serie = 0;
			int band = 0;
			if (treeView1.SelectedNode != null)
			{
				if (treeView1.SelectedNode.Tag != null)
				{
					string titel;
					TreeNode knoten = treeView1.SelectedNode;
					Dictionary<string, string> info = (Dictionary<string, string>)knoten.Tag;
					if (info.Count == 3)
					{
						serie = int.Parse(info["Serie"]);
						band = int.Parse(info["Band"]);
						titel = info["Titel"];
						SetListBox(ListBox1, serie);
						tblBand = bandTableAdapter1.GetData(band);
						SelAllPanelOK();
						ObjSetEnabled(true);
						MakeDate2Screen(band, serie);
						band = ListBox2.FindString(titel);
						ListBox2.SelectedIndex = band;
						TabControl1.SelectTab(1);
					}
				}
			}
		}

		private void TreeExpand_Click(object sender, EventArgs e)
		{
			treeView1.ExpandAll();
		}

		private void TreeClose_Click(object sender, EventArgs e)
		{
			treeView1.CollapseAll();
		}

		private void button7_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}

		private void TabPage2_Click(object sender, EventArgs e)
		{
		}

		private void Verlag_SelectSwitch(object sender, EventArgs e)
		{
		}

		private void Verlag2Web_Click(object sender, EventArgs e)
		{
			int verlagId;
			string link = "";
			verlagId = int.Parse(Verlag.SelectedValue.ToString());
			BrinoNexDataSet.verlageDataTable verlage = verlageTableAdapter1.GetDataBy(verlagId);
			foreach (BrinoNexDataSet.verlageRow row in verlage.Rows)
			{
				link = row["link"].ToString();
			}
			if (link != "" && link != null)
			{
				TabControl1.SelectTab(6);
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(link);
					if (localweb) URL_txt.Text = link;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void webView21_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
		{
			string uri = e.Uri;
			if (!uri.StartsWith("https://"))
			{
				e.Cancel = true;
			}
		}

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void URL_txt_TextChanged(object sender, EventArgs e)
		{
		}

		private void button20_Click(object sender, EventArgs e)
		{
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void URL_Verlage_SelectedIndexChanged(object sender, EventArgs e)
		{
			URL_txt.Text = URL_Verlage.SelectedValue.ToString();
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void URL_Lieferanten_SelectedIndexChanged(object sender, EventArgs e)
		{
			URL_txt.Text = URL_Lieferanten.SelectedValue.ToString();
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void Verlag_Button_Click(object sender, EventArgs e)
		{
			URL_Verlage.Visible = true;
			URL_Lieferanten.Visible = false;
		}

		private void Lieferanten_Button_Click(object sender, EventArgs e)
		{
			URL_Verlage.Visible = false;
			URL_Lieferanten.Visible = true;
		}

		private void TabControl1_Click(object sender, EventArgs e)
		{
			int tab = TabControl1.SelectedIndex;
			if (tab == 5 && treeView1.Nodes.Count == 0)
			{
				MakeFillTree();
			}
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			FRMEinstellungen einstellungen = new FRMEinstellungen(this);
			einstellungen.Left = this.Left + this.Width / 2 - einstellungen.Width / 2;
			einstellungen.Top = this.Top + this.Height / 2 - einstellungen.Height / 2;
			einstellungen.Show(this);
			einstellungen.Refresh();
		}

		private void Button_BestellungsReport_Click(object sender, EventArgs e)
		{
			int reportArt = 1;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void Button_ReportSuche2_Click(object sender, EventArgs e)
		{
			int reportArt = 0;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void Button_ReportSuche1_Click(object sender, EventArgs e)
		{
			int reportArt = 0;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void ShowWaitFrm()
		{
			FrmInfo1 waitForm = new FrmInfo1();
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
		}

		private void ShowWaitFrm2()
		{
			Application.DoEvents();
			FRMInfo2 waitForm = new FRMInfo2();
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
		}

		private void ISBNSearch_Click(object sender, EventArgs e)
		{
			WebCraler crawler = new WebCraler(this);
			crawler.Left = this.Left + this.Width / 2 - crawler.Width / 2;
			crawler.Top = this.Top + this.Height / 2 - crawler.Height / 2;
			crawler.ISBNtxt = ISBN.Text;
			crawler.TopMost = true;
			crawler.Show();
			crawler.Refresh();
		}

		private void button16_Click(object sender, EventArgs e)
		{
			FrmLieferant lieferant = new FrmLieferant();
			try
			{
				lieferant.ShowDialog(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem sQLAbfragenToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem2;
		private TabControl TabControl1;
		private TabPage tabPage1;
		private TabPage TabPage2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private Button button7;
		private ListBox InfoBox;
		private TextBox TextBox6;
		private Button Button1;
		private ListBox ListBox1;
		private TextBox textBox18;
		private TextBox textBox9;
		private RadioButton Ausw_ID;
		private RadioButton Ausw_AN;
		private RadioButton Ausw_ON;
		private ListBox ListBox2;
		private Label label1;
		private TextBox textBox13;
		private Button button11;
		private Panel panel5;
		private BindingNavigator serien1BindingNavigator;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripButton bindingNavigatorDeleteItem;
		private ToolStripButton serien1BindingNavigatorSaveItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private Label label2;
		private TextBox serienNameTextBox;
		private Panel panel1;
		private Label label3;
		private BrinoNex.DBCombo SerienCombo;
		private Label label4;
		private BrinoNex.DBText Untertitel;
		private Label label6;
		private BrinoNex.DBText Nummer;
		private Label label7;
		private TextBox Von;
		private Label label8;
		private BrinoNex.DBText AnzBaende;
		private Label Label5;
		private BrinoNex.DBText ISBN;
		private Button ISBNSearch;
		private Label label9;
		private BrinoNex.DBText EDatum;
		private Label label10;
		private BrinoNex.DBText Autor;
		private Label label11;
		private BrinoNex.DBText Auflage;
		private Label label12;
		private BrinoNex.DBText Preis;
		private Label label13;
		private BrinoNex.DBText ArtikelNum;
		private Label label14;
		private BrinoNex.DBText OrginalNum;
		private Label label15;
		private BrinoNex.DBText FormatText;
		private Label label16;
		private BrinoNex.DBText StatusInfo;
		private Label label17;
		private BrinoNex.DBText Bemerkung;
		private Panel panel4;
		private Button button5;
		private Button button6;
		private Button button8;
		private Button button9;
		private Panel panel2;
		private Label label18;
		private BrinoNex.DBCombo Kategorie;
		private Label label19;
		private BrinoNex.DBCombo Format;
		private Label label20;
		private BrinoNex.DBCombo Verlag;
		private Button Verlag2Web;
		private Label label21;
		private BrinoNex.DBCombo Zustand;
		private Label label22;
		private BrinoNex.DBCombo Sprache;
		private Label label23;
		private BrinoNex.DBCombo Status;
		private Label label24;
		private BrinoNex.DBCombo Genre;
		private Label label25;
		private BrinoNex.DBCombo LagerOrt;
		private Label label26;
		private TextBox DealerName;
		private Button button16;
		private Label label27;
		private TextBox SerienOrder_txt;
		private CheckBox Cancel4Order;
		private Panel panel3;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem bildSpeichernToolStripMenuItem;
		private BrinoNex.DBPic dbPic1;
		private Button button2;
		private Button button3;
		private Button button4;
		private Label label28;
		private TextBox Untertitel_txt;
		private Label label29;
		private TextBox Serie_txt;
		private Label label30;
		private TextBox Autor_txt;
		private Label label31;
		private TextBox Verlag_txt;
		private Label label32;
		private ComboBox Status_txt;
		private CheckBox FrageStatus;
		private CheckBox FrageDatum;
		private TextBox Datvon;
		private Label label33;
		private TextBox Datbis;
		private Label label34;
		private ComboBox SerienDealer;
		private Button button10;
		private Button Button_ReportSuche1;
		private Label label35;
		private ListBox dataTable3ListBox;
		private Label label36;
		private ListBox SerienPerOrder;
		private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeater2;
		private TextBox nameTextBox;
		private TextBox untertitelTextBox;
		private Label bandnummerLabel;
		private Label expr1Label;
		private Label autorLabel;
		private Label IDLabel;
		private Label idLabelSerie;
		private Button button12;
		private Button button13;
		private Label label37;
		private ComboBox SqlAbfragen_txt;
		private TextBox SqlBeschreibung_txt;
		private TextBox TerminalIn;
		private Button bt_SendSql;
		private Panel panel7;
		private Label label38;
		private TextBox SqlErgaenzung;
		private TextBox TerminalOut;
		private ListBox Bestellung;
		private Button BestellungPage5;
		private Button button14;
		private Label label39;
		private TextBox Lieferant_txt_Tab5;
		private Label label40;
		private TextBox Datum_txt_Tab5;
		private Label label41;
		private TextBox Bemerkung_txt_Tab5;
		private Label label42;
		private TextBox Summe_txt_Tab5;
		private Label label43;
		private TextBox Anzahl_txt_Tab5;
		private Button Button_BestellungsReport;
		private Label label44;
		private TextBox Untertitel_txt_Tab5;
		private Label label45;
		private TextBox Serie_txt_Tab5;
		private Label label46;
		private ComboBox Status_txt_Tab5;
		private CheckBox FrageStatus_Tab5;
		private Label label47;
		private ComboBox SerienDealer_Tab5;
		private Button button10_Tab5;
		private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeaterOpen;
		private TextBox nameTextBoxOpen;
		private TextBox untertitelTextBoxOpen;
		private Label bandnummerLabelOpen;
		private Label expr1LabelOpen;
		private Label IDLabelOpen;
		private Label idLabelSerieOpen;
		private Button Set2Bestellung;
		private Button button15;
		private Button Button_ReportSuche2;
		private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeaterBestellung;
		private TextBox nameTextBoxBestellung;
		private TextBox untertitelTextBoxBestellung;
		private Label bandnummerLabelBestellung;
		private Label expr1LabelBestellung;
		private Label preisLabelBestellung;
		private Label IDLabelBestellung;
		private Label idLabelSerieBestellung;
		private Button Clear4Bestellung;
		private Button Set2Bestand;
		private Button button17;
		private Label KopfZeileTreeView;
		private TreeView treeView1;
		private Button FillTree;
		private Button TreeExpand;
		private Button TreeClose;
		private BrinoNex.DBPic dbPic1_Tab6;
		private Label label48;
		private BrinoNex.DBText ISBN_Tab6;
		private Label label49;
		private BrinoNex.DBText Autor_Tab6;
		private Label label50;
		private BrinoNex.DBText Auflage_Tab6;
		private Label label51;
		private BrinoNex.DBText Format_Tab6;
		private Label label52;
		private BrinoNex.DBText Datum_Tab6;
		private Label label53;
		private BrinoNex.DBText Preis_Tab6;
		private Label label54;
		private BrinoNex.DBText Bestell_Tab6;
		private Label label55;
		private BrinoNex.DBText Bemerkung_Tab6;
		private Label label56;
		private BrinoNex.DBText ArtikelNum_Tab6;
		private Label label57;
		private BrinoNex.DBText OrginalNum_Tab6;
		private SplitContainer splitContainer1;
		private Panel panel9;
		private TextBox URL_txt;
		private Button button20;
		private Button Verlag_Button;
		private Button Lieferanten_Button;
		private ListBox URL_Verlage;
		private ListBox URL_Lieferanten;
		private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
		internal BrinoNex.BrinoNexDataSet BrinoNexDataSet;
		private BrinoNex.BrinoNexDataSet brinoNexDataSet1;
		private BindingSource serien1BindingSource;
		private BindingSource dataTable2BindingSource;
		private BindingSource dataTable21BindingSource;
		private BindingSource dataTable3BindingSource;
		private BrinoNex.BrinoNexDataSetTableAdapters.serienTableAdapter serienTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.serien1TableAdapter serien1TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.serien11TableAdapter serien11TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.bandTableAdapter bandTableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.bandTableAdapter bandTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.statusTableAdapter statusTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.VariableTableAdapter variableTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable1TableAdapter dataTable1TableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable2TableAdapter dataTable2TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable21TableAdapter dataTable21TableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable3TableAdapter dataTable3TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable4TableAdapter dataTable4TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable41TableAdapter dataTable41TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.DataTable5TableAdapter dataTable5TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.sqlstreamTableAdapter sqlstreamTableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.coverTableAdapter coverTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.verlageTableAdapter verlageTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.verlage1TableAdapter verlage1TableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter lieferantenTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.bandspracheTableAdapter bandspracheTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.zustandtabelleTableAdapter zustandtabelleTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.tblkategorieTableAdapter tblkategorieTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.tblgenreTableAdapter tblgenreTableAdapter1;
		private BrinoNex.BrinoNexDataSetTableAdapters.bestellungenTableAdapter bestellungenTableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.lagerortTableAdapter lagerortTableAdapter;
		private BrinoNex.BrinoNexDataSetTableAdapters.TableAdapterManager tableAdapterManager;
		private ToolTip toolTip1;
	}
}
