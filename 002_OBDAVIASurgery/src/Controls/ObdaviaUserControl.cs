using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Ribbon;
using OBDAVIA.Surgery.Views;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary>
    /// Podstawa starszych list (pacjenci, recepty, skierowania, zwolnienia, wizyty) i edytorów (recepta,
    /// skierowanie, zwolnienie): kontrolka wstawia się do rodzica, trzyma konfigurację wstążki i
    /// procedury wywoływane z zewnątrz (odśwież, nowy, otwórz, usuń, zapisz, anuluj, wydrukuj).
    /// </summary>
    public class ObdaviaUserControl : XtraUserControl
    {
        public delegate void RefreshControl();
        public delegate void New();
        public delegate void Open();
        public delegate void Delete();
        public delegate void ChangeEdit(object sender, BaseView.EditEventArgs e);

        public RefreshControl Odswiez;
        public New Nowy;
        public Open Otworz;
        public Delete Usun;
        public Action Zapisz;
        public Action Anuluj;
        public Action Wydrukuj;

        public event ChangeEdit OnChangeEdit;

        protected Config _ribbonConfig;
        protected GridView _gridView;
        protected bool _odswiezajPoWejscu;
        protected bool _zapisOK;
        private bool _inEdit;

        public ObdaviaUserControl()
        {
            setRibbonConfig();
        }

        public ObdaviaUserControl(Control parent)
            : this()
        {
            if (parent != null)
            {
                Dock = DockStyle.Fill;
                parent.Controls.Add(this);
            }
        }

        public bool Progress { get; set; }

        /// <summary> Siatka listy; widok modułu głównego okna pokazuje i przeszukuje jej wiersze. </summary>
        public GridView WidokListy
        {
            get { return _gridView; }
        }

        public bool ZapisOk
        {
            get { return _zapisOK; }
        }

        public bool InEdit
        {
            get { return _inEdit; }
            set
            {
                if (_inEdit != value)
                {
                    _inEdit = value;
                    if (!Progress && OnChangeEdit != null)
                    {
                        OnChangeEdit(this, new BaseView.EditEventArgs(_inEdit));
                    }
                }
            }
        }

        protected virtual void setRibbonConfig()
        {
        }

        public virtual void UstawNazweZakladki()
        {
        }

        /// <summary> Usuwa wskazany na liście obiekt po potwierdzeniu i odświeża listę. </summary>
        protected void usun()
        {
            var obiekt = _gridView?.GetFocusedRow() as MainObject;
            if (obiekt == null)
            {
                return;
            }
            if (MessageBox.Show("Czy usunąć wskazaną pozycję?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    model.Set(obiekt.GetType()).Attach(obiekt);
                    obiekt.Delete(model);
                }
                Odswiez?.Invoke();
            }
        }

        /// <summary> Pokazuje albo chowa panel filtra (pierwszy panel u góry) wg przycisku filtra wstążki. </summary>
        protected void zmienPanelFiltra()
        {
            var panel = Controls.OfType<PanelControl>().FirstOrDefault(p => p.Dock == DockStyle.Top);
            if (panel != null && _ribbonConfig?.Filtr != null)
            {
                panel.Visible = _ribbonConfig.Filtr.Filtr.Value is bool widoczny && widoczny;
            }
        }
    }
}
