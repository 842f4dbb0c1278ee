/*
 * Shows referrals issued within a date range in a read-only grid, and lets the user add, open or
 * delete them from the ribbon. The constructor stores the range, pushes it into the ribbon filter
 * and loads the list at once. odswiez reloads the list when the refresh button is pressed or after
 * a dialog closes. The ribbon date pickers only update the stored bounds, so a new range takes
 * effect on the next refresh. New and existing referrals open as RefferalControl tabs beside this
 * list when it sits in a tab page, and in RefferalForm otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Ribbon;

namespace OBDAVIA.Surgery.Controls
{
	public class RefferalList : ObdaviaUserControl
	{
		/// <summary>
		/// Lower bound of the issue-date range passed to the search; reset to default(DateTime)
		/// when the ribbon picker holds no date.
		/// </summary>
		private DateTime _odDaty;

		/// <summary>
		/// Upper bound of the issue-date range, kept the same way as _odDaty.
		/// </summary>
		private DateTime _doDaty;

		private IContainer components;

		private GridControl gridControl1;

		private GridView gridView1;

		private PanelControl panelControl2;

		private PanelControl panelControl1;

		private BindingSource bindingSource;

		private GridColumn colData;

		private GridColumn colRodzaj;

		private GridColumn colNazwaSkierowania;

		private GridColumn colPoradnia;

		private GridColumn colPacjentNazwa;

		private GridColumn colPacjentAdres;

		private GridColumn colPacjentKodPocztowy;

		private GridColumn colPacjentMiasto;

		private GridColumn colPacjentDaneAdresowe;

		private GridColumn colPacjentPesel;

		private GridColumn colLekarz;

		private GridColumn colRozpoznanie;

		private GridColumn colIcd10;

		private GridColumn colBadaniaWykonane;

		private GridColumn colCel;

		private GridColumn colTerminPorady;

		/// <summary>
		/// Result of the latest search, used as the binding source's data; each refresh replaces it
		/// rather than appending to it.
		/// </summary>
		private List<Refferal> _lista = new List<Refferal>();

		public RefferalList(Control parent, DateTime odDaty, DateTime doDaty) : base(parent)
		{
			this.InitializeComponent();
			this._gridView = this.gridView1;
			this._odswiezajPoWejscu = true;
			this.Odswiez = new ObdaviaUserControl.RefreshControl(this.odswiez);
			this.Nowy = new ObdaviaUserControl.New(this.nowy);
			this.Otworz = new ObdaviaUserControl.Open(this.otworz);
			this.Usun = new ObdaviaUserControl.Delete(this.usun);
			this._odDaty = odDaty;
			this._doDaty = doDaty;
			// Relies on _ribbonConfig already existing here; it is built in setRibbonConfig, which
			// this constructor does not call itself.
			this._ribbonConfig.Filtr.SetDates(this._odDaty, this._doDaty);
			this.odswiez();
		}

		public RefferalList(Control parent) : this(parent, DateTime.Today, DateTime.Today)
		{
		}

		/// <summary>
		/// Open and delete start disabled, and gridView1_FocusedRowChanged enables them once a row
		/// is selected; the date pickers' Changed handlers feed _odDaty and _doDaty.
		/// </summary>
		protected override void setRibbonConfig()
		{
			base.setRibbonConfig();
			this._ribbonConfig = new Config();
			EdycjaPage ribbonEdycjaPage = new EdycjaPage();
			ribbonEdycjaPage.Anuluj.Visible = false;
			ribbonEdycjaPage.Dodaj.Visible = true;
			ribbonEdycjaPage.Dodaj.Enabled = true;
			ribbonEdycjaPage.Dodaj.Execute += new ExecuteItemEventHandler(this.nowy);
			ribbonEdycjaPage.Odswiez.Visible = true;
			ribbonEdycjaPage.Odswiez.Enabled = true;
			ribbonEdycjaPage.Odswiez.Execute += new ExecuteItemEventHandler(this.odswiez);
			ribbonEdycjaPage.Otworz.Visible = true;
			ribbonEdycjaPage.Otworz.Enabled = false;
			ribbonEdycjaPage.Otworz.Execute += new ExecuteItemEventHandler(this.otworz);
			ribbonEdycjaPage.Usun.Visible = true;
			ribbonEdycjaPage.Usun.Enabled = false;
			ribbonEdycjaPage.Usun.Execute += new ExecuteItemEventHandler(this.usun);
			ribbonEdycjaPage.Zapisz.Visible = false;
			this._ribbonConfig.Edycja = ribbonEdycjaPage;
			FiltrPage ribbonFiltrPage = new FiltrPage();
			ribbonFiltrPage.Filtr.Visible = true;
			ribbonFiltrPage.Filtr.Enabled = true;
			ribbonFiltrPage.Filtr.Value = false;
			ribbonFiltrPage.Filtr.Changed += new ChangedItemEventHandler(this.zmienPanelFiltra);
			ribbonFiltrPage.OdDaty.Visible = true;
			ribbonFiltrPage.OdDaty.Enabled = true;
			ribbonFiltrPage.OdDaty.Changed += new ChangedItemEventHandler(this.zmienDateOd);
			ribbonFiltrPage.DoDaty.Visible = true;
			ribbonFiltrPage.DoDaty.Enabled = true;
			ribbonFiltrPage.DoDaty.Changed += new ChangedItemEventHandler(this.zmienDateDo);
			this._ribbonConfig.Filtr = ribbonFiltrPage;
		}

		private void nowy()
		{
			XtraTabPage tabPage = new XtraTabPage();
			RefferalControl refferalControl = new RefferalControl(tabPage);
			// Outside an XtraTabPage (in a module view of the main window) the referral opens in
			// its dialog instead.
			XtraTabPage parent = this.Parent as XtraTabPage;
			if (parent != null && parent.Parent != null)
			{
				// Hard cast: if the tab page's parent is not an XtraTabControl, this throws before
				// the null check is reached.
				XtraTabControl tabControl = (XtraTabControl)parent.Parent;
				if (tabControl != null)
				{
					tabControl.TabPages.Add(tabPage);
					tabControl.SelectedTabPage = tabPage;
					refferalControl.UstawNazweZakladki();
				}
			}
			else
			{
				RefferalForm.ShowForm((Patient)null);
				this.odswiez();
			}
		}

		private void odswiez()
		{
			// The progress window is shown and painted before the blocking search, and the using
			// block closes it even if the search throws.
			using (ProgressForm progressForm = new ProgressForm(null)) 
			{
				progressForm.Show();
				progressForm.Refresh();
				this._lista = Refferal.Wyszukaj.WgDatyWystawienia(this._odDaty, this._doDaty);
				// Pointing the binding source at the new list replaces all rows; RefreshData makes
				// the view redraw them.
				this.bindingSource.DataSource = this._lista;
				this.gridView1.RefreshData();
			}
		}

		private void otworz()
		{
			// GetFocusedRow returns null when no row is focused, for example on an empty list, and
			// then nothing opens.
			Refferal row = (Refferal)this.gridView1.GetFocusedRow();
			if (row != null)
			{
				XtraTabPage xtraTabPage = this.Parent as XtraTabPage;
				if (xtraTabPage != null)
				{
					XtraTabControl tabControl = xtraTabPage.TabControl;
					if (tabControl != null)
					{
						XtraTabPage tabPage = new XtraTabPage();
						RefferalControl refferalControl = new RefferalControl(tabPage, row.Id)
						{
							Progress = true
						};
						tabControl.TabPages.Add(tabPage);
						tabControl.SelectedTabPage = tabPage;
						refferalControl.UstawNazweZakladki();
						refferalControl.Progress = false;
					}
				}
				else
				{
					// Inside a module view of the main window the referral opens in its dialog,
					// and the list is reloaded after it closes.
					RefferalForm.ShowForm(row.Id);
					this.odswiez();
				}
			}
		}

		private void zmienDateOd()
		{
			// Any value that is not a DateTime, such as a cleared picker's null, sets the bound to
			// default(DateTime), i.e. DateTime.MinValue; the list is not reloaded here.
			if (this._ribbonConfig.Filtr.OdDaty.Value is DateTime)
			{
				this._odDaty = (DateTime)this._ribbonConfig.Filtr.OdDaty.Value;
				return;
			}
			this._odDaty = default(DateTime);
		}

		private void zmienDateDo()
		{
			if (this._ribbonConfig.Filtr.DoDaty.Value is DateTime)
			{
				this._doDaty = (DateTime)this._ribbonConfig.Filtr.DoDaty.Value;
				return;
			}
			this._doDaty = default(DateTime);
		}

		/// <summary>
		/// Selects an existing tab that holds a RefferalList instead of opening a second one; a new
		/// "Skierowania" tab with the given range is created only when none is found.
		/// </summary>
		public static void OtworzWTabie(XtraTabControl tabContr, DateTime odDaty, DateTime doDaty)
		{
			if (tabContr != null)
			{
				bool czyIstnieje = false;
				foreach (XtraTabPage xtraTabPage in tabContr.TabPages)
				{
					foreach (object control in xtraTabPage.Controls)
					{
						if (control is RefferalList)
						{
							czyIstnieje = true;
							tabContr.SelectedTabPage = xtraTabPage;
							break;
						}
						if (czyIstnieje)
						{
							break;
						}
					}
				}
				if (!czyIstnieje)
				{
					XtraTabPage nowaZakladka = new XtraTabPage();
					// The new list is not kept in a variable; it receives the page as its parent
					// in the constructor, which also runs the first load.
					new RefferalList(nowaZakladka, odDaty, doDaty);
					nowaZakladka.Text = "Skierowania";
					tabContr.TabPages.Add(nowaZakladka);
					// Tag is 1 only while the new page is being selected, and is cleared again
					// right after.
					tabContr.Tag = 1;
					tabContr.SelectedTabPage = nowaZakladka;
					tabContr.Tag = null;
				}
			}
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Both buttons depend only on whether at least one row is selected.
			this._ribbonConfig.Edycja.Otworz.Enabled = (this.gridView1.SelectedRowsCount >= 1);
			this._ribbonConfig.Edycja.Usun.Enabled = (this.gridView1.SelectedRowsCount >= 1);
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			// Double clicks are ignored while this control reports Progress.
			if (!base.Progress)
			{
				this.otworz();
			}
		}

		/// <summary>
		/// Setting a bound only stores it; it neither updates the ribbon pickers nor reloads the
		/// list.
		/// </summary>
		public DateTime OdDaty
		{
			get
			{
				return this._odDaty;
			}
			set
			{
				if (this._odDaty != value)
				{
					this._odDaty = value;
				}
			}
		}

		public DateTime DoDaty
		{
			get
			{
				return this._doDaty;
			}
			set
			{
				if (this._doDaty != value)
				{
					this._doDaty = value;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The binding source starts with typeof(Refferal), so columns bind by property name before
		/// odswiez supplies the list. colRodzaj shows field Typ and stays hidden, while
		/// colNazwaSkierowania shows field Rodzaj.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.gridControl1 = new GridControl();
			this.bindingSource = new BindingSource(this.components);
			this.gridView1 = new GridView();
			this.colData = new GridColumn();
			this.colRodzaj = new GridColumn();
			this.colNazwaSkierowania = new GridColumn();
			this.colPoradnia = new GridColumn();
			this.colPacjentNazwa = new GridColumn();
			this.colPacjentAdres = new GridColumn();
			this.colPacjentKodPocztowy = new GridColumn();
			this.colPacjentMiasto = new GridColumn();
			this.colPacjentDaneAdresowe = new GridColumn();
			this.colPacjentPesel = new GridColumn();
			this.colLekarz = new GridColumn();
			this.colRozpoznanie = new GridColumn();
			this.colIcd10 = new GridColumn();
			this.colBadaniaWykonane = new GridColumn();
			this.colCel = new GridColumn();
			this.colTerminPorady = new GridColumn();
			this.panelControl2 = new PanelControl();
			this.panelControl1 = new PanelControl();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.bindingSource).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.panelControl2).BeginInit();
			((ISupportInitialize)this.panelControl1).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bindingSource;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new Point(0, 31);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new Size(746, 445);
			this.gridControl1.TabIndex = 5;
			this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(Refferal);
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FilterPanel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.FilterPanel.Options.UseFont = true;
			this.gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView1.Appearance.GroupPanel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
			this.gridView1.Appearance.GroupRow.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.GroupRow.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.Row.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Columns.AddRange(new GridColumn[] {
				this.colData,
				this.colRodzaj,
				this.colNazwaSkierowania,
				this.colPoradnia,
				this.colPacjentNazwa,
				this.colPacjentAdres,
				this.colPacjentKodPocztowy,
				this.colPacjentMiasto,
				this.colPacjentDaneAdresowe,
				this.colPacjentPesel,
				this.colLekarz,
				this.colRozpoznanie,
				this.colIcd10,
				this.colBadaniaWykonane,
				this.colCel,
				this.colTerminPorady });
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsFind.ShowCloseButton = false;
			this.gridView1.OptionsPrint.AutoWidth = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
			// 
			// colData
			// 
			this.colData.FieldName = "Data";
			this.colData.Name = "colData";
			this.colData.Visible = true;
			this.colData.VisibleIndex = 0;
			// 
			// colRodzaj
			// 
			this.colRodzaj.FieldName = "Typ";
			this.colRodzaj.Name = "colRodzaj";
			this.colRodzaj.Width = 86;
			// 
			// colNazwaSkierowania
			// 
			this.colNazwaSkierowania.FieldName = "Rodzaj";
			this.colNazwaSkierowania.Name = "colNazwaSkierowania";
			this.colNazwaSkierowania.OptionsColumn.ReadOnly = true;
			this.colNazwaSkierowania.Visible = true;
			this.colNazwaSkierowania.VisibleIndex = 2;
			this.colNazwaSkierowania.Width = 130;
			// 
			// colPoradnia
			// 
			this.colPoradnia.FieldName = "Poradnia";
			this.colPoradnia.Name = "colPoradnia";
			this.colPoradnia.Visible = true;
			this.colPoradnia.VisibleIndex = 1;
			this.colPoradnia.Width = 120;
			// 
			// colPacjentNazwa
			// 
			this.colPacjentNazwa.Caption = "Pacjent";
			this.colPacjentNazwa.FieldName = "PacjentNazwa";
			this.colPacjentNazwa.Name = "colPacjentNazwa";
			this.colPacjentNazwa.Visible = true;
			this.colPacjentNazwa.VisibleIndex = 3;
			this.colPacjentNazwa.Width = 123;
			// 
			// colPacjentAdres
			// 
			this.colPacjentAdres.Caption = "Adres";
			this.colPacjentAdres.FieldName = "PacjentAdres";
			this.colPacjentAdres.Name = "colPacjentAdres";
			this.colPacjentAdres.Visible = true;
			this.colPacjentAdres.VisibleIndex = 4;
			this.colPacjentAdres.Width = 95;
			// 
			// colPacjentKodPocztowy
			// 
			this.colPacjentKodPocztowy.Caption = "Kod pocztowy";
			this.colPacjentKodPocztowy.FieldName = "PacjentKodPocztowy";
			this.colPacjentKodPocztowy.Name = "colPacjentKodPocztowy";
			this.colPacjentKodPocztowy.Visible = true;
			this.colPacjentKodPocztowy.VisibleIndex = 5;
			this.colPacjentKodPocztowy.Width = 97;
			// 
			// colPacjentMiasto
			// 
			this.colPacjentMiasto.Caption = "Miasto";
			this.colPacjentMiasto.FieldName = "PacjentMiasto";
			this.colPacjentMiasto.Name = "colPacjentMiasto";
			this.colPacjentMiasto.Visible = true;
			this.colPacjentMiasto.VisibleIndex = 6;
			// 
			// colPacjentDaneAdresowe
			// 
			this.colPacjentDaneAdresowe.Caption = "Adres";
			this.colPacjentDaneAdresowe.FieldName = "PacjentDaneAdresowe";
			this.colPacjentDaneAdresowe.Name = "colPacjentDaneAdresowe";
			this.colPacjentDaneAdresowe.OptionsColumn.ReadOnly = true;
			this.colPacjentDaneAdresowe.Visible = true;
			this.colPacjentDaneAdresowe.VisibleIndex = 7;
			// 
			// colPacjentPesel
			// 
			this.colPacjentPesel.Caption = "Pesel";
			this.colPacjentPesel.FieldName = "PacjentPesel";
			this.colPacjentPesel.Name = "colPacjentPesel";
			this.colPacjentPesel.Visible = true;
			this.colPacjentPesel.VisibleIndex = 8;
			// 
			// colLekarz
			// 
			this.colLekarz.FieldName = "Lekarz";
			this.colLekarz.Name = "colLekarz";
			this.colLekarz.Visible = true;
			this.colLekarz.VisibleIndex = 9;
			this.colLekarz.Width = 120;
			// 
			// colRozpoznanie
			// 
			this.colRozpoznanie.FieldName = "Rozpoznanie";
			this.colRozpoznanie.Name = "colRozpoznanie";
			this.colRozpoznanie.Visible = true;
			this.colRozpoznanie.VisibleIndex = 10;
			this.colRozpoznanie.Width = 120;
			// 
			// colIcd10
			// 
			this.colIcd10.FieldName = "Icd10";
			this.colIcd10.Name = "colIcd10";
			this.colIcd10.Visible = true;
			this.colIcd10.VisibleIndex = 11;
			this.colIcd10.Width = 100;
			// 
			// colBadaniaWykonane
			// 
			this.colBadaniaWykonane.FieldName = "BadaniaWykonane";
			this.colBadaniaWykonane.Name = "colBadaniaWykonane";
			this.colBadaniaWykonane.Visible = true;
			this.colBadaniaWykonane.VisibleIndex = 12;
			this.colBadaniaWykonane.Width = 150;
			// 
			// colCel
			// 
			this.colCel.FieldName = "Cel";
			this.colCel.Name = "colCel";
			this.colCel.Visible = true;
			this.colCel.VisibleIndex = 13;
			this.colCel.Width = 150;
			// 
			// colTerminPorady
			// 
			this.colTerminPorady.FieldName = "TerminPorady";
			this.colTerminPorady.Name = "colTerminPorady";
			this.colTerminPorady.Visible = true;
			this.colTerminPorady.VisibleIndex = 14;
			this.colTerminPorady.Width = 150;
			// 
			// panelControl2
			// 
			this.panelControl2.Dock = DockStyle.Bottom;
			this.panelControl2.Location = new Point(0, 476);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(746, 37);
			this.panelControl2.TabIndex = 4;
			this.panelControl2.Visible = false;
			// 
			// panelControl1
			// 
			this.panelControl1.Dock = DockStyle.Top;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(746, 31);
			this.panelControl1.TabIndex = 3;
			this.panelControl1.Visible = false;
			// 
			// RefferalList
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Name = "RefferalList";
			this.Size = new Size(746, 513);
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.bindingSource).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.panelControl2).EndInit();
			((ISupportInitialize)this.panelControl1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
