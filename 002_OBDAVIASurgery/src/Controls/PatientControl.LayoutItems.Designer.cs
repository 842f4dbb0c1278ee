namespace OBDAVIA.Surgery.Controls
{
    partial class PatientControl
    {
        private void InitializeComponentPart5()
        {
            // 
            // ItemForNrDomu
            // 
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
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlGroup7,
            this.layoutControlGroup10,
            this.layoutControlGroup4,
            this.layoutControlGroupOpiekunowie,
            this.layoutControlGroup3,
            this.layoutControlGroup6,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(896, 779);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 680);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 4);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(888, 91);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Inne";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem8,
            this.layoutControlItem29,
            this.layoutControlItem37});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 585);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(888, 95);
            this.layoutControlGroup7.Text = "Inne";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEdit14;
            this.layoutControlItem30.CustomizationFormText = "Grupa krwi";
            this.layoutControlItem30.Location = new System.Drawing.Point(396, 26);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(465, 26);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(465, 26);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(468, 26);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Grupa krwi";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(80, 16);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit1;
            this.layoutControlItem8.CustomizationFormText = "Opis";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem8.Text = "Opis";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.uwagiMemoExEdit;
            this.layoutControlItem29.CustomizationFormText = "Uwagi";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(396, 26);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(396, 26);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Uwagi";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.uczuleniaMemoExEdit;
            this.layoutControlItem37.CustomizationFormText = "Uczulenia";
            this.layoutControlItem37.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(465, 26);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(465, 26);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(468, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Uczulenia";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(80, 16);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.vipLayoutControlItem,
            this.layoutControlItem38,
            this.layoutControlItem31,
            this.layoutControlItem39,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItemNazwiskoImieAny});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup10.Size = new System.Drawing.Size(888, 157);
            this.layoutControlGroup10.Text = "Dane osobowe";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.imieTextEdit;
            this.layoutControlItem1.CustomizationFormText = "Imię";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Imię";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.nazwiskoTextEdit;
            this.layoutControlItem3.CustomizationFormText = "Nazwisko";
            this.layoutControlItem3.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(280, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(280, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Nazwisko";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(80, 16);
            this.layoutControlItem3.TextToControlDistance = 3;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit8;
            this.layoutControlItem2.CustomizationFormText = "Imię 2";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(146, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(146, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Imię 2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.buttonEditNumerKarty;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem12.CustomizationFormText = "Nr karty";
            this.layoutControlItem12.Location = new System.Drawing.Point(676, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(150, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(150, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Nr karty";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(45, 16);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.lookUpEdit2;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem7.CustomizationFormText = "Płeć";
            this.layoutControlItem7.Location = new System.Drawing.Point(676, 92);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 1);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Płeć";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(45, 16);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.textEdit7;
            this.layoutControlItem4.CustomizationFormText = "Nazwa";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(396, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(396, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Nazwa";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(91, 16);
            // 
            // vipLayoutControlItem
            // 
            this.vipLayoutControlItem.Control = this.vipLabelControl;
            this.vipLayoutControlItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.vipLayoutControlItem.CustomizationFormText = "vipLayoutControlItem";
            this.vipLayoutControlItem.FillControlToClientArea = false;
            this.vipLayoutControlItem.Location = new System.Drawing.Point(396, 66);
            this.vipLayoutControlItem.MaxSize = new System.Drawing.Size(84, 28);
            this.vipLayoutControlItem.MinSize = new System.Drawing.Size(84, 1);
            this.vipLayoutControlItem.Name = "vipLayoutControlItem";
            this.vipLayoutControlItem.Size = new System.Drawing.Size(84, 26);
            this.vipLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.vipLayoutControlItem.Text = "VIP";
            this.vipLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.vipLayoutControlItem.TextSize = new System.Drawing.Size(40, 16);
            this.vipLayoutControlItem.TextToControlDistance = 0;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.vipComboBoxEdit;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(480, 66);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(196, 30);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(196, 1);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.aktywnyCheckEdit;
            this.layoutControlItem31.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(676, 66);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(100, 1);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.buttonEdit1;
            this.layoutControlItem39.CustomizationFormText = "Pesel";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(300, 30);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(300, 1);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Pesel";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(91, 16);
            this.layoutControlItem39.TextToControlDistance = 3;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dateEdit1;
            this.layoutControlItem5.CustomizationFormText = "Data urodzenia";
            this.layoutControlItem5.Location = new System.Drawing.Point(300, 92);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(250, 1);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Data urodzenia";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit2;
            this.layoutControlItem6.CustomizationFormText = "Wiek";
            this.layoutControlItem6.Location = new System.Drawing.Point(550, 92);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(126, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(126, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Wiek";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemNazwiskoImieAny
            // 
            this.layoutControlItemNazwiskoImieAny.AllowHotTrack = false;
            this.layoutControlItemNazwiskoImieAny.AllowHtmlStringInCaption = true;
            this.layoutControlItemNazwiskoImieAny.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemNazwiskoImieAny.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemNazwiskoImieAny.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemNazwiskoImieAny.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemNazwiskoImieAny.CustomizationFormText = "<b>Nazwisko</b> oraz <b>imię</b> pacjenta jest już wprowadzone do bazy danych prog" +
    "ramu";
            this.layoutControlItemNazwiskoImieAny.Image = global::OBDAVIA.Surgery.Properties.Resources.Status_dialog_warning_icon24x24;
            this.layoutControlItemNazwiskoImieAny.ImageToTextDistance = 10;
            this.layoutControlItemNazwiskoImieAny.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemNazwiskoImieAny.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemNazwiskoImieAny.MinSize = new System.Drawing.Size(154, 34);
            this.layoutControlItemNazwiskoImieAny.Name = "layoutControlItemNazwiskoImieAny";
            this.layoutControlItemNazwiskoImieAny.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 4, 0, 8);
            this.layoutControlItemNazwiskoImieAny.Size = new System.Drawing.Size(868, 40);
            this.layoutControlItemNazwiskoImieAny.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNazwiskoImieAny.Text = "<b>Nazwisko</b> oraz <b>imię</b> pacjenta jest już wprowadzone do bazy danych prog" +
    "ramu";
            this.layoutControlItemNazwiskoImieAny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemNazwiskoImieAny.TextSize = new System.Drawing.Size(50, 20);
        }
    }
}
