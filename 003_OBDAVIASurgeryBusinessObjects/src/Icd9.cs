/*
 * Holds entries of the icd9s table, each with a code, a sort key and a name. LoadFromFile clears
 * the table and rebuilds it from a tilde-separated file whose rows list up to four nested levels
 * as number and name pairs. Each of the first three levels is added when its number differs from
 * the previous row's, the fourth on every row that has one, and everything is saved in one call.
 * ByCode looks up one entry by its key in its own short-lived data context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.BusinessObjects
{
    [Table("icd9s")] 
    public class Icd9
    {
        /// <summary>
        /// Outside code must use the three-argument constructor; this one leaves every property
        /// null.
        /// </summary>
        protected Icd9()
        {

        }

        public Icd9(string kod, string kodSort, string nazwa)
        {
            Kod = kod;
            // A null or empty kodSort falls back to the code itself, so KodSort equals kod when no
            // sort key is given.
            if (!String.IsNullOrEmpty(kodSort))
            {
                KodSort = kodSort;
            }
            else
            {
                KodSort = kod;
            }
            Nazwa = nazwa;
        }

        /// <summary>
        /// Converting the object to text, e.g. by concatenation, yields only the code.
        /// </summary>
        public override string ToString()
        {
            return Kod;
        }

        [Key] [Column("kod")] public string Kod { get; set; }

        [Column("kod_sort")] public string KodSort { get; set; }

        /// <summary>
        /// Computed from two columns and not stored.
        /// </summary>
        [NotMapped]
        public string KodNazwa
        {
            get { return Kod + " - " + Nazwa; }
        }

        [Column("nazwa")] public string Nazwa { get; set; }

        public static void LoadFromFile(string nazwaPliku, bool pokazProgres)
        {
            if (File.Exists(nazwaPliku))
            {
                IList<string[]> Lista = new List<string[]>();
                using (TextReader tr = new StreamReader(nazwaPliku))
                {
                    while (tr.Peek() >= 0)
                    {
                        string linia = tr.ReadLine();
                        // Double quotes are removed everywhere before splitting on '~'.
                        Lista.Add(linia.Replace("\"", "").Split('~'));
                    }
                }

                // An empty file leaves the table untouched.
                if (Lista.Count > 0)
                {
                    DialogProgressForm dpf = new DialogProgressForm();
                    if (pokazProgres)
                    {
                        dpf.Show();
                        DateTime d_start = DateTime.Now;
                        dpf.LabelControl1.Text = "Ładowanie danych Icd9";
                        dpf.LabelControl2.Text = "Start: " + d_start.ToLongTimeString();
                        dpf.Refresh();
                    }
                    using (var db = new SurgeryDataModel())
                    {
                        // Executes immediately, so the old rows are removed even if the later
                        // SaveChanges throws.
                        db.Database.ExecuteSqlCommand("DELETE FROM Icd9s");
                        // These hold the last numbers added for the first three levels. A number
                        // is added only when it differs from the previous row's, so each entry
                        // appears once only if the rows are grouped by level; a number that comes
                        // back after another one would be added again with the same key.
                        string comp_rozdzial = "";
                        string comp_kategoria = "";
                        string comp_kod = "";
                        foreach (string[] element in Lista)
                        {
                            // Skips lines without a name field and the header row, whose first
                            // field is NRROZDZIAL in any letter case.
                            if (element.Length > 1 && element[0].ToUpper() != "NRROZDZIAL")
                            {
                                string nrrozdzial = element[0];
                                string nazwa_rozdzialu = element[1];

                                string nrkategoria = "";
                                string nazwa_kategorii = "";

                                string nrKod = "";
                                string nazwa_kod = "";

                                string nrKod2 = "";
                                string nazwa_kod2 = "";

                                // Each deeper level needs both its number and its name field; a
                                // row with three fields, e.g. "3~Name~3.1", keeps only the first
                                // level.
                                if (element.Length > 3)
                                {
                                    nrkategoria = element[2];
                                    nazwa_kategorii = element[3];

                                    if (element.Length > 5)
                                    {
                                        nrKod = element[4];
                                        nazwa_kod = element[5];

                                        if (element.Length > 7)
                                        {
                                            nrKod2 = element[6];
                                            nazwa_kod2 = element[7];
                                        }
                                    }
                                }

                                //Fillers
                                string kod_sort = "";
                                // A two-character first-level number prefixes every sort key from
                                // this row with a space, e.g. "12" and "12.3" get " 12" and "
                                // 12.3"; numbers of any other length get no prefix.
                                if (nrrozdzial.Length == 2)
                                {
                                    kod_sort = " ";
                                }

                                if (nrrozdzial != comp_rozdzial)
                                {
                                    Icd9 rozdzial = new Icd9(nrrozdzial, kod_sort + nrrozdzial,
                                        nazwa_rozdzialu);
                                    db.Icd9s.Add(rozdzial);
                                    comp_rozdzial = nrrozdzial;
                                }

                                // Example: rows "01~A~01.1~B~01.11~C" and "01~A~01.1~B~01.12~D"
                                // add 01, 01.1 and 01.11 from the first row and only 01.12 from
                                // the second.
                                if (!String.IsNullOrEmpty(nrkategoria) && nrkategoria != comp_kategoria)
                                {
                                    Icd9 kategoria = new Icd9(nrkategoria, kod_sort + nrkategoria, nazwa_kategorii);
                                    db.Icd9s.Add(kategoria);
                                    comp_kategoria = nrkategoria;
                                }

                                if (!String.IsNullOrEmpty(nrKod) && nrKod != comp_kod)
                                {
                                    Icd9 kod = new Icd9(nrKod, kod_sort + nrKod, nazwa_kod);
                                    db.Icd9s.Add(kod);
                                    comp_kod = nrKod;
                                }

                                // The fourth level has no tracker and is added for every row that
                                // has one, so a number repeated here repeats the Kod key.
                                if (!String.IsNullOrEmpty(nrKod2))
                                {
                                    Icd9 kod2 = new Icd9(nrKod2, kod_sort + nrKod2, nazwa_kod2);
                                    db.Icd9s.Add(kod2);
                                }
                            }

                            
                        }

                        // All levels from the whole file are committed in one save.
                        db.SaveChanges();
                    }

                    if (pokazProgres)
                    {
                        DateTime d_koniec = DateTime.Now;
                        dpf.LabelControl2.Text += " | Koniec: " + d_koniec.ToLongTimeString();
                        dpf.Refresh();
                        dpf.Hide();
                        dpf.SimpleButtonOK.Visible = true;
                        dpf.ShowDialog();
                    }
                }
            }
        }

        public static Icd9 ByCode(string kod)
        {
            Icd9 result = null;
            using (var db = new SurgeryDataModel())
            {
                // Null when no row has this code.
                result =db.Icd9s.FirstOrDefault(i => i.Kod == kod);
            }

            return result;
        }
    }
}
