/*
 * Prints prescriptions as a multi-column DevExpress report with one detail block per prescription.
 * Header labels bind to Prescription properties, and a five-row medicine table is fed from ten
 * report parameters. Either constructor fills the binding source, primes those parameters from the
 * first prescription, and sets provider label visibility from that same first prescription.
 * Because the parameters are shared across the whole report, Detail_BeforePrint refills them from
 * each row as it prints. HideBeforePrint can be called afterwards to hide the form's captions,
 * lines and barcode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Reports {
    public partial class ReceptaWydruk2012 : XtraReport {

        /// <summary>
        /// Builds the report from prescriptions already in memory. Medicine parameters are
        /// report-wide; they are set again from each prescription as its row is printed.
        /// </summary>
        public ReceptaWydruk2012(List<Prescription> listaRecept, Boolean nadrukujSwiadczeniodawce, Boolean separacjaNazwyOdOpisu) {
            InitializeComponent();

            _separacjaNazwyOdOpisu = separacjaNazwyOdOpisu;
            _listaRecept = listaRecept;

            if (_listaRecept != null && _listaRecept.Count > 0) {
                // Primes the parameters before any row prints. For an empty or null list they keep
                // their designer defaults.
                ustawLekarstwaIOdplatnosci(_listaRecept[0]);
            }

            // This replaces the design-time Prescription type with the live list, so each list
            // item becomes one detail block.
            bindingSourceRecepty.DataSource = listaRecept;
            // This has to run after _listaRecept is assigned, because visibility depends on its
            // first element.
            ustawNadrukSwiadczeniodawcy(nadrukujSwiadczeniodawce);
            parameterProducentProgramu.Value = "Wydruk z programu Doctor's Office - www.medsoft-app.example";
        }

        public ReceptaWydruk2012(List<long> listaIdRecept, Boolean nadrukujSwiadczeniodawce, Boolean separacjaNazwyOdOpisu) {
            InitializeComponent();
            _separacjaNazwyOdOpisu = separacjaNazwyOdOpisu;
            _listaRecept = new List<Prescription>();
            parameterProducentProgramu.Value = "Wydruk z programu Doctor's Office - www.medsoft-app.example";
            // With a null or empty id list, the data source is never set and provider visibility
            // is left as designed.
            if (listaIdRecept != null && listaIdRecept.Count > 0) {
                using (SurgeryDataModel db = new SurgeryDataModel()) {
                    foreach (long id in listaIdRecept) {
                        // Each id is narrowed to int for the lookup.
                        Prescription p = Prescription.Wyszukaj.Recepta((int)id, db);
                        // Prescriptions that are not found, or that have no detail lines, are
                        // dropped. For example, ids {7, 8} where 8 has no details yield a
                        // one-block report.
                        if (p != null && p.PrescriptionDetails.Count > 0) {
                            _listaRecept.Add(p);
                        }
                    }
                }

                bindingSourceRecepty.DataSource = _listaRecept;

                if (_listaRecept.Count > 0) {
                    ustawLekarstwaIOdplatnosci(_listaRecept[0]);
                }

                ustawNadrukSwiadczeniodawcy(nadrukujSwiadczeniodawce);
            }
        }

        /// <summary>
        /// Maps the prescription's detail lines onto the five table rows. Rows with no matching
        /// line end up null, so they print blank.
        /// </summary>
        private void ustawLekarstwaIOdplatnosci(Prescription recepta) {
            // The reset is needed because the parameters outlive a single row. Without it, a
            // two-drug prescription printed after a four-drug one would still show drugs 3 and 4.
            parameterLekarstwo1.Value = null;
            parameterLekarstwo2.Value = null;
            parameterLekarstwo3.Value = null;
            parameterLekarstwo4.Value = null;
            parameterLekarstwo5.Value = null;

            parameterOdplatnosc1.Value = null;
            parameterOdplatnosc2.Value = null;
            parameterOdplatnosc3.Value = null;
            parameterOdplatnosc4.Value = null;
            parameterOdplatnosc5.Value = null;

            if (recepta != null && recepta.PrescriptionDetails != null && recepta.PrescriptionDetails.Count > 0) {
                PrescriptionDetail p0 = recepta.PrescriptionDetails[0];

                // When the first detail is a compounded preparation, it takes all five rows: its
                // name, then four ingredient lines. Only row 1 shows a payment level, and any
                // further details are ignored.
                if (p0.Receptura == Consts.TakNie.Tak) {
                    parameterLekarstwo1.Value = p0.NazwaOpis(false);
                    parameterOdplatnosc1.Value = p0.Odplatnosc;

                    parameterLekarstwo2.Value = "Basis: " + p0.RecepturaBasis;
                    parameterOdplatnosc2.Value = null;

                    parameterLekarstwo3.Value = "Remedium: " + p0.RecepturaRemedium;
                    parameterOdplatnosc3.Value = null;

                    parameterLekarstwo4.Value = "Corrigens:" + p0.RecepturaCorrigens;
                    parameterOdplatnosc4.Value = null;

                    parameterLekarstwo5.Value = "Vehiculum: " + p0.RecepturaVehiculum;
                    parameterOdplatnosc5.Value = null;
                }
                else {
                    // Pojedyncze leki
                    Int32 i = 0;
                    // Details fill rows in list order. With three details, rows 1–3 are set and
                    // rows 4–5 stay null. A sixth or later detail matches no case and is not
                    // printed.
                    foreach (PrescriptionDetail p in recepta.PrescriptionDetails) {
                        i += 1;
                        switch (i) {
                            case 1:
                                parameterLekarstwo1.Value = p.NazwaOpisAsHtml(_separacjaNazwyOdOpisu);
                                parameterOdplatnosc1.Value = p.Odplatnosc;
                                break;

                            case 2:
                                parameterLekarstwo2.Value = p.NazwaOpisAsHtml(_separacjaNazwyOdOpisu);
                                parameterOdplatnosc2.Value = p.Odplatnosc;
                                break;

                            case 3:
                                parameterLekarstwo3.Value = p.NazwaOpisAsHtml(_separacjaNazwyOdOpisu);
                                parameterOdplatnosc3.Value = p.Odplatnosc;
                                break;

                            case 4:
                                parameterLekarstwo4.Value = p.NazwaOpisAsHtml(_separacjaNazwyOdOpisu);
                                parameterOdplatnosc4.Value = p.Odplatnosc;
                                break;

                            case 5:
                                parameterLekarstwo5.Value = p.NazwaOpisAsHtml(_separacjaNazwyOdOpisu);
                                parameterOdplatnosc5.Value = p.Odplatnosc;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The contract number and identifier appear only when the provider is printed and the
        /// first prescription's value is neither null nor empty; with no prescription they are hidden.
        /// </summary>
        // Each prescription printed gets its own drugs and payment levels.
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Rows that are not a Prescription leave the parameters as the previous row set them.
            if (GetCurrentRow() is Prescription recepta) {
                ustawLekarstwaIOdplatnosci(recepta);
            }
        }

        private void ustawNadrukSwiadczeniodawcy(Boolean nadrukujSwiadczeniodawce) {
            // A null list makes _listaRecept?.Count null, and null > 0 is false, so the label is
            // hidden. Only the first prescription is checked, and its result applies to every
            // block.
            XrLabelSpNrUmowy.Visible = nadrukujSwiadczeniodawce && _listaRecept?.Count > 0 && (_listaRecept[0].SpNrUmowy ?? "") != "";
            XrLabelSpIdentyfiktor.Visible = nadrukujSwiadczeniodawce && _listaRecept?.Count > 0 && (_listaRecept[0].SpIdentyfikator ?? "") != "";
            // Name, address and phone follow the flag alone, whatever the data contains.
            xrLabelSpNazwa.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpDaneAdresowe.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
        }

        /// <summary>
        /// Hides the captions, separator lines, number, barcode, doctor labels and program footer,
        /// and makes the panel border transparent. The data-bound patient, PESEL, date, NFZ and
        /// entitlement labels and the medicine table stay visible.
        /// </summary>
        public void HideBeforePrint(Boolean nadrukujSwiadczeniodawce) {
            XrPanelDetail.BorderColor = Color.Transparent;
            xrLabelRecepta.Visible = false;
            xrLabelSwiadczeniodawca.Visible = false;
            xrLabelNr.Visible = false;
            xrLabelPesel.Visible = false;
            xrLabelPacjent.Visible = false;
            xrLabelOddzialNfz.Visible = false;
            xrLabelUprawnienia.Visible = false;
            xrLabelOdplatnosc.Visible = false;
            xrLabelRP.Visible = false;
            xrBarCode1.Visible = false;
            xrLabelDataWystawienia.Visible = false;
            xrLabelDaneIPodpisLekarza.Visible = false;
            xrLabelDataRealizacjiOdDnia.Visible = false;
            xrLabelWydrukWlasny.Visible = false;
            XrLabelLekarzDane.Visible = false;

            // Provider visibility is computed again here with the same rule as
            // ustawNadrukSwiadczeniodawcy, so this call overrides whatever the constructor set.
            XrLabelSpNrUmowy.Visible = nadrukujSwiadczeniodawce && _listaRecept?.Count > 0 && (_listaRecept[0].SpNrUmowy ?? "") != "";
            XrLabelSpIdentyfiktor.Visible = nadrukujSwiadczeniodawce && _listaRecept?.Count > 0 && (_listaRecept[0].SpIdentyfikator ?? "") != "";
            xrLabelSpNazwa.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpDaneAdresowe.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;

            // The lines are hidden individually because they sit directly in XrPanelDetail, and
            // the panel itself stays visible.
            xrLine1.Visible = false;
            xrLine2.Visible = false;
            xrLine3.Visible = false;
            xrLine5.Visible = false;
            xrLine6.Visible = false;
            xrLine7.Visible = false;
            xrLine4.Visible = false;
        }
    }
}
