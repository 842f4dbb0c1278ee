/*
 * Models a referral that keeps its own copy of the patient's details and uses the current doctor's
 * settings for its defaults. The constructors fill the patient copy through UstawPacjenta and then
 * run inicjuj, which sets the date, type and doctor. FillClientDataSet and SetDataObject attach
 * either an empty form or one rebuilt from DataObjectAsString. ToVisitDetail and
 * ToPozycjaKartyPacjenta build display rows, and both read the shared static flag. The nested
 * Wyszukaj class queries referrals, either through a context the caller passes in or through one
 * it creates and disposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using OBDAVIA.Surgery.Common.UserData;
using ObdaviaSynchronization;

namespace OBDAVIA.Surgery.BusinessObjects
{
	public class Refferal : MainObject
	{
		public const string RODZAJ_SKIEROWANIA_PODSTAWOWE = "Podstawowe";
		public const string RODZAJ_SKIEROWANIA_ROZSZERZONE = "Rozszerzone";

		/// <summary>
		/// This static is shared by every instance. When true, ToVisitDetail and
		/// ToPozycjaKartyPacjenta add Cel to the text they build.
		/// </summary>
		[XmlIgnore()]
		public static bool VisitDetailsShowRefferalDetails = false;

		[XmlAttribute]
		[Column("uid")]
		public string Uid { get; set; }

		[Column("czas_modyfikacji")]
		public DateTime? CzasModyfikacji { get; set; }

		[Column("visit_id")]
		public long? WizytaId { get; set; }

		public DateTime? Data { get; set; }

		public string Typ { get; set; }

		[NotMapped()]
		[XmlIgnore()]
		public string TypPelnaNazwa
		{
			get
			{
                // Gives the display name of the matching ListaRodzajow entry, or null when Typ
                // matches no code there.
                var lr = ListaRodzajow().Find((t) => t.Kod == Typ);
				return (lr != null) ? lr.Nazwa : null;
			}
		}

		[NotMapped()]
		[XmlIgnore()]
		public string NazwaSkierowania
		{
			get
			{
				string rodzaj = String.Empty;
				// Rodzaj is used only for the Inne type and only when it holds more than
				// whitespace. For example, Rodzaj " RTG " with Poradnia "P" gives "RTG - P", while
				// any other type with the same values gives just "P".
				if (Typ == Consts.RodzajeSkierowan.Inne && !String.IsNullOrEmpty(Rodzaj) && !String.IsNullOrEmpty(Rodzaj.Trim()))
					rodzaj = Rodzaj.Trim();

				if (!String.IsNullOrEmpty(Poradnia))
				{
					if (!String.IsNullOrEmpty(rodzaj))
						rodzaj = String.Format("{0} - {1}", rodzaj, Poradnia);
					else
						rodzaj = Poradnia;
				}

				return rodzaj;
			}
			
		}

		public string Poradnia { get; set; }

		public string Rodzaj { get; set; }

		[Column("pacjent_id")]
		public long PacjentId { get; set; }

		[ForeignKey("PacjentId")]
		[XmlIgnore()]
		public Patient Pacjent { get; set; }

		[Column("pacjent_nazwa")]
		[Required(ErrorMessage = "Imię i nazwisko pacjenta muszą być podane!")]
		public string PacjentNazwa { get; set; }

		[Column("pacjent_adres")]
		public string PacjentAdres { get; set; }

		[Column("pacjent_nr_domu")]
		public string PacjentNrDomu { get; set; }

		[Column("pacjent_nr_lokalu")]
		public string PacjentNrLokalu { get; set; }

		[NotMapped()]
		[XmlIgnore()]
		public string PacjentUlicaZNumerami
		{
			get
			{
                return Patient.PobierzUliceZNumerami(PacjentAdres, PacjentNrDomu, PacjentNrLokalu);
			}
		}

		[Column("pacjent_kod_pocztowy")]
		public string PacjentKodPocztowy { get; set; }

		[Column("pacjent_miasto")]
		public string PacjentMiasto { get; set; }

		[Column("pacjent_lat")]
		public int? PacjentLat { get; set; }

		[Column("pacjent_telefon")]
		public string PacjentTelefon { get; set; }

		[Column("pacjent_wiekasstring")]
		public string PacjentWiekAsString { get; set; }

		[NotMapped()]
		[XmlIgnore()]
		public string PacjentDaneAdresowe
		{
			get
			{
				// Parts are joined only when they are non-empty. Code "K", city "M" and street "U"
				// give "K  M,  U", with two spaces after each separator, and a missing code gives
				// "M,  U".
				string adres = "";

				if (!string.IsNullOrEmpty(PacjentKodPocztowy))
				{
					adres = PacjentKodPocztowy;
				}

				if (!string.IsNullOrEmpty(PacjentMiasto))
				{
					if (!string.IsNullOrEmpty(adres))
					{
						adres = adres + "  " + PacjentMiasto;
					}
					else
					{
						adres = PacjentMiasto;
					}
				}

				if (!string.IsNullOrEmpty(PacjentUlicaZNumerami))
				{
					if (!string.IsNullOrEmpty(adres))
					{
						adres = adres + ",  " + PacjentUlicaZNumerami;
					}
					else
					{
						adres = PacjentUlicaZNumerami;
					}
				}

				return adres;
			}
		}

        [Column("pacjent_pesel_long")]
        public string PacjentPesel { get; set; }

		/// <summary>
		/// Copies the patient's fields into this referral, so later changes to the patient do not
		/// change it. A null patient leaves every field as it was.
		/// </summary>
		public void UstawPacjenta(Patient pacjent)
		{
			if (pacjent != null)
			{
				PacjentId = pacjent.Id;
				PacjentNazwa = pacjent.ImieNazwisko;
				PacjentAdres = pacjent.Ulica;
				PacjentNrDomu = pacjent.NrDomu;
				PacjentNrLokalu = pacjent.NrLokalu;
				PacjentKodPocztowy = pacjent.KodPocztowy;
				PacjentMiasto = pacjent.Miejscowosc;
                PacjentPesel = pacjent.Pesel;
				PacjentLat = pacjent.Wiek;
				PacjentTelefon = pacjent.Telefon;
				PacjentWiekAsString = pacjent.WiekAsString;
			}
		}

		[Column("lekarz_id")]
		public long? LekarzId { get; set; }

		[Required(ErrorMessage = "Imię i nazwisko lekarza muszą być podane!")]
		public string Lekarz { get; set; }

		public string Rozpoznanie { get; set; }

		public string Icd10 { get; set; }

		[Column("badania_wykonane")]
		public string BadaniaWykonane { get; set; }

		[Column("cel")]
		public string Cel { get; set; }

		[Column("termin_porady")]
		public DateTime? TerminPorady { get; set; }

		[Column("data_object_as_string")]
		public string DataObjectAsString { get; set; }

		[NotMapped()]
		[XmlIgnore()]
		public UserDataObject DataObject { get; set; }

		public void FillClientDataSet(bool ext)
		{
			// A new referral, or one with no Cel, gets an empty form built from the laboratory
			// template, picked by ext. An existing DataObject is kept, so calling this again does
			// not discard what was entered. Otherwise the form is rebuilt from the stored string.
			if (Id == 0 || String.IsNullOrEmpty(Cel))
			{
				if (DataObject == null)
				{
				    OBDAVIA.Surgery.Common.UserData.UserData userData;
				    if (ext)
				        userData = RefferalDataSetHelper.GetLaboratoryExtUserData();
				    else
				        userData = RefferalDataSetHelper.GetLaboratoryUserData();
					if (userData != null)
					{
						DataObject = new UserDataObject(userData);
					}
				}
			}
			else
			{
				DataObject = SetDataObject();
			}
		}

		public UserDataObject SetDataObject()
		{
			UserDataObject udo = null;

			// Returns null when nothing is stored. The second key is chosen by whether Rodzaj
			// starts with the extended-referral constant.
			if (!string.IsNullOrEmpty(DataObjectAsString))
			{
				if (!string.IsNullOrEmpty(Rodzaj) && Rodzaj.StartsWith(RODZAJ_SKIEROWANIA_ROZSZERZONE))
					udo = UserDataObject.GetUserDataObject(DataObjectAsString, "aIZ4LOvbW0udjJVfJkJlMg");
				else
					udo = UserDataObject.GetUserDataObject(DataObjectAsString, "8lzHQUo4_kK2StbBNqvm-Q");
			}

			return udo;
		}

	  protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
		{
			return true;
		}

        public void ComparePatientData()
        {
            // Passes only the referral's copy of the address, PESEL and phone, with null in every
            // other position.
            Patient.ComparePatientData(PacjentId, null, null, null, PacjentAdres, PacjentNrDomu, PacjentNrLokalu, PacjentKodPocztowy, PacjentMiasto, null, null, null, PacjentPesel, null, null, null, null, PacjentTelefon, null, null);
        }
        
        /// <summary>
        /// Unlike the public constructors, this one does not run inicjuj, so no date, type or
        /// doctor is set.
        /// </summary>
        protected Refferal()
        {
		}

		public Refferal(Visit_Detail detalWizyty)
		{
			// Visit and patient data are copied only when the detail has a saved visit with a
			// positive Id. The patient is loaded by Id and skipped if not found. inicjuj runs in
			// every case.
			if (detalWizyty != null && detalWizyty.Visit != null && detalWizyty.Visit.Id > 0)
			{
				WizytaId = detalWizyty.Visit.Id;
				LekarzId = detalWizyty.Visit.LekarzId;
				Poradnia = detalWizyty.BadaniePoradnia;
				if (detalWizyty.Visit.PacjentId > 0)
				{
					Patient p = Patient.FindById(detalWizyty.Visit.PacjentId.Value);
					if (p != null)
					{
						UstawPacjenta(p);
					}
				}
			}

			inicjuj();
		}

		public Refferal(Patient pacjent = null)
		{
			UstawPacjenta(pacjent);
			inicjuj();
		}

		private void inicjuj()
		{
			// Reads User.CurrentDoctor, so a current doctor with parameters must exist before any
			// public constructor runs. The doctor's default type replaces PoradniaSpecjalistyczna
			// only when it is non-empty.
			Data = DateTime.Today;
			Typ = Consts.RodzajeSkierowan.PoradniaSpecjalistyczna;
			if (!string.IsNullOrEmpty(User.CurrentDoctor.ParametryUzytkownika.SkierowanieRodzajDomyslnego))
				Typ = User.CurrentDoctor.ParametryUzytkownika.SkierowanieRodzajDomyslnego;
			UstawLekarza();
		}

		private void UstawLekarza()
		{
			Lekarz = User.CurrentDoctor.TytulImieNazwiskoNpwz;
		}

		public virtual Visit_Detail ToVisitDetail()
		{
			// Cel is added on a new line after Rozpoznanie, or used alone when there is no
			// diagnosis.
			string opis = Rozpoznanie;
			if (VisitDetailsShowRefferalDetails && !String.IsNullOrEmpty(Cel))
			{
				if (String.IsNullOrEmpty(opis))
				{
					opis = Cel;
				}
				else
				{
					opis += Environment.NewLine + Cel;
				}
			}
			
			return new Visit_Detail(Visit_Detail.Typ.Skierowanie)
			{
				Data = Data,
				Nazwa = NazwaSkierowania,
				Opis = opis,
				Objekt = this
			};
		}

		public static List<Visit> ListaWizytDlaListySkierowan(List<Refferal> listaSkierowan, SurgeryDataModel model)
		{
			List<Visit> lista = new List<Visit>();

			// Referrals without a visit Id are skipped, and each visit is looked up only once.
			// Visits that are not found are dropped, and the list keeps the order in which visits
			// first appear.
			if (listaSkierowan != null && listaSkierowan.Count > 0)
			{
				List<long?> idWizytDodanych = new List<long?>();
				foreach (var skierowanie in listaSkierowan)
				{
					if (skierowanie.WizytaId.HasValue &&
						!idWizytDodanych.Exists(l => l.Value == skierowanie.WizytaId.Value))
					{
						idWizytDodanych.Add(skierowanie.WizytaId);
						Visit v = model.Visits.Find(skierowanie.WizytaId.Value);
						if (v != null)
						{
							lista.Add(v);
						}
					}
				}
			}

			return lista;
		}

		public virtual PozycjaKartyPacjenta ToPozycjaKartyPacjenta()
		{
			// For Typ "X" the title is "Skierowanie: X". An empty type gives just "Skierowanie".
			string nazwa = !string.IsNullOrEmpty(Typ) ? "Skierowanie" + ": " + Typ : "Skierowanie";

			string tresc = null;
			if (!String.IsNullOrEmpty(Poradnia))
			{
				if (!string.IsNullOrEmpty(Rozpoznanie))
					tresc = ("Miejsce: " + Poradnia) + "; " + "Rozpoznanie: " + Rozpoznanie;
				else
					tresc = "Miejsce: " + Poradnia;
			}

			if (VisitDetailsShowRefferalDetails && !String.IsNullOrEmpty(Cel))
			{
				if (String.IsNullOrEmpty(tresc))
					tresc = "Cel: " + Cel;
				else
					tresc = String.Format("{0}; Cel: {1}", tresc, Cel);
			}

			// For the Inne type, Rodzaj is put in front of everything else. For example, Rodzaj
			// "R", Poradnia "P" and Rozpoznanie "D" give "R - Miejsce: P; Rozpoznanie: D".
			if (Typ == Consts.RodzajeSkierowan.Inne && !String.IsNullOrEmpty(Rodzaj))
			{
				if (!String.IsNullOrEmpty(tresc))
					tresc = String.Format("{0} - {1}", Rodzaj, tresc);
				else
					tresc = Rodzaj;
			}

			var pacKarta = new PozycjaKartyPacjenta
			{
				MainObject = this,
				Id = Id,
				Data = Data,
				Nazwa = nazwa,
				Rodzaj = Visit_Detail.Typ.Skierowanie,
				Tresc = tresc,
				WydrukDlaPacjenta = false,
				WizytaId = WizytaId
			};

			if ((WizytaId ?? 0) > 0)
			{
				pacKarta.WizytaId = WizytaId.Value;
			}

			return pacKarta;
		}

		public string GetEtykietaProszeOBadanie(string defaultReturn = null)
		{
			string result = null;

			// Gives the doctor's configured label for this Rodzaj. It falls back to defaultReturn
			// when Rodzaj is empty, has no entry, or maps to an empty text.
			if (!String.IsNullOrEmpty(Rodzaj) &&
				(User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneProszeOBadaniaTeksty.ContainsKey(Rodzaj)))
			{
				User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneProszeOBadaniaTeksty.TryGetValue(Rodzaj,
																										out result);
			}
			else
			{
				result = defaultReturn;
			}
			if (String.IsNullOrEmpty(result))
			{
				result = defaultReturn;
			}
			return result;
		}

		public string GetEtykietaSkierowanieNaBadania(string defaultReturn = null)
		{
			string result = null;

			// Uses the same lookup and fallback as GetEtykietaProszeOBadanie, but reads the table
			// of labels for referrals to perform tests.
			if (!String.IsNullOrEmpty(Rodzaj) &&
				(User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.ContainsKey(
					Rodzaj)))
			{
				User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.
					TryGetValue(Rodzaj, out result);
			}
			else
			{
				result = defaultReturn;
			}
			if (String.IsNullOrEmpty(result))
			{
				result = defaultReturn;
			}
			return result;
		}

		private static List<KodNazwa> _listaRodzajow;
		public static List<KodNazwa> ListaRodzajow()
		{
			// Builds a new list with six fixed entries on each call, because _listaRodzajow is
			// only read here and never assigned.
			List<KodNazwa> lista = _listaRodzajow;
			if (_listaRodzajow == null)
			{
				lista = new List<KodNazwa>();
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.PoradniaSpecjalistyczna, "Poradnia specjalistyczna"));
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.Szpital, "Szpital"));
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.PracowniaDiagnostyczna, "Pracownia diagnostyczna"));
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.Laboratorium, "Laboratorium"));
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.ZabiegiFizjoterapeutyczne, "Zabiegi fizjoterapeutyczne"));
				lista.Add(new KodNazwa(Consts.RodzajeSkierowan.Inne, "Inne"));
			}
			return lista;
		}

		public static class Wyszukaj
		{
			public static string OstatniRodzajLabotaratorium()
			{
				string result = String.Empty;

				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					// The highest Id is treated as the latest laboratory referral. The result is
					// empty when there are none, and it may be null if that referral has no
					// Rodzaj.
					var q = model.Refferals.Where(s => s.Typ == Consts.RodzajeSkierowan.Laboratorium).OrderByDescending(p => p.Id).Take(1);
					if (q != null && q.Count() > 0)
					{
						result = q.First().Rodzaj;
					}
				}

				return result;
			}

			public static Refferal Skierowanie(long id, SurgeryDataModel model)
			{
				// The entity stays tracked by the caller's context. The overload below disposes
				// its own context before it returns.
				return model.Refferals.FirstOrDefault(s => s.Id == id);
				
			}

			public static Refferal Skierowanie(long id)
			{
				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					return model.Refferals.FirstOrDefault(s => s.Id == id);
				}
			}

			public static Refferal SkierowanieByUid(string uid)
			{
				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					return model.Refferals.FirstOrDefault(s => s.Uid == uid);
				}
			}
			

			public static List<Refferal> WgWizyty(int idWizyty)
			{
				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					return WgWizyty(idWizyty, model);
				}
			}

			public async static Task<List<Refferal>> WgPacjentaAsync(int pacjentId)
			{
				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					// Pacjent is included eagerly, so the navigation is filled even though the
					// context is disposed after the await.
					return await model.Refferals.Include("Pacjent").Where(p => p.PacjentId == pacjentId).ToListAsync();
				}
			}

			public static List<Refferal> WgWizyty(int idWizyty, SurgeryDataModel model)
			{
				return
					model.Refferals.Include("Pacjent").Where(r => r.WizytaId == idWizyty).ToList().OrderBy(r=>r.Data).ThenBy(r=>r.Id).ToList();
			}

			public static List<Refferal> WgDatyWystawienia(DateTime odDaty, DateTime doDaty)
			{
				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					return WgDatyWystawienia(odDaty, doDaty, model);
				}
			}

			public static List<Refferal> WgDatyWystawienia(DateTime odDaty, DateTime doDaty, SurgeryDataModel model)
			{
				// A MinValue end date means no upper limit. Any other end date is moved forward
				// one day and compared with <, so the whole end day is included when the dates
				// carry no time.
				if (doDaty == DateTime.MinValue)
				{
					doDaty = DateTime.MaxValue;
				}
				else
				{
					doDaty = doDaty.AddDays(1);
				}

				
				var rList = model.Refferals.Include("Pacjent").Where(r => r.Data >= odDaty && r.Data < doDaty).ToList();
				var orderedList = rList.OrderBy(r => r.Data).ThenBy(r => r.Id).ToList();
				return orderedList;
			}

			public static List<string> PoradnieSkierowaniaInnego(string rodzaj)
			{
				List<string> poradnie = null;

				using (SurgeryDataModel model = new SurgeryDataModel())
				{
					// The {0} and {1} placeholders are sent as SQL parameters. The query returns
					// each clinic once, with the most-used clinics for Inne referrals of this
					// Rodzaj first.
					poradnie = model.Database.SqlQuery<string>("SELECT poradnia FROM refferals WHERE Typ = {0} AND Rodzaj = {1} GROUP BY poradnia ORDER BY COUNT(*) DESC", Consts.RodzajeSkierowan.Inne, rodzaj).ToList();
				}

				return poradnie;
			}
		}


    }

}
