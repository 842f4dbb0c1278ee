-- Schemat bazy danych nowej instalacji w wersji 0, czyli przed krokiem 1 aktualizacji struktury
-- (SurgeryDataModel.AktualizacjaStrukturySQLite). Kolumny i tabele dodawane przez kroki 1-37 tu
-- nie występują; kroki dodają je przy pierwszym uruchomieniu i ustawiają wersję 37. Kolumnę rodzaj_faktury bazom starszym dodaje Parameter przy pierwszym odczycie.

CREATE TABLE [parameters] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [wersja] int,
  [Karta_pacjenta_auto] nvarchar(1),
  [Karta_pacjenta_numer_format] nvarchar(50),
  [Format_faktury] nvarchar(50),
  [rodzaj_faktury] nvarchar(1) DEFAULT 'F',
  [Bank_konto] nvarchar(50),
  [Bank_nazwa] nvarchar(255),
  [ilosc_minut_wizyty] int NOT NULL DEFAULT 15,
  [Kalendarz_godz_od] tinyint NOT NULL DEFAULT 0,
  [Kalendarz_godz_do] tinyint NOT NULL DEFAULT 20,
  [Wystawil_fakture] nvarchar(255),
  [Domyslny_pkwiu] nvarchar(50),
  [sp_id] int NOT NULL DEFAULT 0,
  [sp_nazwa] nvarchar(255),
  [sp_adres] nvarchar(255),
  [sp_kod_pocztowy] nvarchar(10),
  [sp_miasto] nvarchar(100),
  [sp_telefon] nvarchar(50),
  [sp_identyfikator] nvarchar(50),
  [sp_nr_umowy] nvarchar(50),
  [Nwz] nvarchar(50),
  [uz_adres] nvarchar(255),
  [uz_kod_pocztowy] nvarchar(10),
  [uz_miasto] nvarchar(100),
  [domyslny_kod_nfz] nvarchar(10)
);

CREATE TABLE [users] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Login] nvarchar(100) NOT NULL,
  [Nazwisko] nvarchar(100),
  [Imie] nvarchar(100),
  [Imie2] nvarchar(100),
  [Npwz] nvarchar(20),
  [Tytul] nvarchar(50),
  [Rola] nvarchar(10),
  [Salt] nvarchar(100),
  [Pass] nvarchar(200),
  [przypomnienie_pytanie] nvarchar(255),
  [przypomnienie_odpowiedz] nvarchar(255),
  [recepta_margins_left] int,
  [recepta_margins_top] int,
  [recepta_landscape] bool,
  [zwolnienie_margins_left] int,
  [zwolnienie_margins_top] int,
  [zwolnienie_landscape] bool
);

CREATE TABLE [patients] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [rodzaj] nvarchar(1),
  [nazwa] nvarchar(255),
  [nazwisko] nvarchar(100),
  [imie] nvarchar(100),
  [imie2] nvarchar(100),
  [pesel] nvarchar(11),
  [nip] nvarchar(13),
  [nr_dow_os] nvarchar(50),
  [data_urodzenia] datetime,
  [plec] nvarchar(1),
  [ulica] nvarchar(255),
  [nr_domu] nvarchar(20),
  [nr_lokalu] nvarchar(20),
  [kod_pocztowy] nvarchar(10),
  [miejscowosc] nvarchar(100),
  [kraj] nvarchar(100),
  [telefon] nvarchar(50),
  [email] nvarchar(250),
  [kod_nfz] nvarchar(10),
  [uprawnienia] nvarchar(10),
  [choroby_przewlekle] nvarchar(10),
  [ubezpieczony_w] nvarchar(10),
  [nr_karty] int,
  [nr_karty_tekst] nvarchar(50),
  [pracodawca_nazwa] nvarchar(255),
  [pracodawca_nip] nvarchar(13),
  [grupa_krwi] nvarchar(10),
  [opis] nvarchar(255),
  [uwagi] ntext,
  [informacja_dodatkowa] ntext,
  [aktywny] nvarchar(1) DEFAULT 'T',
  [platnik] nvarchar(1) DEFAULT 'N',
  [data_wprowadzenia] datetime,
  [data_modyfikacji] datetime
);

CREATE TABLE [places] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [nazwa] nvarchar(255),
  [adres] nvarchar(255),
  [aktywny] nvarchar(1) DEFAULT 'T'
);

CREATE TABLE [prices] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Nazwa] nvarchar(255) NOT NULL,
  [place_id] integer,
  [Pkwiu] nvarchar(50),
  [price_id] integer,
  [netto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [brutto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat_id] nvarchar(10),
  [przelicznik_vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [jednostka_miary] nvarchar(20),
  [Aktywna] nvarchar(1),
  [Domyslna] nvarchar(1),
  [Domowa] nvarchar(1),
  [icd9_kod] nvarchar(20)
);

CREATE TABLE [visits] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [data_godzina] datetime NOT NULL,
  [data_godzina_do] datetime,
  [ilosc_minut] int NOT NULL DEFAULT 0,
  [status_id] int NOT NULL DEFAULT 1,
  [tryb_przyjecia] int NOT NULL DEFAULT 0,
  [pacjent_id] integer,
  [lekarz_id] integer,
  [place_id] integer,
  [platnik_id] integer,
  [uwagi] ntext,
  [domowa] nvarchar(1) DEFAULT 'N',
  [dom_adres] nvarchar(500),
  [netto] decimal(12, 2) NOT NULL DEFAULT 0,
  [brutto] decimal(12, 2) NOT NULL DEFAULT 0,
  [zaplacono] decimal(12, 2) NOT NULL DEFAULT 0,
  [do_zaplaty] decimal(12, 2) NOT NULL DEFAULT 0,
  [do_zafakturowania] decimal(12, 2) NOT NULL DEFAULT 0
);

CREATE TABLE [visit_details] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [visit_id] integer NOT NULL,
  [Lp] int NOT NULL DEFAULT 0,
  [Nazwa] nvarchar(500),
  [Opis] ntext,
  [typ_id] int NOT NULL DEFAULT 0,
  [wydruk_dla_pacjenta] nvarchar(1),
  [netto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [brutto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat_id] nvarchar(10),
  [przelicznik_vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [jednostka_miary] nvarchar(20),
  [Cena_jednostkowa] decimal(12, 2) NOT NULL DEFAULT 0,
  [Ilosc] decimal(12, 2) NOT NULL DEFAULT 0,
  [rozpoznanie_icd10_kod] nvarchar(20),
  [rozpoznanie_przewlekla] nvarchar(1),
  [procedura_icd9_kod] nvarchar(20),
  [zwolnienie_od] datetime,
  [zwolnienie_do] datetime,
  [Data] datetime,
  [badanie_organ] nvarchar(255),
  [badanie_organ_strona] nvarchar(1),
  [Badanie_wyniki] ntext,
  [Badanie_data_wyniku] datetime,
  [badanie_skierowanie] nvarchar(1),
  [badanie_poradnia] nvarchar(255),
  [price_id] integer
);

CREATE TABLE [files] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Nazwa] nvarchar(255),
  [Nazwa_oryg] nvarchar(255),
  [Nazwa_repo] nvarchar(500),
  [Rozszerzenie] nvarchar(20),
  [Lokalizacja_oryg] nvarchar(1000),
  [Data_dodania] datetime NOT NULL,
  [Data_modyfikacji] datetime NOT NULL
);

CREATE TABLE [visit_details_files] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [visit_detail_id] integer NOT NULL,
  [file_id] integer,
  [lp] int NOT NULL DEFAULT 0
);

CREATE TABLE [documents] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Nazwa] nvarchar(255) NOT NULL,
  [visit_id] integer,
  [pacjent_id] integer,
  [file_id] integer NOT NULL,
  [Rodzaj] int NOT NULL DEFAULT 0,
  [opis_rodzaju] nvarchar(255),
  [Data] datetime,
  [Uwagi] ntext
);

CREATE TABLE [prescriptions] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Nr] nvarchar(50),
  [Data] datetime NOT NULL,
  [data_realizacji] datetime,
  [sp_id] integer,
  [sp_nazwa] nvarchar(255),
  [sp_adres] nvarchar(255),
  [sp_kod_pocztowy] nvarchar(10),
  [sp_miasto] nvarchar(100),
  [sp_telefon] nvarchar(50),
  [sp_identyfikator] nvarchar(50),
  [sp_nr_umowy] nvarchar(50),
  [pacjent_id] integer NOT NULL,
  [pacjent_nazwa] nvarchar(255) NOT NULL,
  [pacjent_adres] nvarchar(255),
  [pacjent_nr_domu] nvarchar(20),
  [pacjent_nr_lokalu] nvarchar(20),
  [pacjent_kod_pocztowy] nvarchar(10),
  [pacjent_miasto] nvarchar(100),
  [pacjent_pesel] nvarchar(11),
  [pacjent_wiek] int,
  [nfz] nvarchar(10) NOT NULL,
  [uprawnienia] nvarchar(10) NOT NULL,
  [choroby_przewlekle] nvarchar(10) NOT NULL,
  [lekarz_id] integer,
  [lekarz] nvarchar(255) NOT NULL,
  [lekarz_nwz] nvarchar(20) NOT NULL,
  [visit_id] integer
);

CREATE TABLE [prescription_details] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [prescription_id] integer NOT NULL,
  [visit_detail_id] integer,
  [Lp] int NOT NULL DEFAULT 0,
  [Nazwa] nvarchar(500),
  [Opis] ntext,
  [Postac] nvarchar(255),
  [Dawka] int NOT NULL DEFAULT 0,
  [Ilosc] int NOT NULL DEFAULT 0,
  [sposob_dawkowania] nvarchar(500),
  [Receptura] ntext,
  [receptura_basis] ntext,
  [receptura_remedium] ntext,
  [receptura_corrigens] ntext,
  [receptura_vehiculum] ntext
);

CREATE TABLE [refferals] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [visit_id] integer,
  [Data] datetime,
  [Typ] nvarchar(10),
  [Poradnia] nvarchar(255),
  [Rodzaj] nvarchar(255),
  [pacjent_id] integer NOT NULL,
  [pacjent_nazwa] nvarchar(255) NOT NULL,
  [pacjent_adres] nvarchar(255),
  [pacjent_nr_domu] nvarchar(20),
  [pacjent_nr_lokalu] nvarchar(20),
  [pacjent_kod_pocztowy] nvarchar(10),
  [pacjent_miasto] nvarchar(100),
  [pacjent_pesel] nvarchar(11),
  [pacjent_lat] int,
  [pacjent_telefon] nvarchar(50),
  [lekarz_id] integer,
  [Lekarz] nvarchar(255) NOT NULL,
  [Rozpoznanie] ntext,
  [Icd10] nvarchar(20),
  [badania_wykonane] ntext,
  [cel] ntext,
  [termin_porady] datetime
);

CREATE TABLE [leaves] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [visit_id] integer,
  [data] datetime,
  [nr] nvarchar(50),
  [data_od] datetime,
  [data_do] datetime,
  [przewlekla] nvarchar(1),
  [nr_stat_choroby] nvarchar(10),
  [ubezpieczony_w] nvarchar(10),
  [rodzaj_dok_toz] nvarchar(10),
  [wskazania] nvarchar(10),
  [wskazania_lekarskie] nvarchar(255),
  [kod_pokrewienstwa] nvarchar(10),
  [data_ur_os_pod_op] datetime,
  [nip_zoz] nvarchar(13),
  [platnik_nip] nvarchar(13),
  [ub_id] integer,
  [ub_pesel] nvarchar(11),
  [ub_nazwisko] nvarchar(100),
  [ub_imie] nvarchar(100),
  [ub_kod_pocztowy] nvarchar(10),
  [ub_miasto] nvarchar(100),
  [ub_adres] nvarchar(255),
  [ub_nr_domu] nvarchar(20),
  [ub_nr_lokalu] nvarchar(20),
  [ub_inny_nr] nvarchar(50),
  [ub_nip_dok_toz] nvarchar(50),
  [ub_data_urodzenia] datetime,
  [pobyt_w_szpitalu] int,
  [kod_a] nvarchar(1),
  [kod_b] nvarchar(1),
  [kod_c] nvarchar(1),
  [kod_d] nvarchar(1),
  [kod_e] nvarchar(1),
  [lekarz_imie] nvarchar(100),
  [lekarz_nazwisko] nvarchar(100),
  [lekarz_identyfikator] nvarchar(20)
);

CREATE TABLE [invoices] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [nr] nvarchar(50),
  [data_wystawienia] datetime NOT NULL,
  [patient_pesel] nvarchar(11),
  [brutto] decimal(12, 2) NOT NULL DEFAULT 0,
  [zaplacono] decimal(12, 2) NOT NULL DEFAULT 0,
  [patient_id] integer,
  [patient_nazwa] nvarchar(255),
  [patient_adres] nvarchar(255),
  [patient_nip] nvarchar(20),
  [data_sprzedazy] datetime,
  [rodzaj_platnosci] nvarchar(3),
  [termin_platnosci] datetime,
  [netto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [wystawil] nvarchar(255)
);

CREATE TABLE [invoice_details] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [invoice_id] integer NOT NULL,
  [visit_id] integer,
  [price_id] integer,
  [lp] int NOT NULL DEFAULT 0,
  [nazwa] nvarchar(500),
  [pkwiu] nvarchar(50),
  [cena_jednostkowa] decimal(12, 2) NOT NULL DEFAULT 0,
  [ilosc] decimal(12, 2) NOT NULL DEFAULT 0,
  [netto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [brutto] decimal(12, 2) NOT NULL DEFAULT 0,
  [vat_id] nvarchar(10),
  [przelicznik_vat] decimal(12, 2) NOT NULL DEFAULT 0,
  [jednostka_miary] nvarchar(20)
);

CREATE TABLE [dict_texts] (
  [id] integer PRIMARY KEY AUTOINCREMENT,
  [Nazwa] nvarchar(500),
  [Rodzaj] int NOT NULL DEFAULT 0,
  [pod_rodzaj] nvarchar(50)
);

CREATE TABLE [icd10s] (
  [kod] nvarchar(20) PRIMARY KEY,
  [nazwa] nvarchar(500)
);

CREATE TABLE [icd9s] (
  [kod] nvarchar(20) PRIMARY KEY,
  [kod_sort] nvarchar(20),
  [nazwa] nvarchar(500)
);

-- Jedyny wiersz parametrów (kroki aktualizacji zapisują w nim wersję) i administrator bez hasła.
INSERT INTO [parameters] ([id], [wersja], [Karta_pacjenta_auto], [ilosc_minut_wizyty], [Kalendarz_godz_od], [Kalendarz_godz_do], [sp_id])
VALUES (1, 0, 'N', 15, 0, 20, 0);

INSERT INTO [users] ([id], [Login], [Rola], [Pass]) VALUES (1, 'Admin', 'A', '');
