/*
 * Fills a printed form one character per box. The constructor binds a SickLeave object to the
 * report's binding source, then splits each text value into single characters and writes each
 * character to a numbered report parameter, such as param09_03 for the third character of the
 * city. Most fields go through UstawWartoscParametru, which writes only where the string is long
 * enough, so short or missing values leave later boxes untouched and long values are cut off at
 * the last box. Dates become eight digits, hyphens are removed from the postal code and two
 * identifiers, the hospital-stay count is zero-padded to three digits, and yes/no flags are joined
 * into a string of letters.
 */
using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.BusinessObjects.Consts;
using System;
using DevExpress.XtraReports.UI;

namespace OBDAVIA.Surgery.Reports
{
    public partial class ZwolnienieWydruk : XtraReport
    {
        /// <summary>
        /// Takes the record to print and sets every box parameter once, during construction.
        /// zwolnienie must not be null: it is assigned to the binding source and then dereferenced
        /// at once, so a null argument throws a NullReferenceException. Each field's box count is
        /// fixed by how many parameters it is given: 22 for the first name, 31 for the surname, 25
        /// for the city, and so on.
        /// </summary>
        public ZwolnienieWydruk(SickLeave zwolnienie)
        {
            InitializeComponent();

            // The object is handed to the binding source as a whole, while the boxed fields below
            // are filled through parameters rather than through data binding.
            bindingSourceSickLeave.DataSource = zwolnienie;

            // This is the only field that does not use the helper. It is copied only when it has
            // exactly 11 characters, so a value of 10 or 12 characters leaves all eleven boxes
            // unset instead of partly filling them. Because the length is checked first,
            // Substring(10, 1) cannot go out of range.
            if (zwolnienie.UbPesel != null && zwolnienie.UbPesel.Length == 11)
            {
                // Character i goes to param01_(i+1). For example, "12345678901" puts "1" in
                // param01_01 and "1" in param01_11.
                param01_01.Value = zwolnienie.UbPesel.Substring(0, 1);
                param01_02.Value = zwolnienie.UbPesel.Substring(1, 1);

                param01_03.Value = zwolnienie.UbPesel.Substring(2, 1);
                param01_04.Value = zwolnienie.UbPesel.Substring(3, 1);

                param01_05.Value = zwolnienie.UbPesel.Substring(4, 1);
                param01_06.Value = zwolnienie.UbPesel.Substring(5, 1);

                param01_07.Value = zwolnienie.UbPesel.Substring(6, 1);
                param01_08.Value = zwolnienie.UbPesel.Substring(7, 1);

                param01_09.Value = zwolnienie.UbPesel.Substring(8, 1);
                param01_10.Value = zwolnienie.UbPesel.Substring(9, 1);

                param01_11.Value = zwolnienie.UbPesel.Substring(10, 1);
            }

            // The first name gets 22 boxes. A five-letter name fills param02_01 to param02_05 and
            // leaves the other 17 unset. Characters after the 22nd are not printed. A null or
            // empty name sets nothing, because the helper checks for that.
            UstawWartoscParametru(param02_01, zwolnienie.UbImie, 0);
            UstawWartoscParametru(param02_02, zwolnienie.UbImie, 1);

            UstawWartoscParametru(param02_03, zwolnienie.UbImie, 2);
            UstawWartoscParametru(param02_04, zwolnienie.UbImie, 3);

            UstawWartoscParametru(param02_05, zwolnienie.UbImie, 4);
            UstawWartoscParametru(param02_06, zwolnienie.UbImie, 5);

            UstawWartoscParametru(param02_07, zwolnienie.UbImie, 6);
            UstawWartoscParametru(param02_08, zwolnienie.UbImie, 7);

            UstawWartoscParametru(param02_09, zwolnienie.UbImie, 8);
            UstawWartoscParametru(param02_10, zwolnienie.UbImie, 9);

            UstawWartoscParametru(param02_11, zwolnienie.UbImie, 10);
            UstawWartoscParametru(param02_12, zwolnienie.UbImie, 11);

            UstawWartoscParametru(param02_13, zwolnienie.UbImie, 12);
            UstawWartoscParametru(param02_14, zwolnienie.UbImie, 13);

            UstawWartoscParametru(param02_15, zwolnienie.UbImie, 14);
            UstawWartoscParametru(param02_16, zwolnienie.UbImie, 15);

            UstawWartoscParametru(param02_17, zwolnienie.UbImie, 16);
            UstawWartoscParametru(param02_18, zwolnienie.UbImie, 17);

            UstawWartoscParametru(param02_19, zwolnienie.UbImie, 18);
            UstawWartoscParametru(param02_20, zwolnienie.UbImie, 19);

            UstawWartoscParametru(param02_21, zwolnienie.UbImie, 20);
            UstawWartoscParametru(param02_22, zwolnienie.UbImie, 21);

            // The surname gets 31 boxes and works like the first name: one character per box from
            // index 0, with anything past index 30 dropped.
            UstawWartoscParametru(param03_01, zwolnienie.UbNazwisko, 0);
            UstawWartoscParametru(param03_02, zwolnienie.UbNazwisko, 1);

            UstawWartoscParametru(param03_03, zwolnienie.UbNazwisko, 2);
            UstawWartoscParametru(param03_04, zwolnienie.UbNazwisko, 3);

            UstawWartoscParametru(param03_05, zwolnienie.UbNazwisko, 4);
            UstawWartoscParametru(param03_06, zwolnienie.UbNazwisko, 5);

            UstawWartoscParametru(param03_07, zwolnienie.UbNazwisko, 6);
            UstawWartoscParametru(param03_08, zwolnienie.UbNazwisko, 7);

            UstawWartoscParametru(param03_09, zwolnienie.UbNazwisko, 8);
            UstawWartoscParametru(param03_10, zwolnienie.UbNazwisko, 9);

            UstawWartoscParametru(param03_11, zwolnienie.UbNazwisko, 10);
            UstawWartoscParametru(param03_12, zwolnienie.UbNazwisko, 11);

            UstawWartoscParametru(param03_13, zwolnienie.UbNazwisko, 12);
            UstawWartoscParametru(param03_14, zwolnienie.UbNazwisko, 13);

            UstawWartoscParametru(param03_15, zwolnienie.UbNazwisko, 14);
            UstawWartoscParametru(param03_16, zwolnienie.UbNazwisko, 15);

            UstawWartoscParametru(param03_17, zwolnienie.UbNazwisko, 16);
            UstawWartoscParametru(param03_18, zwolnienie.UbNazwisko, 17);

            UstawWartoscParametru(param03_19, zwolnienie.UbNazwisko, 18);
            UstawWartoscParametru(param03_20, zwolnienie.UbNazwisko, 19);

            UstawWartoscParametru(param03_21, zwolnienie.UbNazwisko, 20);
            UstawWartoscParametru(param03_22, zwolnienie.UbNazwisko, 21);

            UstawWartoscParametru(param03_23, zwolnienie.UbNazwisko, 22);
            UstawWartoscParametru(param03_24, zwolnienie.UbNazwisko, 23);

            UstawWartoscParametru(param03_25, zwolnienie.UbNazwisko, 24);
            UstawWartoscParametru(param03_26, zwolnienie.UbNazwisko, 25);

            UstawWartoscParametru(param03_27, zwolnienie.UbNazwisko, 26);
            UstawWartoscParametru(param03_28, zwolnienie.UbNazwisko, 27);

            UstawWartoscParametru(param03_29, zwolnienie.UbNazwisko, 28);
            UstawWartoscParametru(param03_30, zwolnienie.UbNazwisko, 29);

            UstawWartoscParametru(param03_31, zwolnienie.UbNazwisko, 30);

            // This value is split exactly as stored, across 31 boxes. Unlike the payer and doctor
            // identifiers further down, hyphens are not removed, so any hyphen takes a box of its
            // own.
            UstawWartoscParametru(param06_01, zwolnienie.UbNipDokToz, 0);
            UstawWartoscParametru(param06_02, zwolnienie.UbNipDokToz, 1);

            UstawWartoscParametru(param06_03, zwolnienie.UbNipDokToz, 2);
            UstawWartoscParametru(param06_04, zwolnienie.UbNipDokToz, 3);

            UstawWartoscParametru(param06_05, zwolnienie.UbNipDokToz, 4);
            UstawWartoscParametru(param06_06, zwolnienie.UbNipDokToz, 5);

            UstawWartoscParametru(param06_07, zwolnienie.UbNipDokToz, 6);
            UstawWartoscParametru(param06_08, zwolnienie.UbNipDokToz, 7);

            UstawWartoscParametru(param06_09, zwolnienie.UbNipDokToz, 8);
            UstawWartoscParametru(param06_10, zwolnienie.UbNipDokToz, 9);

            UstawWartoscParametru(param06_11, zwolnienie.UbNipDokToz, 10);
            UstawWartoscParametru(param06_12, zwolnienie.UbNipDokToz, 11);

            UstawWartoscParametru(param06_13, zwolnienie.UbNipDokToz, 12);
            UstawWartoscParametru(param06_14, zwolnienie.UbNipDokToz, 13);

            UstawWartoscParametru(param06_15, zwolnienie.UbNipDokToz, 14);
            UstawWartoscParametru(param06_16, zwolnienie.UbNipDokToz, 15);

            UstawWartoscParametru(param06_17, zwolnienie.UbNipDokToz, 16);
            UstawWartoscParametru(param06_18, zwolnienie.UbNipDokToz, 17);

            UstawWartoscParametru(param06_19, zwolnienie.UbNipDokToz, 18);
            UstawWartoscParametru(param06_20, zwolnienie.UbNipDokToz, 19);

            UstawWartoscParametru(param06_21, zwolnienie.UbNipDokToz, 20);
            UstawWartoscParametru(param06_22, zwolnienie.UbNipDokToz, 21);

            UstawWartoscParametru(param06_23, zwolnienie.UbNipDokToz, 22);
            UstawWartoscParametru(param06_24, zwolnienie.UbNipDokToz, 23);

            UstawWartoscParametru(param06_25, zwolnienie.UbNipDokToz, 24);
            UstawWartoscParametru(param06_26, zwolnienie.UbNipDokToz, 25);

            UstawWartoscParametru(param06_27, zwolnienie.UbNipDokToz, 26);
            UstawWartoscParametru(param06_28, zwolnienie.UbNipDokToz, 27);

            UstawWartoscParametru(param06_29, zwolnienie.UbNipDokToz, 28);
            UstawWartoscParametru(param06_30, zwolnienie.UbNipDokToz, 29);

            UstawWartoscParametru(param06_31, zwolnienie.UbNipDokToz, 30);

            // A missing date leaves all eight boxes unset. "ddMMyyyy" always gives eight
            // characters with leading zeros, so every box gets a digit. For example, 5 March 1990
            // becomes "05031990": param07_01 is "0", param07_02 is "5", and param07_05 to
            // param07_08 hold "1990".
            if (zwolnienie.UbDataUrodzenia.HasValue)
            {
                var dataUrodzenia = zwolnienie.UbDataUrodzenia.Value.ToString("ddMMyyyy");

                UstawWartoscParametru(param07_01, dataUrodzenia, 0);
                UstawWartoscParametru(param07_02, dataUrodzenia, 1);

                UstawWartoscParametru(param07_03, dataUrodzenia, 2);
                UstawWartoscParametru(param07_04, dataUrodzenia, 3);

                UstawWartoscParametru(param07_05, dataUrodzenia, 4);
                UstawWartoscParametru(param07_06, dataUrodzenia, 5);

                UstawWartoscParametru(param07_07, dataUrodzenia, 6);
                UstawWartoscParametru(param07_08, dataUrodzenia, 7);
            }

            var kodPocztowy = zwolnienie.UbKodPocztowy;
            // This check is needed even though the helper handles null, because Replace would
            // throw on a null string.
            if (!string.IsNullOrEmpty(kodPocztowy))
            {
                // The hyphen is removed so the five boxes hold only digits. For example, "00-950"
                // becomes "00950" and fills param08_01 to param08_05. If the code is stored
                // without a hyphen, the text is unchanged.
                kodPocztowy = kodPocztowy.Replace("-", "");

                UstawWartoscParametru(param08_01, kodPocztowy, 0);
                UstawWartoscParametru(param08_02, kodPocztowy, 1);
                UstawWartoscParametru(param08_03, kodPocztowy, 2);

                UstawWartoscParametru(param08_04, kodPocztowy, 3);
                UstawWartoscParametru(param08_05, kodPocztowy, 4);
            }

            // The city gets 25 boxes, filled from its first character. Longer names are cut at 25
            // characters.
            UstawWartoscParametru(param09_01, zwolnienie.UbMiasto, 0);
            UstawWartoscParametru(param09_02, zwolnienie.UbMiasto, 1);

            UstawWartoscParametru(param09_03, zwolnienie.UbMiasto, 2);
            UstawWartoscParametru(param09_04, zwolnienie.UbMiasto, 3);

            UstawWartoscParametru(param09_05, zwolnienie.UbMiasto, 4);
            UstawWartoscParametru(param09_06, zwolnienie.UbMiasto, 5);

            UstawWartoscParametru(param09_07, zwolnienie.UbMiasto, 6);
            UstawWartoscParametru(param09_08, zwolnienie.UbMiasto, 7);

            UstawWartoscParametru(param09_09, zwolnienie.UbMiasto, 8);
            UstawWartoscParametru(param09_10, zwolnienie.UbMiasto, 9);

            UstawWartoscParametru(param09_11, zwolnienie.UbMiasto, 10);
            UstawWartoscParametru(param09_12, zwolnienie.UbMiasto, 11);

            UstawWartoscParametru(param09_13, zwolnienie.UbMiasto, 12);
            UstawWartoscParametru(param09_14, zwolnienie.UbMiasto, 13);

            UstawWartoscParametru(param09_15, zwolnienie.UbMiasto, 14);
            UstawWartoscParametru(param09_16, zwolnienie.UbMiasto, 15);

            UstawWartoscParametru(param09_17, zwolnienie.UbMiasto, 16);
            UstawWartoscParametru(param09_18, zwolnienie.UbMiasto, 17);

            UstawWartoscParametru(param09_19, zwolnienie.UbMiasto, 18);
            UstawWartoscParametru(param09_20, zwolnienie.UbMiasto, 19);

            UstawWartoscParametru(param09_21, zwolnienie.UbMiasto, 20);
            UstawWartoscParametru(param09_22, zwolnienie.UbMiasto, 21);

            UstawWartoscParametru(param09_23, zwolnienie.UbMiasto, 22);
            UstawWartoscParametru(param09_24, zwolnienie.UbMiasto, 23);

            UstawWartoscParametru(param09_25, zwolnienie.UbMiasto, 24);

            // The street gets 19 boxes. The text is not trimmed or changed, so spaces inside the
            // street name take boxes too.
            UstawWartoscParametru(param10_01, zwolnienie.UbAdres, 0);
            UstawWartoscParametru(param10_02, zwolnienie.UbAdres, 1);

            UstawWartoscParametru(param10_03, zwolnienie.UbAdres, 2);
            UstawWartoscParametru(param10_04, zwolnienie.UbAdres, 3);

            UstawWartoscParametru(param10_05, zwolnienie.UbAdres, 4);
            UstawWartoscParametru(param10_06, zwolnienie.UbAdres, 5);

            UstawWartoscParametru(param10_07, zwolnienie.UbAdres, 6);
            UstawWartoscParametru(param10_08, zwolnienie.UbAdres, 7);

            UstawWartoscParametru(param10_09, zwolnienie.UbAdres, 8);
            UstawWartoscParametru(param10_10, zwolnienie.UbAdres, 9);

            UstawWartoscParametru(param10_11, zwolnienie.UbAdres, 10);
            UstawWartoscParametru(param10_12, zwolnienie.UbAdres, 11);

            UstawWartoscParametru(param10_13, zwolnienie.UbAdres, 12);
            UstawWartoscParametru(param10_14, zwolnienie.UbAdres, 13);

            UstawWartoscParametru(param10_15, zwolnienie.UbAdres, 14);
            UstawWartoscParametru(param10_16, zwolnienie.UbAdres, 15);

            UstawWartoscParametru(param10_17, zwolnienie.UbAdres, 16);
            UstawWartoscParametru(param10_18, zwolnienie.UbAdres, 17);

            UstawWartoscParametru(param10_19, zwolnienie.UbAdres, 18);

            // The house number gets five boxes. Any letters or slashes in it are printed as
            // characters, just like digits.
            UstawWartoscParametru(param11_01, zwolnienie.UbNrDomu, 0);
            UstawWartoscParametru(param11_02, zwolnienie.UbNrDomu, 1);

            UstawWartoscParametru(param11_03, zwolnienie.UbNrDomu, 2);
            UstawWartoscParametru(param11_04, zwolnienie.UbNrDomu, 3);

            UstawWartoscParametru(param11_05, zwolnienie.UbNrDomu, 4);

            // The flat number gets five boxes. A null or empty value leaves them all unset.
            UstawWartoscParametru(param12_01, zwolnienie.UbNrLokalu, 0);
            UstawWartoscParametru(param12_02, zwolnienie.UbNrLokalu, 1);

            UstawWartoscParametru(param12_03, zwolnienie.UbNrLokalu, 2);
            UstawWartoscParametru(param12_04, zwolnienie.UbNrLokalu, 3);

            UstawWartoscParametru(param12_05, zwolnienie.UbNrLokalu, 4);

            // The start date of the period is written as ddMMyyyy into eight boxes, the same way
            // as the date of birth. It is skipped when no date is set.
            if (zwolnienie.DataOd.HasValue)
            {
                var dataOd = zwolnienie.DataOd.Value.ToString("ddMMyyyy");

                UstawWartoscParametru(param13_01, dataOd, 0);
                UstawWartoscParametru(param13_02, dataOd, 1);

                UstawWartoscParametru(param13_03, dataOd, 2);
                UstawWartoscParametru(param13_04, dataOd, 3);

                UstawWartoscParametru(param13_05, dataOd, 4);
                UstawWartoscParametru(param13_06, dataOd, 5);

                UstawWartoscParametru(param13_07, dataOd, 6);
                UstawWartoscParametru(param13_08, dataOd, 7);
            }

            // The end date follows the same eight-digit ddMMyyyy pattern into param14_01 to
            // param14_08, and is skipped when no date is set.
            if (zwolnienie.DataDo.HasValue)
            {
                var dataDo = zwolnienie.DataDo.Value.ToString("ddMMyyyy");

                UstawWartoscParametru(param14_01, dataDo, 0);
                UstawWartoscParametru(param14_02, dataDo, 1);

                UstawWartoscParametru(param14_03, dataDo, 2);
                UstawWartoscParametru(param14_04, dataDo, 3);

                UstawWartoscParametru(param14_05, dataDo, 4);
                UstawWartoscParametru(param14_06, dataDo, 5);

                UstawWartoscParametru(param14_07, dataDo, 6);
                UstawWartoscParametru(param14_08, dataDo, 7);
            }

            // The count is turned into text before padding. The emptiness check means that if
            // ToString yields an empty string, the three boxes stay unset.
            var ileDni = zwolnienie.PobytWSzpitalu.ToString();
            if (!string.IsNullOrEmpty(ileDni))
            {
                // The count is left-padded to three characters so it lines up right in the boxes:
                // 7 becomes "007" and 14 becomes "014". A value with three or more characters is
                // not padded, and only its first three characters are printed.
                ileDni = ileDni.PadLeft(3, '0');

                UstawWartoscParametru(param15_01, ileDni, 0);
                UstawWartoscParametru(param15_02, ileDni, 1);

                UstawWartoscParametru(param15_03, ileDni, 2);
            }

            // The letters are collected in the fixed order A, B, C, D, E. Only the selected flags
            // add their letter, and there are no gaps. For example, with only KodA and KodC set to
            // Tak, the string is "AC", which fills param17_01 and param17_02.
            var kody = "";

            // Only the value TakNie.Tak adds a letter; any other value of the flag adds nothing.
            if (zwolnienie.KodA == TakNie.Tak)
            {
                kody += "A";
            }

            if (zwolnienie.KodB == TakNie.Tak)
            {
                kody += "B";
            }

            if (zwolnienie.KodC == TakNie.Tak)
            {
                kody += "C";
            }

            if (zwolnienie.KodD == TakNie.Tak)
            {
                kody += "D";
            }

            if (zwolnienie.KodE == TakNie.Tak)
            {
                kody += "E";
            }

            // An empty string means no flag was Tak, and then all four boxes stay unset. There are
            // only four boxes, so if all five flags are Tak, the string "ABCDE" shows as "ABCD".
            if (!string.IsNullOrEmpty(kody))
            {
                UstawWartoscParametru(param17_01, kody, 0);
                UstawWartoscParametru(param17_02, kody, 1);

                UstawWartoscParametru(param17_03, kody, 2);
                UstawWartoscParametru(param17_04, kody, 3);
            }

            // This value gets three boxes and is printed as stored. Characters after the third are
            // not shown.
            UstawWartoscParametru(param18_01, zwolnienie.NrStatChoroby, 0);
            UstawWartoscParametru(param18_02, zwolnienie.NrStatChoroby, 1);

            UstawWartoscParametru(param18_03, zwolnienie.NrStatChoroby, 2);

            // This second date of birth is written as eight ddMMyyyy digits into param20_01 to
            // param20_08, and is skipped when no date is set.
            if (zwolnienie.DataUrOsPodOp.HasValue)
            {
                var dataUrOsPodOp = zwolnienie.DataUrOsPodOp.Value.ToString("ddMMyyyy");

                UstawWartoscParametru(param20_01, dataUrOsPodOp, 0);
                UstawWartoscParametru(param20_02, dataUrOsPodOp, 1);

                UstawWartoscParametru(param20_03, dataUrOsPodOp, 2);
                UstawWartoscParametru(param20_04, dataUrOsPodOp, 3);

                UstawWartoscParametru(param20_05, dataUrOsPodOp, 4);
                UstawWartoscParametru(param20_06, dataUrOsPodOp, 5);

                UstawWartoscParametru(param20_07, dataUrOsPodOp, 6);
                UstawWartoscParametru(param20_08, dataUrOsPodOp, 7);
            }

            // The emptiness check is needed because Replace would throw on null. After hyphens are
            // removed, the first ten characters fill the boxes. For example, "123-456-78-90"
            // becomes "1234567890".
            if (!string.IsNullOrEmpty(zwolnienie.PlatnikNip))
            {
                var platnikNip = zwolnienie.PlatnikNip.Replace("-", "");

                UstawWartoscParametru(param21_01, platnikNip, 0);
                UstawWartoscParametru(param21_02, platnikNip, 1);

                UstawWartoscParametru(param21_03, platnikNip, 2);
                UstawWartoscParametru(param21_04, platnikNip, 3);

                UstawWartoscParametru(param21_05, platnikNip, 4);
                UstawWartoscParametru(param21_06, platnikNip, 5);

                UstawWartoscParametru(param21_07, platnikNip, 6);
                UstawWartoscParametru(param21_08, platnikNip, 7);

                UstawWartoscParametru(param21_09, platnikNip, 8);
                UstawWartoscParametru(param21_10, platnikNip, 9);
            }

            // The hyphens are removed as for the payer value, and the first ten remaining
            // characters go into param22_01 to param22_10. A shorter identifier leaves its
            // trailing boxes unset.
            if (!string.IsNullOrEmpty(zwolnienie.LekarzIdentyfikator))
            {
                var lekarzIdentyfikator = zwolnienie.LekarzIdentyfikator.Replace("-", "");

                UstawWartoscParametru(param22_01, lekarzIdentyfikator, 0);
                UstawWartoscParametru(param22_02, lekarzIdentyfikator, 1);

                UstawWartoscParametru(param22_03, lekarzIdentyfikator, 2);
                UstawWartoscParametru(param22_04, lekarzIdentyfikator, 3);

                UstawWartoscParametru(param22_05, lekarzIdentyfikator, 4);
                UstawWartoscParametru(param22_06, lekarzIdentyfikator, 5);

                UstawWartoscParametru(param22_07, lekarzIdentyfikator, 6);
                UstawWartoscParametru(param22_08, lekarzIdentyfikator, 7);

                UstawWartoscParametru(param22_09, lekarzIdentyfikator, 8);
                UstawWartoscParametru(param22_10, lekarzIdentyfikator, 9);
            }

            // This date is also written as eight ddMMyyyy digits, into param23_01 to param23_08,
            // and is skipped when no date is set.
            if (zwolnienie.Data.HasValue)
            {
                var data = zwolnienie.Data.Value.ToString("ddMMyyyy");

                UstawWartoscParametru(param23_01, data, 0);
                UstawWartoscParametru(param23_02, data, 1);

                UstawWartoscParametru(param23_03, data, 2);
                UstawWartoscParametru(param23_04, data, 3);

                UstawWartoscParametru(param23_05, data, 4);
                UstawWartoscParametru(param23_06, data, 5);

                UstawWartoscParametru(param23_07, data, 6);
                UstawWartoscParametru(param23_08, data, 7);
            }
        }

        /// <summary>
        /// Writes the single character at pozycjaZnaku into param, or does nothing. The length test
        /// Length &gt;= pozycjaZnaku + 1 keeps Substring in range: for "ABC", position 2 writes "C"
        /// and position 3 writes nothing. It never clears or resets a parameter, so a box that is
        /// skipped keeps whatever value it already had. The test does not guard against a negative
        /// position, which Substring would reject with an exception, but every call in this
        /// constructor passes 0 or more.
        /// </summary>
        private static void UstawWartoscParametru(
            DevExpress.XtraReports.Parameters.Parameter param, 
            string wartoscPola, 
            int pozycjaZnaku)
        {
            if (!string.IsNullOrEmpty(wartoscPola) && wartoscPola.Length >= (pozycjaZnaku + 1))
            {
                param.Value = wartoscPola.Substring(pozycjaZnaku, 1);
            }
        }

        /// <summary>
        /// Frees the report's component container only when called through Dispose (disposing is
        /// true) and the container exists. It then always passes the call on to XtraReport so the
        /// base report can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
