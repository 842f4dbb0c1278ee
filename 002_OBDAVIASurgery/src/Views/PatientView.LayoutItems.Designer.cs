namespace OBDAVIA.Surgery.Views
{
    partial class PatientView
    {
        private void InitializeComponentPart5()
        {
            this.NazwiskoImieOpisTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NazwiskoImieOpisTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NazwiskoImieOpisTextEdit.MenuManager = this.barManager1;
            this.NazwiskoImieOpisTextEdit.Name = "NazwiskoImieOpisTextEdit";
            this.NazwiskoImieOpisTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NazwiskoImieOpisTextEdit.StyleController = this.dataLayoutControl1;
            this.NazwiskoImieOpisTextEdit.TabIndex = 40;
            // 
            // SelfTextEdit
            // 
            this.SelfTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Self", true));
            this.SelfTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SelfTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SelfTextEdit.MenuManager = this.barManager1;
            this.SelfTextEdit.Name = "SelfTextEdit";
            this.SelfTextEdit.Size = new System.Drawing.Size(0, 22);
            this.SelfTextEdit.StyleController = this.dataLayoutControl1;
            this.SelfTextEdit.TabIndex = 41;
            // 
            // InformacjaDodatkowaTextEdit
            // 
            this.InformacjaDodatkowaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "InformacjaDodatkowa", true));
            this.InformacjaDodatkowaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.InformacjaDodatkowaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.InformacjaDodatkowaTextEdit.MenuManager = this.barManager1;
            this.InformacjaDodatkowaTextEdit.Name = "InformacjaDodatkowaTextEdit";
            this.InformacjaDodatkowaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.InformacjaDodatkowaTextEdit.StyleController = this.dataLayoutControl1;
            this.InformacjaDodatkowaTextEdit.TabIndex = 42;
            // 
            // RodzajTextEdit
            // 
            this.RodzajTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Rodzaj", true));
            this.RodzajTextEdit.Location = new System.Drawing.Point(0, 0);
            this.RodzajTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RodzajTextEdit.MenuManager = this.barManager1;
            this.RodzajTextEdit.Name = "RodzajTextEdit";
            this.RodzajTextEdit.Size = new System.Drawing.Size(0, 22);
            this.RodzajTextEdit.StyleController = this.dataLayoutControl1;
            this.RodzajTextEdit.TabIndex = 43;
            // 
            // NfzTextEdit
            // 
            this.NfzTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nfz", true));
            this.NfzTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NfzTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NfzTextEdit.MenuManager = this.barManager1;
            this.NfzTextEdit.Name = "NfzTextEdit";
            this.NfzTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NfzTextEdit.StyleController = this.dataLayoutControl1;
            this.NfzTextEdit.TabIndex = 44;
            // 
            // Kod_NFZTextEdit
            // 
            this.Kod_NFZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Kod_NFZ", true));
            this.Kod_NFZTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Kod_NFZTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Kod_NFZTextEdit.MenuManager = this.barManager1;
            this.Kod_NFZTextEdit.Name = "Kod_NFZTextEdit";
            this.Kod_NFZTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Kod_NFZTextEdit.StyleController = this.dataLayoutControl1;
            this.Kod_NFZTextEdit.TabIndex = 45;
            // 
            // PlatnikTextEdit
            // 
            this.PlatnikTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Platnik", true));
            this.PlatnikTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PlatnikTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PlatnikTextEdit.MenuManager = this.barManager1;
            this.PlatnikTextEdit.Name = "PlatnikTextEdit";
            this.PlatnikTextEdit.Size = new System.Drawing.Size(0, 22);
            this.PlatnikTextEdit.StyleController = this.dataLayoutControl1;
            this.PlatnikTextEdit.TabIndex = 46;
            // 
            // UbezpieczonyWTextEdit
            // 
            this.UbezpieczonyWTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "UbezpieczonyW", true));
            this.UbezpieczonyWTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UbezpieczonyWTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UbezpieczonyWTextEdit.MenuManager = this.barManager1;
            this.UbezpieczonyWTextEdit.Name = "UbezpieczonyWTextEdit";
            this.UbezpieczonyWTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UbezpieczonyWTextEdit.StyleController = this.dataLayoutControl1;
            this.UbezpieczonyWTextEdit.TabIndex = 47;
            // 
            // GrupaKrwiTextEdit
            // 
            this.GrupaKrwiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "GrupaKrwi", true));
            this.GrupaKrwiTextEdit.Location = new System.Drawing.Point(0, 0);
            this.GrupaKrwiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrupaKrwiTextEdit.MenuManager = this.barManager1;
            this.GrupaKrwiTextEdit.Name = "GrupaKrwiTextEdit";
            this.GrupaKrwiTextEdit.Size = new System.Drawing.Size(0, 22);
            this.GrupaKrwiTextEdit.StyleController = this.dataLayoutControl1;
            this.GrupaKrwiTextEdit.TabIndex = 48;
            // 
            // NrUbepieczeniaTextEdit
            // 
            this.NrUbepieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "NrUbepieczenia", true));
            this.NrUbepieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NrUbepieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NrUbepieczeniaTextEdit.MenuManager = this.barManager1;
            this.NrUbepieczeniaTextEdit.Name = "NrUbepieczeniaTextEdit";
            this.NrUbepieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NrUbepieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.NrUbepieczeniaTextEdit.TabIndex = 49;
            // 
            // DataUbezpieczeniaTextEdit
            // 
            this.DataUbezpieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "DataUbezpieczenia", true));
            this.DataUbezpieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DataUbezpieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataUbezpieczeniaTextEdit.MenuManager = this.barManager1;
            this.DataUbezpieczeniaTextEdit.Name = "DataUbezpieczeniaTextEdit";
            this.DataUbezpieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.DataUbezpieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.DataUbezpieczeniaTextEdit.TabIndex = 50;
            // 
            // DataObowiazywaniaUbezpieczeniaTextEdit
            // 
            this.DataObowiazywaniaUbezpieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "DataObowiazywaniaUbezpieczenia", true));
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.MenuManager = this.barManager1;
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Name = "DataObowiazywaniaUbezpieczeniaTextEdit";
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.DataObowiazywaniaUbezpieczeniaTextEdit.TabIndex = 51;
            // 
            // IdSpinEdit
            // 
            this.IdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Id", true));
            this.IdSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IdSpinEdit.Location = new System.Drawing.Point(0, 0);
            this.IdSpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.IdSpinEdit.MenuManager = this.barManager1;
            this.IdSpinEdit.Name = "IdSpinEdit";
            this.IdSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IdSpinEdit.Size = new System.Drawing.Size(0, 22);
            this.IdSpinEdit.StyleController = this.dataLayoutControl1;
            this.IdSpinEdit.TabIndex = 52;
            // 
            // CanDeleteErrorTextEdit
            // 
            this.CanDeleteErrorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "CanDeleteError", true));
            this.CanDeleteErrorTextEdit.Location = new System.Drawing.Point(0, 0);
            this.CanDeleteErrorTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CanDeleteErrorTextEdit.MenuManager = this.barManager1;
            this.CanDeleteErrorTextEdit.Name = "CanDeleteErrorTextEdit";
            this.CanDeleteErrorTextEdit.Size = new System.Drawing.Size(0, 22);
            this.CanDeleteErrorTextEdit.StyleController = this.dataLayoutControl1;
            this.CanDeleteErrorTextEdit.TabIndex = 53;
            // 
            // ItemForNazwa
            // 
            this.ItemForNazwa.Control = this.NazwaTextEdit;
            this.ItemForNazwa.CustomizationFormText = "Nazwa";
            this.ItemForNazwa.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwa.Name = "ItemForNazwa";
            this.ItemForNazwa.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwa.Text = "Nazwa";
            this.ItemForNazwa.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNazwisko
            // 
            this.ItemForNazwisko.Control = this.textEdit15;
            this.ItemForNazwisko.CustomizationFormText = "Nazwisko";
            this.ItemForNazwisko.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwisko.Name = "ItemForNazwisko";
            this.ItemForNazwisko.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwisko.Text = "Nazwisko";
            this.ItemForNazwisko.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImie2
            // 
            this.ItemForImie2.Control = this.Imie2TextEdit;
            this.ItemForImie2.CustomizationFormText = "Imie2";
            this.ItemForImie2.Location = new System.Drawing.Point(0, 0);
            this.ItemForImie2.Name = "ItemForImie2";
            this.ItemForImie2.Size = new System.Drawing.Size(0, 0);
            this.ItemForImie2.Text = "Imie2";
            this.ItemForImie2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPlec
            // 
            this.ItemForPlec.Control = this.PlecTextEdit;
            this.ItemForPlec.CustomizationFormText = "Plec";
            this.ItemForPlec.Location = new System.Drawing.Point(0, 0);
            this.ItemForPlec.Name = "ItemForPlec";
            this.ItemForPlec.Size = new System.Drawing.Size(0, 0);
            this.ItemForPlec.Text = "Plec";
            this.ItemForPlec.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImie
            // 
            this.ItemForImie.Control = this.textEdit18;
            this.ItemForImie.CustomizationFormText = "Imie";
            this.ItemForImie.Location = new System.Drawing.Point(0, 0);
            this.ItemForImie.Name = "ItemForImie";
            this.ItemForImie.Size = new System.Drawing.Size(0, 0);
            this.ItemForImie.Text = "Imie";
            this.ItemForImie.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImiona
            // 
            this.ItemForImiona.Control = this.ImionaTextEdit;
            this.ItemForImiona.CustomizationFormText = "Imiona";
            this.ItemForImiona.Location = new System.Drawing.Point(0, 0);
            this.ItemForImiona.Name = "ItemForImiona";
            this.ItemForImiona.Size = new System.Drawing.Size(0, 0);
            this.ItemForImiona.Text = "Imiona";
            this.ItemForImiona.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOpis
            // 
            this.ItemForOpis.Control = this.OpisTextEdit;
            this.ItemForOpis.CustomizationFormText = "Opis";
            this.ItemForOpis.Location = new System.Drawing.Point(0, 0);
            this.ItemForOpis.Name = "ItemForOpis";
            this.ItemForOpis.Size = new System.Drawing.Size(0, 0);
            this.ItemForOpis.Text = "Opis";
            this.ItemForOpis.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForKodPocztowy
            // 
            this.ItemForKodPocztowy.Control = this.KodPocztowyTextEdit;
            this.ItemForKodPocztowy.CustomizationFormText = "Kod Pocztowy";
            this.ItemForKodPocztowy.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodPocztowy.Name = "ItemForKodPocztowy";
            this.ItemForKodPocztowy.Size = new System.Drawing.Size(0, 0);
            this.ItemForKodPocztowy.Text = "Kod Pocztowy";
            this.ItemForKodPocztowy.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForMiejscowosc
            // 
            this.ItemForMiejscowosc.Control = this.MiejscowoscTextEdit;
            this.ItemForMiejscowosc.CustomizationFormText = "Miejscowosc";
            this.ItemForMiejscowosc.Location = new System.Drawing.Point(0, 0);
            this.ItemForMiejscowosc.Name = "ItemForMiejscowosc";
            this.ItemForMiejscowosc.Size = new System.Drawing.Size(0, 0);
            this.ItemForMiejscowosc.Text = "Miejscowosc";
            this.ItemForMiejscowosc.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUlica
            // 
            this.ItemForUlica.Control = this.UlicaTextEdit;
            this.ItemForUlica.CustomizationFormText = "Ulica";
            this.ItemForUlica.Location = new System.Drawing.Point(0, 0);
            this.ItemForUlica.Name = "ItemForUlica";
            this.ItemForUlica.Size = new System.Drawing.Size(0, 0);
            this.ItemForUlica.Text = "Ulica";
            this.ItemForUlica.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNrDomu
            // 
            this.ItemForNrDomu.Control = this.NrDomuTextEdit;
            this.ItemForNrDomu.CustomizationFormText = "Nr Domu";
            this.ItemForNrDomu.Location = new System.Drawing.Point(0, 0);
            this.ItemForNrDomu.Name = "ItemForNrDomu";
            this.ItemForNrDomu.Size = new System.Drawing.Size(0, 0);
            this.ItemForNrDomu.Text = "Nr Domu";
            this.ItemForNrDomu.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNrLokalu
            // 
            this.ItemForNrLokalu.Control = this.NrLokaluTextEdit;
            this.ItemForNrLokalu.CustomizationFormText = "Nr Lokalu";
            this.ItemForNrLokalu.Location = new System.Drawing.Point(0, 0);
            this.ItemForNrLokalu.Name = "ItemForNrLokalu";
            this.ItemForNrLokalu.Size = new System.Drawing.Size(0, 0);
            this.ItemForNrLokalu.Text = "Nr Lokalu";
            this.ItemForNrLokalu.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUlicaZNumerami
            // 
            this.ItemForUlicaZNumerami.Control = this.UlicaZNumeramiTextEdit;
            this.ItemForUlicaZNumerami.CustomizationFormText = "Ulica ZNumerami";
            this.ItemForUlicaZNumerami.Location = new System.Drawing.Point(0, 0);
            this.ItemForUlicaZNumerami.Name = "ItemForUlicaZNumerami";
            this.ItemForUlicaZNumerami.Size = new System.Drawing.Size(0, 0);
            this.ItemForUlicaZNumerami.Text = "Ulica ZNumerami";
            this.ItemForUlicaZNumerami.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForDaneAdresowe
            // 
            this.ItemForDaneAdresowe.Control = this.DaneAdresoweTextEdit;
            this.ItemForDaneAdresowe.CustomizationFormText = "Dane Adresowe";
            this.ItemForDaneAdresowe.Location = new System.Drawing.Point(0, 0);
            this.ItemForDaneAdresowe.Name = "ItemForDaneAdresowe";
            this.ItemForDaneAdresowe.Size = new System.Drawing.Size(0, 0);
            this.ItemForDaneAdresowe.Text = "Dane Adresowe";
            this.ItemForDaneAdresowe.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForKraj
            // 
            this.ItemForKraj.Control = this.KrajTextEdit;
            this.ItemForKraj.CustomizationFormText = "Kraj";
            this.ItemForKraj.Location = new System.Drawing.Point(0, 0);
            this.ItemForKraj.Name = "ItemForKraj";
            this.ItemForKraj.Size = new System.Drawing.Size(0, 0);
            this.ItemForKraj.Text = "Kraj";
            this.ItemForKraj.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNip
            // 
            this.ItemForNip.Control = this.textEdit19;
            this.ItemForNip.CustomizationFormText = "Nip";
            this.ItemForNip.Location = new System.Drawing.Point(0, 0);
            this.ItemForNip.Name = "ItemForNip";
            this.ItemForNip.Size = new System.Drawing.Size(0, 0);
            this.ItemForNip.Text = "Nip";
            this.ItemForNip.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPesel
            // 
            this.ItemForPesel.Control = this.textEdit20;
            this.ItemForPesel.CustomizationFormText = "Pesel";
            this.ItemForPesel.Location = new System.Drawing.Point(0, 0);
            this.ItemForPesel.Name = "ItemForPesel";
            this.ItemForPesel.Size = new System.Drawing.Size(0, 0);
            this.ItemForPesel.Text = "Pesel";
            this.ItemForPesel.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNr_dow_os
            // 
            this.ItemForNr_dow_os.Control = this.Nr_dow_osTextEdit;
            this.ItemForNr_dow_os.CustomizationFormText = "Nr_dow_os";
            this.ItemForNr_dow_os.Location = new System.Drawing.Point(0, 0);
            this.ItemForNr_dow_os.Name = "ItemForNr_dow_os";
            this.ItemForNr_dow_os.Size = new System.Drawing.Size(0, 0);
            this.ItemForNr_dow_os.Text = "Nr_dow_os";
            this.ItemForNr_dow_os.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPracodawca_nip
            // 
            this.ItemForPracodawca_nip.Control = this.Pracodawca_nipTextEdit;
            this.ItemForPracodawca_nip.CustomizationFormText = "Pracodawca_nip";
            this.ItemForPracodawca_nip.Location = new System.Drawing.Point(0, 0);
            this.ItemForPracodawca_nip.Name = "ItemForPracodawca_nip";
            this.ItemForPracodawca_nip.Size = new System.Drawing.Size(0, 0);
            this.ItemForPracodawca_nip.Text = "Pracodawca_nip";
            this.ItemForPracodawca_nip.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPracodawca_nazwa
            // 
            this.ItemForPracodawca_nazwa.Control = this.Pracodawca_nazwaTextEdit;
            this.ItemForPracodawca_nazwa.CustomizationFormText = "Pracodawca_nazwa";
            this.ItemForPracodawca_nazwa.Location = new System.Drawing.Point(0, 0);
            this.ItemForPracodawca_nazwa.Name = "ItemForPracodawca_nazwa";
            this.ItemForPracodawca_nazwa.Size = new System.Drawing.Size(0, 0);
            this.ItemForPracodawca_nazwa.Text = "Pracodawca_nazwa";
            this.ItemForPracodawca_nazwa.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUwagi
            // 
            this.ItemForUwagi.Control = this.UwagiTextEdit;
            this.ItemForUwagi.CustomizationFormText = "Uwagi";
            this.ItemForUwagi.Location = new System.Drawing.Point(0, 0);
            this.ItemForUwagi.Name = "ItemForUwagi";
            this.ItemForUwagi.Size = new System.Drawing.Size(0, 0);
            this.ItemForUwagi.Text = "Uwagi";
            this.ItemForUwagi.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForTelefon
            // 
            this.ItemForTelefon.Control = this.TelefonTextEdit;
            this.ItemForTelefon.CustomizationFormText = "Telefon";
            this.ItemForTelefon.Location = new System.Drawing.Point(0, 0);
            this.ItemForTelefon.Name = "ItemForTelefon";
            this.ItemForTelefon.Size = new System.Drawing.Size(0, 0);
            this.ItemForTelefon.Text = "Telefon";
            this.ItemForTelefon.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForEmail
            // 
            this.ItemForEmail.Control = this.EmailTextEdit;
            this.ItemForEmail.CustomizationFormText = "Email";
            this.ItemForEmail.Location = new System.Drawing.Point(0, 0);
            this.ItemForEmail.Name = "ItemForEmail";
            this.ItemForEmail.Size = new System.Drawing.Size(0, 0);
            this.ItemForEmail.Text = "Email";
            this.ItemForEmail.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForData_urodzenia
            // 
            this.ItemForData_urodzenia.Control = this.Data_urodzeniaTextEdit;
            this.ItemForData_urodzenia.CustomizationFormText = "Data_urodzenia";
            this.ItemForData_urodzenia.Location = new System.Drawing.Point(0, 0);
            this.ItemForData_urodzenia.Name = "ItemForData_urodzenia";
            this.ItemForData_urodzenia.Size = new System.Drawing.Size(0, 0);
            this.ItemForData_urodzenia.Text = "Data_urodzenia";
            this.ItemForData_urodzenia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForWiek
            // 
            this.ItemForWiek.Control = this.WiekTextEdit;
            this.ItemForWiek.CustomizationFormText = "Wiek";
            this.ItemForWiek.Location = new System.Drawing.Point(0, 0);
            this.ItemForWiek.Name = "ItemForWiek";
            this.ItemForWiek.Size = new System.Drawing.Size(0, 0);
            this.ItemForWiek.Text = "Wiek";
            this.ItemForWiek.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForMiesiace
            // 
            this.ItemForMiesiace.Control = this.MiesiaceTextEdit;
            this.ItemForMiesiace.CustomizationFormText = "Miesiace";
            this.ItemForMiesiace.Location = new System.Drawing.Point(0, 0);
            this.ItemForMiesiace.Name = "ItemForMiesiace";
            this.ItemForMiesiace.Size = new System.Drawing.Size(0, 0);
            this.ItemForMiesiace.Text = "Miesiace";
            this.ItemForMiesiace.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForWiekAsString
            // 
            this.ItemForWiekAsString.Control = this.WiekAsStringTextEdit;
            this.ItemForWiekAsString.CustomizationFormText = "Wiek As String";
            this.ItemForWiekAsString.Location = new System.Drawing.Point(0, 0);
            this.ItemForWiekAsString.Name = "ItemForWiekAsString";
            this.ItemForWiekAsString.Size = new System.Drawing.Size(0, 0);
            this.ItemForWiekAsString.Text = "Wiek As String";
            this.ItemForWiekAsString.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNr_karty
            // 
            this.ItemForNr_karty.Control = this.Nr_kartySpinEdit;
            this.ItemForNr_karty.CustomizationFormText = "Nr_karty";
            this.ItemForNr_karty.Location = new System.Drawing.Point(0, 0);
            this.ItemForNr_karty.Name = "ItemForNr_karty";
            this.ItemForNr_karty.Size = new System.Drawing.Size(0, 0);
            this.ItemForNr_karty.Text = "Nr_karty";
            this.ItemForNr_karty.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNr_karty_tekst
            // 
            this.ItemForNr_karty_tekst.Control = this.Nr_karty_tekstTextEdit;
            this.ItemForNr_karty_tekst.CustomizationFormText = "Nr_karty_tekst";
            this.ItemForNr_karty_tekst.Location = new System.Drawing.Point(0, 0);
            this.ItemForNr_karty_tekst.Name = "ItemForNr_karty_tekst";
            this.ItemForNr_karty_tekst.Size = new System.Drawing.Size(0, 0);
            this.ItemForNr_karty_tekst.Text = "Nr_karty_tekst";
            this.ItemForNr_karty_tekst.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForAktywny
            // 
            this.ItemForAktywny.Control = this.AktywnyTextEdit;
            this.ItemForAktywny.CustomizationFormText = "Aktywny";
            this.ItemForAktywny.Location = new System.Drawing.Point(0, 0);
            this.ItemForAktywny.Name = "ItemForAktywny";
            this.ItemForAktywny.Size = new System.Drawing.Size(0, 0);
            this.ItemForAktywny.Text = "Aktywny";
            this.ItemForAktywny.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForData_wprowadzenia
            // 
            this.ItemForData_wprowadzenia.Control = this.Data_wprowadzeniaTextEdit;
            this.ItemForData_wprowadzenia.CustomizationFormText = "Data_wprowadzenia";
            this.ItemForData_wprowadzenia.Location = new System.Drawing.Point(0, 0);
            this.ItemForData_wprowadzenia.Name = "ItemForData_wprowadzenia";
            this.ItemForData_wprowadzenia.Size = new System.Drawing.Size(0, 0);
            this.ItemForData_wprowadzenia.Text = "Data_wprowadzenia";
            this.ItemForData_wprowadzenia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForData_modyfikacji
            // 
            this.ItemForData_modyfikacji.Control = this.Data_modyfikacjiTextEdit;
            this.ItemForData_modyfikacji.CustomizationFormText = "Data_modyfikacji";
            this.ItemForData_modyfikacji.Location = new System.Drawing.Point(0, 0);
            this.ItemForData_modyfikacji.Name = "ItemForData_modyfikacji";
            this.ItemForData_modyfikacji.Size = new System.Drawing.Size(0, 0);
            this.ItemForData_modyfikacji.Text = "Data_modyfikacji";
            this.ItemForData_modyfikacji.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUprawnienia
            // 
            this.ItemForUprawnienia.Control = this.UprawnieniaTextEdit;
            this.ItemForUprawnienia.CustomizationFormText = "Uprawnienia";
            this.ItemForUprawnienia.Location = new System.Drawing.Point(0, 0);
            this.ItemForUprawnienia.Name = "ItemForUprawnienia";
            this.ItemForUprawnienia.Size = new System.Drawing.Size(0, 0);
            this.ItemForUprawnienia.Text = "Uprawnienia";
            this.ItemForUprawnienia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForChorobyPrzewlekle
            // 
            this.ItemForChorobyPrzewlekle.Control = this.ChorobyPrzewlekleTextEdit;
            this.ItemForChorobyPrzewlekle.CustomizationFormText = "Choroby Przewlekle";
            this.ItemForChorobyPrzewlekle.Location = new System.Drawing.Point(0, 0);
            this.ItemForChorobyPrzewlekle.Name = "ItemForChorobyPrzewlekle";
            this.ItemForChorobyPrzewlekle.Size = new System.Drawing.Size(0, 0);
            this.ItemForChorobyPrzewlekle.Text = "Choroby Przewlekle";
            this.ItemForChorobyPrzewlekle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNazwiskoImie
            // 
            this.ItemForNazwiskoImie.Control = this.NazwiskoImieTextEdit;
            this.ItemForNazwiskoImie.CustomizationFormText = "Nazwisko Imie";
            this.ItemForNazwiskoImie.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwiskoImie.Name = "ItemForNazwiskoImie";
            this.ItemForNazwiskoImie.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwiskoImie.Text = "Nazwisko Imie";
            this.ItemForNazwiskoImie.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImieNazwisko
            // 
            this.ItemForImieNazwisko.Control = this.ImieNazwiskoTextEdit;
            this.ItemForImieNazwisko.CustomizationFormText = "Imie Nazwisko";
            this.ItemForImieNazwisko.Location = new System.Drawing.Point(0, 0);
            this.ItemForImieNazwisko.Name = "ItemForImieNazwisko";
            this.ItemForImieNazwisko.Size = new System.Drawing.Size(0, 0);
            this.ItemForImieNazwisko.Text = "Imie Nazwisko";
            this.ItemForImieNazwisko.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNazwiskoImieOpis
            // 
            this.ItemForNazwiskoImieOpis.Control = this.NazwiskoImieOpisTextEdit;
            this.ItemForNazwiskoImieOpis.CustomizationFormText = "Nazwisko Imie Opis";
            this.ItemForNazwiskoImieOpis.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwiskoImieOpis.Name = "ItemForNazwiskoImieOpis";
            this.ItemForNazwiskoImieOpis.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwiskoImieOpis.Text = "Nazwisko Imie Opis";
            this.ItemForNazwiskoImieOpis.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForSelf
            // 
            this.ItemForSelf.Control = this.SelfTextEdit;
            this.ItemForSelf.CustomizationFormText = "Self";
            this.ItemForSelf.Location = new System.Drawing.Point(0, 0);
            this.ItemForSelf.Name = "ItemForSelf";
            this.ItemForSelf.Size = new System.Drawing.Size(0, 0);
            this.ItemForSelf.Text = "Self";
            this.ItemForSelf.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForInformacjaDodatkowa
            // 
            this.ItemForInformacjaDodatkowa.Control = this.InformacjaDodatkowaTextEdit;
            this.ItemForInformacjaDodatkowa.CustomizationFormText = "Informacja Dodatkowa";
            this.ItemForInformacjaDodatkowa.Location = new System.Drawing.Point(0, 0);
            this.ItemForInformacjaDodatkowa.Name = "ItemForInformacjaDodatkowa";
            this.ItemForInformacjaDodatkowa.Size = new System.Drawing.Size(0, 0);
            this.ItemForInformacjaDodatkowa.Text = "Informacja Dodatkowa";
            this.ItemForInformacjaDodatkowa.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForRodzaj
            // 
            this.ItemForRodzaj.Control = this.RodzajTextEdit;
            this.ItemForRodzaj.CustomizationFormText = "Rodzaj";
            this.ItemForRodzaj.Location = new System.Drawing.Point(0, 0);
            this.ItemForRodzaj.Name = "ItemForRodzaj";
            this.ItemForRodzaj.Size = new System.Drawing.Size(0, 0);
            this.ItemForRodzaj.Text = "Rodzaj";
            this.ItemForRodzaj.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNfz
            // 
            this.ItemForNfz.Control = this.NfzTextEdit;
            this.ItemForNfz.CustomizationFormText = "Nfz";
            this.ItemForNfz.Location = new System.Drawing.Point(0, 0);
            this.ItemForNfz.Name = "ItemForNfz";
            this.ItemForNfz.Size = new System.Drawing.Size(0, 0);
            this.ItemForNfz.Text = "Nfz";
            this.ItemForNfz.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForKod_NFZ
            // 
            this.ItemForKod_NFZ.Control = this.Kod_NFZTextEdit;
            this.ItemForKod_NFZ.CustomizationFormText = "Kod_NFZ";
            this.ItemForKod_NFZ.Location = new System.Drawing.Point(0, 0);
            this.ItemForKod_NFZ.Name = "ItemForKod_NFZ";
            this.ItemForKod_NFZ.Size = new System.Drawing.Size(0, 0);
            this.ItemForKod_NFZ.Text = "Kod_NFZ";
            this.ItemForKod_NFZ.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPlatnik
            // 
            this.ItemForPlatnik.Control = this.PlatnikTextEdit;
            this.ItemForPlatnik.CustomizationFormText = "Platnik";
            this.ItemForPlatnik.Location = new System.Drawing.Point(0, 0);
            this.ItemForPlatnik.Name = "ItemForPlatnik";
            this.ItemForPlatnik.Size = new System.Drawing.Size(0, 0);
            this.ItemForPlatnik.Text = "Platnik";
            this.ItemForPlatnik.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUbezpieczonyW
            // 
            this.ItemForUbezpieczonyW.Control = this.UbezpieczonyWTextEdit;
            this.ItemForUbezpieczonyW.CustomizationFormText = "Ubezpieczony W";
            this.ItemForUbezpieczonyW.Location = new System.Drawing.Point(0, 0);
            this.ItemForUbezpieczonyW.Name = "ItemForUbezpieczonyW";
            this.ItemForUbezpieczonyW.Size = new System.Drawing.Size(0, 0);
            this.ItemForUbezpieczonyW.Text = "Ubezpieczony W";
            this.ItemForUbezpieczonyW.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForGrupaKrwi
            // 
            this.ItemForGrupaKrwi.Control = this.GrupaKrwiTextEdit;
            this.ItemForGrupaKrwi.CustomizationFormText = "Grupa Krwi";
            this.ItemForGrupaKrwi.Location = new System.Drawing.Point(0, 0);
            this.ItemForGrupaKrwi.Name = "ItemForGrupaKrwi";
            this.ItemForGrupaKrwi.Size = new System.Drawing.Size(0, 0);
            this.ItemForGrupaKrwi.Text = "Grupa Krwi";
            this.ItemForGrupaKrwi.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNrUbepieczenia
            // 
            this.ItemForNrUbepieczenia.Control = this.NrUbepieczeniaTextEdit;
            this.ItemForNrUbepieczenia.CustomizationFormText = "Nr Ubepieczenia";
            this.ItemForNrUbepieczenia.Location = new System.Drawing.Point(0, 0);
            this.ItemForNrUbepieczenia.Name = "ItemForNrUbepieczenia";
            this.ItemForNrUbepieczenia.Size = new System.Drawing.Size(0, 0);
            this.ItemForNrUbepieczenia.Text = "Nr Ubepieczenia";
            this.ItemForNrUbepieczenia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForDataUbezpieczenia
            // 
            this.ItemForDataUbezpieczenia.Control = this.DataUbezpieczeniaTextEdit;
            this.ItemForDataUbezpieczenia.CustomizationFormText = "Data Ubezpieczenia";
            this.ItemForDataUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.ItemForDataUbezpieczenia.Name = "ItemForDataUbezpieczenia";
            this.ItemForDataUbezpieczenia.Size = new System.Drawing.Size(0, 0);
            this.ItemForDataUbezpieczenia.Text = "Data Ubezpieczenia";
            this.ItemForDataUbezpieczenia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForDataObowiazywaniaUbezpieczenia
            // 
            this.ItemForDataObowiazywaniaUbezpieczenia.Control = this.DataObowiazywaniaUbezpieczeniaTextEdit;
            this.ItemForDataObowiazywaniaUbezpieczenia.CustomizationFormText = "Data Obowiazywania Ubezpieczenia";
            this.ItemForDataObowiazywaniaUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.ItemForDataObowiazywaniaUbezpieczenia.Name = "ItemForDataObowiazywaniaUbezpieczenia";
            this.ItemForDataObowiazywaniaUbezpieczenia.Size = new System.Drawing.Size(0, 0);
            this.ItemForDataObowiazywaniaUbezpieczenia.Text = "Data Obowiazywania Ubezpieczenia";
            this.ItemForDataObowiazywaniaUbezpieczenia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdSpinEdit;
            this.ItemForId.CustomizationFormText = "Id";
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(0, 0);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForCanDeleteError
            // 
            this.ItemForCanDeleteError.Control = this.CanDeleteErrorTextEdit;
            this.ItemForCanDeleteError.CustomizationFormText = "Can Delete Error";
            this.ItemForCanDeleteError.Location = new System.Drawing.Point(0, 0);
            this.ItemForCanDeleteError.Name = "ItemForCanDeleteError";
            this.ItemForCanDeleteError.Size = new System.Drawing.Size(0, 0);
            this.ItemForCanDeleteError.Text = "Can Delete Error";
            this.ItemForCanDeleteError.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceGroup.ForeColor = System.Drawing.Color.Black;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup10,
            this.layoutControlGroup4,
            this.layoutControlGroupOpiekunowie,
            this.layoutControlGroup3,
            this.layoutControlGroup6,
            this.layoutControlGroup5,
            this.layoutControlGroup2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -33);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(914, 625);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Inne";
            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.ExpandOnDoubleClick = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem8,
            this.layoutControlItem29,
            this.layoutControlItem37});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 423);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(906, 95);
            this.layoutControlGroup7.Text = "Inne";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEdit14;
            this.layoutControlItem30.CustomizationFormText = "Grupa krwi";
            this.layoutControlItem30.Location = new System.Drawing.Point(380, 26);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(502, 26);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Grupa krwi";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit1;
            this.layoutControlItem8.CustomizationFormText = "Opis";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem8.Text = "Opis";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.uwagiMemoExEdit;
            this.layoutControlItem29.CustomizationFormText = "Uwagi";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Uwagi";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.uczuleniaMemoExEdit;
            this.layoutControlItem37.CustomizationFormText = "Uczulenia";
            this.layoutControlItem37.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(502, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Uczulenia";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Dane osobowe";
        }
    }
}
