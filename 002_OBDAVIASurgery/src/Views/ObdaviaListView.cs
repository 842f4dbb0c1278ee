using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł głównego okna pokazujący starszą listę (ObdaviaUserControl: pacjenci, recepty, skierowania,
    /// zwolnienia) na GridPanel. Główne okno woła składowe BaseView: RefreshData przekazuje liście okres i ją
    /// odświeża, OpenOne i Print wołają jej procedury otwierania i wydruku, Usun usuwa wskazany wiersz;
    /// wyszukiwanie i eksport działają na siatce listy (ColumnView). Menu podręczne siatki zastępuje
    /// przyciski otwierania i usuwania dawnej wstążki.
    /// </summary>
    public abstract class ObdaviaListView : BaseView
    {
        protected ObdaviaUserControl _lista;

        protected override void setViewKind()
        {
            base.setViewKind();
            _viewKind = BaseViewKind.List;
        }

        /// <summary> Tworzy listę na rodzicu dla bieżącego okresu; konstruktor listy wczytuje jej wiersze. </summary>
        protected abstract ObdaviaUserControl utworzListe(Control rodzic);

        /// <summary> Przekazuje utworzonej już liście bieżący okres. </summary>
        protected abstract void ustawOkres();

        /// <summary> Tytuł zakładki dla bieżącego okresu. </summary>
        protected abstract string podajTytul();

        /// <summary> Pacjent wiersza (0, gdy wiersz nie wskazuje pacjenta). </summary>
        protected virtual long podajPacjenta(object wiersz)
        {
            return 0;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            if (_lista == null)
            {
                _lista = utworzListe(GridPanel);
                setColumnView();
            }
            else
            {
                ustawOkres();
                _lista.Odswiez();
            }
            ustawWskazanyWiersz();
            Title = podajTytul();
        }

        protected override void setColumnView()
        {
            base.setColumnView();

            _columnView = _lista.WidokListy;
            _gridControl = _columnView.GridControl;
            _columnView.FocusedRowChanged += (s, e) => ustawWskazanyWiersz();
            _columnView.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    OpenOne();
                }
            };

            var menu = new ContextMenuStrip();
            menu.Items.Add("Otwórz", null, (s, e) => OpenOne());
            menu.Items.Add("Usuń", null, (s, e) => Usun());
            _gridControl.ContextMenuStrip = menu;

            filterExtendedChanged();
        }

        private void ustawWskazanyWiersz()
        {
            FocusedObject = _columnView?.GetFocusedRow();
            PatientId = FocusedObject != null ? podajPacjenta(FocusedObject) : 0;
        }

        public override void OpenOne()
        {
            _lista?.Otworz?.Invoke();
        }

        /// <summary> Nowa pozycja listy (jej okno albo karta). </summary>
        protected void nowy(object sender, System.EventArgs e)
        {
            _lista?.Nowy?.Invoke();
        }

        public override void Print()
        {
            _lista?.Wydrukuj?.Invoke();
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
            MainMenuActionAccessItems.Instance.CancelButton.Visible = false;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = false;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = false;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = true;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = false;
            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Enabled = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;
            MainMenuActionAccessItems.Instance.PrintButton.Enabled = true;
            MainMenuActionAccessItems.Instance.ExportButton.Enabled = true;
        }

        protected override void filterExtendedChanged()
        {
            base.filterExtendedChanged();

            var widok = _columnView as GridView;
            if (widok != null)
            {
                // Sortowanie i filtrowanie kolumn tylko przy rozszerzonym filtrowaniu.
                widok.OptionsCustomization.AllowFilter = FilterExtended;
                widok.OptionsCustomization.AllowSort = FilterExtended;
            }
        }
    }
}
