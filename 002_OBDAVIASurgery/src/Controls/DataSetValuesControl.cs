/*
 * Lists one client data set's values across a patient's visits in a read-only grid. ChangeGridData
 * builds a fresh DataTable with a date column and one string column per named field of the set. It
 * fills the table newest visit first, regenerates the grid columns to match, and stores the table
 * in _tabela. Count and HideEmptyColumns read only that stored table, so they describe the last
 * ChangeGridData call and are meaningful only after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common.UserData;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary>
    /// Wartości zestawu danych (ClientDataSet) zapisane w wizytach pacjenta: wiersz na wizytę (data
    /// wizyty i pola zestawu), kolumna na pole zestawu. Zakładka z tą kontrolką jest dostępna tylko z
    /// licencją Optimum (sprawdza to wywołujący).
    /// </summary>
    public class DataSetValuesControl : XtraUserControl
    {
        /// <summary>
        /// Name of the visit date column; field values keyed with this same name are skipped when
        /// rows are filled, so the date is never overwritten.
        /// </summary>
        private const string KolumnaData = "DataWizyty";

        private GridControl gridControlValues;
        private GridView gridViewValues;
        private DataTable _tabela;

        public DataSetValuesControl()
        {
            InitializeComponent();
        }

        public ClientDataSet DataSet { get; set; }

        public long? DataSetId { get; set; }

        public int? PatientId { get; set; }

        /// <summary> Liczba wierszy (wizyt z wartościami zestawu). </summary>
        public int Count
        {
            // Zero before the first ChangeGridData call, and also when the set or the patient has
            // no stored values.
            get { return _tabela == null ? 0 : _tabela.Rows.Count; }
        }

        /// <summary> Pokazuje wartości zestawu 'dataSet' zapisane w wizytach pacjenta 'patientId'. </summary>
        public void ChangeGridData(ClientDataSet dataSet, int patientId)
        {
            DataSet = dataSet;
            DataSetId = dataSet?.Id;
            PatientId = patientId;

            var tabela = new DataTable();
            tabela.Columns.Add(KolumnaData, typeof(DateTime));
            var pola = dataSet?.UserData?.Items ?? new List<UserDataItem>();
            foreach (var pole in pola)
            {
                // Unnamed fields and repeated names are skipped because a DataTable cannot hold
                // two columns with one name; a field named like KolumnaData is skipped here too.
                if (!String.IsNullOrEmpty(pole.Name) && !tabela.Columns.Contains(pole.Name))
                {
                    tabela.Columns.Add(pole.Name, typeof(string));
                }
            }
            if (dataSet != null)
            {
                // With a null data set the table keeps only the date column and has no rows.
                foreach (UserDataObject wartosci in ClientDataSetValue.Wyszukaj.UserDataObjectList(patientId, dataSet).OrderByDescending(u => u.VisitDateTime))
                {
                    DataRow wiersz = tabela.NewRow();
                    // A missing visit date is stored as DBNull, which the DateTime-typed column
                    // accepts.
                    wiersz[KolumnaData] = (object)wartosci.VisitDateTime ?? DBNull.Value;
                    foreach (var wartosc in wartosci.Values ?? new Dictionary<string, string>())
                    {
                        // Values whose key has no column, e.g. a field removed from the set after
                        // the visit, are dropped.
                        if (tabela.Columns.Contains(wartosc.Key) && wartosc.Key != KolumnaData)
                        {
                            wiersz[wartosc.Key] = wartosc.Value;
                        }
                    }
                    tabela.Rows.Add(wiersz);
                }
            }

            // The grid columns are rebuilt on every call so they match the new table; VisibleIndex
            // = kolumny.Count numbers them in table order: date 0, first field 1, second 2.
            gridViewValues.Columns.Clear();
            var kolumny = new List<GridColumn>();
            kolumny.Add(new GridColumn { Caption = "Data wizyty", FieldName = KolumnaData, Name = "col" + KolumnaData, Visible = true, VisibleIndex = 0 });
            kolumny[0].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // "g" is the general short date and short time pattern of the current culture.
            kolumny[0].DisplayFormat.FormatString = "g";
            foreach (DataColumn kolumna in tabela.Columns)
            {
                if (kolumna.ColumnName == KolumnaData) continue;
                // The caption comes from the matching field and falls back to the column name when
                // that caption is empty.
                var pole = pola.FirstOrDefault(p => p.Name == kolumna.ColumnName);
                kolumny.Add(new GridColumn
                {
                    Caption = String.IsNullOrEmpty(pole?.Caption) ? kolumna.ColumnName : pole.Caption,
                    FieldName = kolumna.ColumnName,
                    Name = "col" + kolumna.ColumnName,
                    Visible = true,
                    VisibleIndex = kolumny.Count
                });
            }
            gridViewValues.Columns.AddRange(kolumny.ToArray());
            // The table is stored only once it is complete, so Count and HideEmptyColumns never
            // see a partly built table.
            _tabela = tabela;
            gridControlValues.DataSource = tabela;
        }

        /// <summary> Ukrywa kolumny pól, które w żadnym wierszu nie mają wartości. </summary>
        public void HideEmptyColumns()
        {
            if (_tabela == null) return;
            foreach (GridColumn kolumna in gridViewValues.Columns)
            {
                if (kolumna.FieldName == KolumnaData || !_tabela.Columns.Contains(kolumna.FieldName)) continue;
                // A column is empty when every row holds DBNull or whitespace; with no rows All is
                // true, so every field column is hidden and only the date remains.
                bool pusta = _tabela.Rows.Cast<DataRow>().All(r => r.IsNull(kolumna.FieldName) || String.IsNullOrWhiteSpace(r[kolumna.FieldName].ToString()));
                // Visible is set both ways, so a column hidden by an earlier call shows again once
                // it has a value.
                kolumna.Visible = !pusta;
            }
        }

        private void InitializeComponent()
        {
            this.gridControlValues = new GridControl();
            this.gridViewValues = new GridView();
            this.SuspendLayout();
            this.gridControlValues.Dock = DockStyle.Fill;
            this.gridControlValues.MainView = this.gridViewValues;
            this.gridControlValues.Name = "gridControlValues";
            this.gridViewValues.GridControl = this.gridControlValues;
            this.gridViewValues.Name = "gridViewValues";
            this.gridViewValues.OptionsBehavior.Editable = false;
            this.gridViewValues.OptionsView.ShowGroupPanel = false;
            this.Controls.Add(this.gridControlValues);
            this.Name = "DataSetValuesControl";
            this.Size = new System.Drawing.Size(340, 480);
            this.ResumeLayout(false);
        }
    }
}
