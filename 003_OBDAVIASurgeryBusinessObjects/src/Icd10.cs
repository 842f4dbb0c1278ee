/*
 * Holds code-and-name entries stored in the icd10s table, and splits each code into level prefixes
 * and a parent code whenever the code is set, whether by a constructor or by the Kod setter.
 * LoadFromFile replaces the whole table with rows read from a semicolon-separated text file,
 * optionally showing a progress form. ByCode fetches one entry by its key. Both static methods
 * open their own SurgeryDataModel, so no context is shared between calls.
 */
namespace OBDAVIA.Surgery.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    [Table("icd10s")]
    public class Icd10
    {
        /// <summary>
        /// _kod is the key; the four fields below are derived from it by przygotujKody and change
        /// only when it is set.
        /// </summary>
        private string _kod;
        private string _kodNadrzedny;
        private string _kod1;
        private string _kod2;
        private string _kod3;
        protected string _nazwa;

        /// <summary>
        /// Leaves the derived code fields null, not empty, until Kod is assigned.
        /// </summary>
        public Icd10()
        {
        }

        public Icd10(string kod, string nazwa)
        {
            this._kod = kod;
            this.przygotujKody(kod);
            this._nazwa = nazwa;
        }

        [Key]
        [Column("kod")]
        public virtual string Kod
        {
            get
            {
                return this._kod;
            }

            set
            {
                this._kod = value;
                // Recomputing here keeps Kod1, Kod2, Kod3 and KodNadrzedny in step with the new
                // code, since they have no setters of their own.
                this.przygotujKody(this._kod);
            }
        }

        public virtual string KodNadrzedny
        {
            get
            {
                return this._kodNadrzedny;
            }
        }

        public virtual string Kod1
        {
            get
            {
                return this._kod1;
            }
        }

        public virtual string Kod2
        {
            get
            {
                return this._kod2;
            }
        }

        public virtual string Kod3
        {
            get
            {
                return this._kod3;
            }
        }

        public virtual string KodNazwa
        {
            get
            {
                // A null name still gives text, e.g. "A00 - ".
                return this._kod + " - " + this._nazwa;
            }
        }

        [Column("nazwa")]
        public virtual string Nazwa
        {
            get
            {
                return this._nazwa;
            }

            set
            {
                this._nazwa = value;
            }
        }

        public static void LoadFromFile(string nazwaPliku, bool pokazProgres)
        {
            // A missing file returns without touching the table.
            if (File.Exists(nazwaPliku))
            {
                IList<string[]> lista = new List<string[]>();
                using (TextReader tr = new StreamReader(nazwaPliku))
                {
                    while (tr.Peek() >= 0)
                    {
                        string linia = tr.ReadLine();
                        // Every double quote is stripped before splitting, even inside a name, so
                        // "A00";"Name" gives [A00, Name]; a semicolon inside a quoted name still
                        // splits it.
                        lista.Add(linia.Replace("\"", "").Split(';'));
                    }
                }

                // An empty file leaves the table as it is; the table is cleared and reloaded only
                // when lines exist.
                if (lista.Count > 0)
                {
                    // The form is created even when no progress is shown, but it is displayed only
                    // if pokazProgres is true.
                    DialogProgressForm dpf = new DialogProgressForm();
                    if (pokazProgres)
                    {
                        dpf.Show();
                        DateTime dStart = DateTime.Now;
                        dpf.LabelControl1.Text = "Ładowanie danych Icd10";
                        dpf.LabelControl2.Text = "Start: " + dStart.ToLongTimeString();
                        dpf.Refresh();
                        
                    }

                    using (var db = new SurgeryDataModel())
                    {
                        // Runs at once, apart from SaveChanges, so the old rows are gone even if
                        // the later save throws, e.g. when a code repeated in the file collides on
                        // the Kod key.
                        db.Database.ExecuteSqlCommand("DELETE FROM Icd10s");
                        foreach (string[] element in lista)
                        {
                            // Skips lines without a name field and the header row, whose first
                            // field is KOD in any letter case.
                            if (element.Length > 1 && element[0].ToUpper() != "KOD")
                            {
                                db.Icd10s.Add(new Icd10(element[0], element[1]));
                            }
                        }

                        // One save commits all added entries together.
                        db.SaveChanges();
                    }

                    if (pokazProgres)
                    {
                        DateTime dKoniec = DateTime.Now;
                        dpf.LabelControl2.Text += " | Koniec: " + dKoniec.ToLongTimeString();
                        dpf.Refresh();
                        // Hiding the form and reopening it with ShowDialog turns it into a modal
                        // dialog that stays open until the user closes it, with the OK button now
                        // visible.
                        dpf.Hide();
                        dpf.SimpleButtonOK.Visible = true;
                        dpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Splits a code into levels. For "A001": Kod1 "A", Kod2 "A00", and KodNadrzedny "A",
        /// because only one character remains. For "A0012": Kod3 "A002" and KodNadrzedny "A00". A
        /// one-character code gets no parent.
        /// </summary>
        private void przygotujKody(string kod)
        {
            this._kod1 = "";
            this._kod2 = "";
            this._kod3 = "";
            this._kodNadrzedny = "";
            if (!String.IsNullOrEmpty(kod))
            {
                this._kod1 = kod.Substring(0, 1);
                kod = kod.Remove(0, 1);
                if (!String.IsNullOrEmpty(kod))
                {
                    // Codes longer than one character need at least three, because Substring(0, 2)
                    // throws on a two-character code such as "A0".
                    this._kod2 = this._kod1 + kod.Substring(0, 2);
                    kod = kod.Remove(0, 2);
                    if (!String.IsNullOrEmpty(kod) && kod.Length > 1)
                    {
                        // Substring(1, ...) skips the first character after Kod2 and keeps the
                        // rest.
                        this._kod3 = this._kod2 + kod.Substring(1, kod.Length - 1);
                        this._kodNadrzedny = this._kod2;
                    }
                    else
                    {
                        this._kodNadrzedny = this._kod1;
                    }
                }
                else
                {
                    this._kodNadrzedny = "";
                }
            }
        }

        public static Icd10 ByCode(string kod)
        {
            Icd10 result = null;
            using (var db = new SurgeryDataModel())
            {
                // Returns null when no row matches; the entity is read in a context that is
                // disposed before returning.
                result = db.Icd10s.FirstOrDefault(i => i.Kod == kod);
            }

            return result;
        }
    }
}
