/*
 * Pairs a code with a name for pick lists. It has two sources: diagnosis codes read from past
 * visit details with raw SQL, and a fixed, lazily built list of patient identifier kinds held in a
 * static field. The two diagnosis queries run the same SQL. One uses a context supplied by the
 * caller, or a new one when none is passed; the other creates and disposes its own context.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class KodNazwa
    {
        private static List<KodNazwa> _rodzajePesel = null;

        public KodNazwa()
        {
        }

        public KodNazwa(string kod, string nazwa)
        {
            this.Kod = kod;
            this.Nazwa = nazwa;
        }

        [Key]
        public string Kod { get; set; }
        public string Nazwa { get; set; }

        public string Kod_Nazwa
        {
            // Trims the joined text, so an empty name gives just the code, without a trailing
            // space.
            get { return (Kod + " " + Nazwa).Trim(); }
        }

        /// <summary>
        /// Uses the caller's context when one is given, so the query runs inside that context's
        /// connection.
        /// </summary>
        public static List<KodNazwa> RozpoznianiaWWizytach(SurgeryDataModel model)
        {
            if (model == null)
            {
                model = new SurgeryDataModel();
            }
            int typId = (int)Visit_Detail.Typ.Rozpoznanie;
            // Groups diagnosis rows by code and name, skipping rows with no code. The same code
            // with different names yields more than one entry. count1 is computed so the most
            // frequent diagnoses come first, with ties ordered by code.
            return
                model.Database.SqlQuery<KodNazwa>(string.Format(@"SELECT DISTINCT rozpoznanie_icd10_kod as kod, nazwa, count(*) as count1
                                                                             from visit_details as kodnazwa
                                                                             where typ_id = {0} and rozpoznanie_icd10_kod is not null
                                                                             group by rozpoznanie_icd10_kod, nazwa
                                                                             order by count1 desc, kod;", typId)).ToList<KodNazwa>();
        }
        /// <summary>
        /// Opens and disposes its own context, so the list is fully read before the context closes.
        /// </summary>
        public static List<KodNazwa> RozpoznianiaWWizytach()
        {
            List<KodNazwa> result = null;
            using (var model = new SurgeryDataModel())
            {
                int typId = (int) Visit_Detail.Typ.Rozpoznanie;
                result =
                    model.Database.SqlQuery<KodNazwa>(string.Format(@"SELECT DISTINCT rozpoznanie_icd10_kod as kod, nazwa, count(*) as count1
                                                                             from visit_details as kodnazwa
                                                                             where typ_id = {0} and rozpoznanie_icd10_kod is not null
                                                                             group by rozpoznanie_icd10_kod, nazwa
                                                                             order by count1 desc, kod;", typId)).ToList<KodNazwa>();
            }
            return result;
        }

        /// <summary>
        /// Builds the four identifier kinds on the first call and returns that same list instance
        /// afterwards, so any change a caller makes to it is seen by later callers.
        /// </summary>
        public static List<KodNazwa> RodzajePesel()
        {
            if (_rodzajePesel == null)
            {
                _rodzajePesel = new List<KodNazwa>();

                _rodzajePesel.Add(new KodNazwa("Pesel", "Pesel"));
                _rodzajePesel.Add(new KodNazwa("EKUZ", "Numer identyfikacyjny Europejskiej Karty Ubezpieczenia Zdrowotnego"));
                _rodzajePesel.Add(new KodNazwa("NrNFZ", "Numer poświadczenia NFZ"));
                _rodzajePesel.Add(new KodNazwa("CertZastEKUZ", "Certyfikat zastępujący Europejską Kartę Ubezpieczenia Zdrowotnego"));
            }

            return _rodzajePesel;
        }
    }
}
