/*
 * Defines the surgery user record stored through Entity Framework, with its login data, personal
 * details, print and panel settings, and a JSON-backed block of per-user parameters. The
 * parameters live in the ParametryJson column: UserParameters.GetUserParameters turns that text
 * into an object with defaults filled in, and SetParametryJson writes the object back before
 * saving. Rights come from the role name, or from the parameter list for other roles, and are
 * cached in _prawa. Static helpers open a short-lived SurgeryDataModel to look up users, check
 * passwords against salted hashes and find doctors. CurrentUser and CurrentDoctor are process-wide
 * statics shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Obdavia.Synchronization;
using Obdavia.Synchronization.Www;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Surgery.BusinessObjects.Rights;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Database entity for one application user; unmapped properties build display strings and hold
    /// the cached parameter and rights objects.
    /// </summary>
    public class User : MainObject
    {
        /// <summary>
        /// Parameterless constructor for Entity Framework materialisation; it sets no defaults, so
        /// values come from the loaded row.
        /// </summary>
        protected User()
        {
        }

        /// <summary>
        /// Stores the password argument in Pass as given, without hashing; SetHashPassword must be
        /// called to turn it into a salted hash. It also seeds the panel layout defaults, a
        /// patient-card top margin of 73 and an empty parameter object.
        /// </summary>
        public User(string login, string password)
        {
            Login = login;
            Pass = password;
            BadaniePodmiotoweWizytaPanelExpanded = false;
            BadaniePodmiotoweWizytaPanelWidth = 500;
            BadaniePodmiotowePacjentPanelExpanded = false;
            BadaniePodmiotowePacjentPanelWidth = 500;
            BadaniePodPanelOrder = 0;
            KartaStanZdrowiaGrupowanie = 0;
            KartaDlaPacjentaTopMargin = 73;
            EwusLogin = new EwusLogin();
            ParametryUzytkownika = new UserParameters();
        }

        /// <summary>
        /// Only property with a Required validation attribute; the message is shown when Login is
        /// empty.
        /// </summary>
        [Required(ErrorMessage = "Login użytkownika musi być podany!")]
        public string Login { get; set; }
        public string Nazwisko { get; set; }
        public string Imie { get; set; }
        public string Imie2 { get; set; }
        public string Npwz { get; set; }
        public string Tytul { get; set; }
        public string Rola { get; set; }
        /// <summary>
        /// Salt is paired with Pass: the hash in Pass is only reproducible with this exact salt
        /// string.
        /// </summary>
        public string Salt { get; set; }
        public string Pass { get; set; }
        public string Email { get; set; }
        public string Pesel { get; set; }

        /// <summary>
        /// Copied from the web user record in AssignFromWww unless that call is told to skip the
        /// date.
        /// </summary>
        public DateTime? UtcModificationTime { get; set; }

        [Column("przypomnienie_pytanie")]
        public string PrzypomnieniePytanie { get; set; }

        [Column("przypomnienie_odpowiedz")]
        public string PrzypomnienieOdpowiedz { get; set; }

        /// <summary>
        /// Builds the name from the right: the login in parentheses is always present, and surname
        /// and first name are prepended only when non-empty. With Imie "A", empty Nazwisko and
        /// Login "c" the result is "A (c)".
        /// </summary>
        [NotMapped]
        public string ImieNazwiskoLogin
        {
            get
            {
                string result;

                result = $"({Login})";
                result = String.IsNullOrEmpty(Nazwisko) ? result : Nazwisko + " " + result;
                result = String.IsNullOrEmpty(Imie) ? result : Imie + " " + result;
                return result;
            }
        }

        /// <summary>
        /// Unlike ImieNazwiskoLogin, first name and surname are always joined, even when null.
        /// Title and Npwz are added only when non-empty. With Tytul "dr", Imie "A", Nazwisko "B"
        /// and Npwz "123" the result is "dr A B (123)".
        /// </summary>
        [NotMapped]
        public string TytulImieNazwiskoNpwz
        {
            get
            {
                string result;

                result = Imie + " " + Nazwisko;
                result = String.IsNullOrEmpty(Tytul) ? result : Tytul + " " + result;
                result = String.IsNullOrEmpty(Npwz) ? result : result + " (" + Npwz + ")";
                return result;
            }
        }

        [Column("recepta_margins_left")]
        public int? ReceptaMarginsLeft { get; set; }

        [Column("recepta_margins_top")]
        public int? ReceptaMarginsTop { get; set; }

        [Column("recepta_landscape")]
        public bool? ReceptaLandscape { get; set; }

        [Column("recepta_dane_lekarza")]
        public bool? ReceptaDaneLekarza { get; set; }

        [Column("zwolnienie_margins_left")]
        public int? ZwolnienieMarginsLeft { get; set; }

        [Column("zwolnienie_margins_top")]
        public int? ZwolnienieMarginsTop { get; set; }

        [Column("zwolnienie_landscape")]
        public bool? ZwolnienieLandscape { get; set; }

        [Column("hide_ribbon")]
        public bool? HideRibbon { get; set; }

        [Column("hide_stat")]
        public bool? HideStat { get; set; }

        [Column("hide_modules")]
        public bool? HideModules { get; set; }

        [Column("swiadczeniodawca_na_recepcie")]
        public bool? SwiadczeniodawcaNaRecepcie { get; set; }

        [Column("wylacz_kom_data_wizyty")]
        public bool? WylaczKomunikatDatyWizyty { get; set; }

        [Column("karta_wizyta_oddzielnie")]
        public bool? KartaWizytyOddzielnie { get; set; }

        [Column("karta_uwagi_na_wydruku")]
        public bool? KartaUwagiNaWydruku { get; set; }

        [Column("karta_numeracja_stron")]
        public bool? KartaNumeracjaStron { get; set; }

        [Column("karta_cieniowanie")]
        public int? KartaCieniowanie { get; set; }

        [Column("karta_sortowanie")]
        public int? KartaSortowanie { get; set; }

        [Column("skorka")]
        public string Skorka { get; set; }

        /// <summary>
        /// Skin is not stored and is skipped by JSON; it wraps the Skorka column and falls back to
        /// a fixed theme name when Skorka is null or empty.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public string Skin
        {
            get
            {
                if (!String.IsNullOrEmpty(Skorka))
                {
                    return Skorka;
                }
                return "Visual Studio 2013 Blue";
            }
            // Setting Skin writes straight to Skorka, so an empty value makes the getter return
            // the fallback theme again.
            set
            {
                Skorka = value;
            }
        }

        [Column("badanie_pod_wizyta_panel_expanded")]
        public bool? BadaniePodmiotoweWizytaPanelExpanded { get; set; }

        [Column("badanie_pod_wizyta_panel_width")]
        public int? BadaniePodmiotoweWizytaPanelWidth { get; set; }

        [Column("badanie_pod_pacjent_panel_expanded")]
        public bool? BadaniePodmiotowePacjentPanelExpanded { get; set; }

        [Column("badanie_pod_pacjent_panel_width")]
        public int? BadaniePodmiotowePacjentPanelWidth { get; set; }

        [Column("badanie_pod_panel_order")]
        public int? BadaniePodPanelOrder { get; set; }

        [Column("karta_stan_zdrowia_grupowanie")]
        public int? KartaStanZdrowiaGrupowanie { get; set; }

        [Column("karta_dla_pacjenta_top_margin")]
        public int? KartaDlaPacjentaTopMargin { get; set; }

        /// <summary>
        /// Set to a new EwusLogin by the public constructor, so users created in code never start
        /// with this null.
        /// </summary>
        public EwusLogin EwusLogin { get; set; }

        /// <summary>
        /// Format wydruku dla pacjenta.
        /// </summary>
        [Column("format_wydruku_dla_pacjenta")]
        public int? FormatWydrukuDlaPacjenta { get; set; }

        /// <summary>
        /// Lazily built from ParametryJson on first read and then cached; later changes to
        /// ParametryJson are not picked up until SetParametryUzytkownika or a set replaces the
        /// cache.
        /// </summary>
        [NotMapped]
        public UserParameters ParametryUzytkownika
        {
            get { return _parametryUzytkownika ?? (_parametryUzytkownika = UserParameters.GetUserParameters(ParametryJson)); }
            set { _parametryUzytkownika = value; }
        }

        /// <summary>
        /// Private setter: the stored JSON only changes through SetParametryJson, so the cached
        /// object and the column stay in sync only when that method runs before saving.
        /// </summary>
        [Column("parametry_json")]
        public string ParametryJson { get; private set; }
        private UserParameters _parametryUzytkownika;

        /// <summary>
        /// Serialises the cached parameters into ParametryJson, or clears the column when the
        /// object is null. Zapisz calls it right before SaveChanges.
        /// </summary>
        public void SetParametryJson()
        {
            if (ParametryUzytkownika != null)
            {
                ParametryJson = ParametryUzytkownika.GetUserParametersAsString();
            }
            else
            {
                ParametryJson = null;
            }
        }

        /// <summary>
        /// Discards the cached parameters and rebuilds them from the current ParametryJson,
        /// applying the defaults in GetUserParameters.
        /// </summary>
        public void SetParametryUzytkownika()
        {
            ParametryUzytkownika = UserParameters.GetUserParameters(ParametryJson);
        }

        /// <summary>
        /// Rights are built on first read from the role or parameters and then cached; call
        /// SetPrawa() again after changing Rola or ListaPraw to refresh the cache.
        /// </summary>
        [NotMapped]
        public List<Right> Prawa
        {
            get
            {
                if (_prawa == null)
                {
                    SetPrawa();
                }

                return _prawa;
            }
        }

        /// <summary>
        /// Assigning an explicit rights list also switches the user to the role named by
        /// RolesEnum.I. It stores the list both in the cache and in the parameters, then
        /// re-serialises the parameters so the list is saved with the user.
        /// </summary>
        public void SetPrawa(List<Right> prawa)
        {
            Rola = Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.I);
            _prawa = prawa;
            ParametryUzytkownika.ListaPraw = prawa;
            SetParametryJson();
        }

        /// <summary>
        /// Resolves rights from Rola: the roles named by RolesEnum.A and RolesEnum.R get their
        /// fixed role right lists. Any other role, including null, uses the list kept in the user
        /// parameters.
        /// </summary>
        public void SetPrawa()
        {
            if (Rola == Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.A))
            {
                _prawa = Role.RoleAdmin(false).RightList;
            }
            else if (Rola == Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.R))
            {
                _prawa = Role.RoleRegistrat(false).RightList;
            }
            else
            {
                _prawa = ParametryUzytkownika.ListaPraw;
            }
        }

        private List<Right> _prawa;

        /// <summary>
        /// Saves only when the entity is detached from the given context; an entity already tracked
        /// by it is left for the caller to save. A positive Id is treated as an existing row and
        /// updated in full; otherwise the user is inserted. A null model does nothing.
        /// </summary>
        public void Zapisz(SurgeryDataModel model)
        {
            if (model != null)
            {
                var entry = model.Entry(this);
                if (entry.State == System.Data.Entity.EntityState.Detached)
                {
                    if (Id > 0)
                    {
                        model.Users.Attach(this);
                        model.Entry(this).State = System.Data.Entity.EntityState.Modified;
                    }
                    else
                    {
                        model.Users.Add(this);
                        model.Entry(this).State = System.Data.Entity.EntityState.Added;
                    }
                    // Runs after the state is set and before SaveChanges so that edits made to
                    // ParametryUzytkownika since loading reach the parameters column.
                    SetParametryJson();
                    model.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Opens its own context and refreshes the rights cache from the current role before
        /// saving, so a fresh object is always detached and goes through the insert or update path.
        /// </summary>
        public void Zapisz()
        {
            using (var model = new SurgeryDataModel())
            {
                SetPrawa();
                Zapisz(model);
            }
        }

        /// <summary>
        /// Reload overwrites every mapped property with the database values, so unsaved edits are
        /// lost. The parameter cache is rebuilt afterwards, because the reloaded ParametryJson
        /// would otherwise sit next to a stale cached object.
        /// </summary>
        public void RefreshData()
        {
            using (var model = new SurgeryDataModel())
            {
                model.Entry(this).State = System.Data.Entity.EntityState.Modified;
                model.Entry(this).Reload();
            }

            SetParametryUzytkownika();
        }

        /// <summary>
        /// Copies the profile fields from the web user stored under this user's Id, cast to int;
        /// nothing changes when no web user is found.
        /// </summary>
        public void AssignFromWww(bool assignDate = true)
        {
            var wwwUser = CommonParams.WwwUser[(int) Id];
            if (wwwUser != null)
            {
                Nazwisko = wwwUser.LastName;
                Imie = wwwUser.FirstName;
                Pesel = wwwUser.Pesel;
                Npwz = wwwUser.Pwz;
                Email = wwwUser.Email;
                // An empty web salt keeps the local salt, so a local password hash stays
                // verifiable.
                if (!String.IsNullOrEmpty(wwwUser.Salt))
                {
                    Salt = wwwUser.Salt;
                }
                if (assignDate)
                {
                    UtcModificationTime = wwwUser.UtcModificationTime;
                }
            }
        }

        /// <summary>
        /// Writes a header line naming the user to errorsList first, then blocks deletion while any
        /// row in the visits table refers to this user through lekarz_id.
        /// </summary>
        protected override bool canDelete(SurgeryDataModel model, System.Text.StringBuilder errorsList)
        {
            errorsList.AppendLine(String.Format("Nie można usunąć użytkownika '{0}' ponieważ:", ImieNazwiskoLogin));
            var result = !detailsExists(model, "visits", "lekarz_id");
            if (!result)
            {
                errorsList.AppendLine("Znaleziono wizyty, do których przypisano wybranego użytkownika");
            }
            return result;
        }

        /// <summary>
        /// Public and mutable; changing it affects only salts created afterwards, since existing
        /// salts are kept by setHash.
        /// </summary>
        public static int SaltSize = 20;

        /// <summary>
        /// With storeInDatabase true, any exception from hashing is swallowed and Pass and Salt
        /// keep whatever state they reached. With false, the exception reaches the caller.
        /// </summary>
        public virtual void SetHashPassword(string password, bool storeInDatabase = true)
        {
            if (storeInDatabase)
            {
                try
                {
                    setHash(password);
                }
                catch
                {
                }
            }
            else
            {
                setHash(password);
            }
        }

        /// <summary>
        /// An empty or null password stores an empty Pass, which GetUser accepts for an empty
        /// password. A salt is created only when none exists, so re-hashing reuses the user's
        /// current salt.
        /// </summary>
        private void setHash(string password)
        {
            if (String.IsNullOrEmpty(password))
            {
                Pass = "";
            }
            else
            {
                if (String.IsNullOrEmpty(Salt))
                {
                    Salt = createSalt(SaltSize);
                }
                Pass = WwwConst.CreatePasswordHash(password, Salt);
            }
        }

        /// <summary>
        /// Looks up the login exactly. When nothing matches, a case-insensitive "admin" still logs
        /// in if the table holds exactly one user, whatever that user's login is.
        /// </summary>
        public static User GetUser(string login, string password)
        {
            using (var model = new SurgeryDataModel())
            {
                var result = model.Users.FirstOrDefault(u => u.Login == login);
                if (result == null)
                {
                    if ((login.ToUpper() == "ADMIN") && (model.Users.Count() == 1))
                    {
                        result = model.Users.FirstOrDefault();
                    }
                }
                if (result != null)
                {
                    result.SetParametryUzytkownika();
                    // The hash check is skipped only when both the supplied password and the
                    // stored Pass are empty. In every other case, including an empty stored Pass
                    // with a non-empty password, the computed hash must equal Pass or the result
                    // becomes null.
                    if (!String.IsNullOrEmpty(password) || !String.IsNullOrEmpty(result.Pass))
                    {
                        if (WwwConst.CreatePasswordHash(password, result.Salt) != result.Pass)
                        {
                            result = null;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Same rule as GetUser, but the caller supplies the already computed hash, which is
        /// compared to Pass as-is with no salting. There is no single-admin fallback here.
        /// </summary>
        public static User GetUserByPassHash(string login, string passwordHash)
        {
            User result = null;
            using (var model = new SurgeryDataModel())
            {
                result = model.Users.FirstOrDefault(u => u.Login == login);
                if (result != null)
                {
                    if (!String.IsNullOrEmpty(passwordHash) || !String.IsNullOrEmpty(result.Pass))
                    {
                        if (passwordHash != result.Pass)
                        {
                            result = null;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Fills the buffer with cryptographic random bytes and Base64-encodes it; with the default
        /// size of 20 bytes this gives a 28-character string ending in one '='.
        /// </summary>
        private static string createSalt(int size)
        {
            var rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            var buff = new byte[size];

            rng.GetBytes(buff);

            return Convert.ToBase64String(buff);
        }

        /// <summary>
        /// Returns the first user in the database with a non-empty Npwz, or null; the passed user
        /// does not affect the query.
        /// </summary>
        public static User GetDoctor(User user)
        {
            User result = null;
            using (var model = new SurgeryDataModel())
            {
                result = model.Users.FirstOrDefault(u => !String.IsNullOrEmpty(u.Npwz));
            }
            return result;
        }

        /// <summary>
        /// Loads every user with a non-empty Npwz into memory; the list is empty, not null, when
        /// none match.
        /// </summary>
        public static List<User> GetDoctorsList()
        {
            List<User> result = null;
            using (var model = new SurgeryDataModel())
            {
                result = model.Users.Where(u => !String.IsNullOrEmpty(u.Npwz)).ToList();
            }
            return result;
        }

        /// <summary>
        /// Static properties shared by the whole process; GetTytulImieNazwiskoNpwz falls back to
        /// CurrentDoctor and reads its parameters.
        /// </summary>
        public static User CurrentDoctor { get; set; }

        public static User CurrentUser { get; set; }
        public static User GetUser(int id)
        {
            User result = null;
            using (var model = new SurgeryDataModel())
            {
                result = model.Users.FirstOrDefault(u => u.Id == id);
            }
            return result;
        }

        /// <summary>
        /// Uses the user with the given id, or CurrentDoctor when none is found. When the flag is
        /// true, the name is returned only if CurrentDoctor's SkierowanieDaneLekarzaNaWydruku is
        /// set, not the looked-up user's. Otherwise the result is null.
        /// </summary>
        public static string GetTytulImieNazwiskoNpwz(int id, bool uwzglednijSkierowanieLekarzNaWydruku = true)
        {
            string result = null;
            var doctor = GetUser(id) ?? CurrentDoctor;
            if (doctor != null)
            {
                if ((!uwzglednijSkierowanieLekarzNaWydruku) || CurrentDoctor.ParametryUzytkownika.SkierowanieDaneLekarzaNaWydruku)
                {
                    result = doctor.TytulImieNazwiskoNpwz;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Small settings object kept as JSON text, with a string round trip like that of
    /// UserParameters but no defaults beyond the constructor's.
    /// </summary>
    public class ParametersAdditional
    {
        public ParametersAdditional()
        {
        }

        public bool UzywajNumeruWizyty { get; set; }
        public bool LicenceRead { get; set; }
        public string LicenceReadText { get; set; }
        public DateTime? LicenceReadTime { get; set; }

        /// <summary>
        /// Null or empty text yields a new object with all flags false and the nullable time unset;
        /// otherwise the JSON is deserialised as is.
        /// </summary>
        public static ParametersAdditional GetParamParameters(string paramParametersAsString)
        {
            if (String.IsNullOrEmpty(paramParametersAsString))
            {
                return new ParametersAdditional();
            }
            return JsonConvert.DeserializeObject<ParametersAdditional>(paramParametersAsString);
        }

        public string GetUserParametersAsString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// Per-user settings saved as JSON in the User.ParametryJson column; GetUserParameters and
    /// GetUserParametersAsString form the round trip, and the former also fills defaults taken from
    /// global parameters.
    /// </summary>
    public class UserParameters
    {
        /// <summary>
        /// The constructor creates empty lists, so properties missing from the JSON stay empty
        /// rather than null during deserialisation.
        /// </summary>
        public UserParameters()
        {
            ListaSkanerow = new List<string>();
            ListaPraw = new List<Right>();
        }

        public string NazwaDomyslnegoSkanera { get; set; }
        public List<string> ListaSkanerow { get; set; }
        public List<Right> ListaPraw { get; set; }
        public string NazwaDomyslnegoSkanu { get; set; }
        public DefaultView DomyslnyWidok { get; set; }
        public bool? WydrukReceptyNaInformacjiDlaKlienta { get; set; }
        public bool WydrukZwolnieniaNaInformacjiDlaKlienta { get; set; }
        public bool WydrukSkierowaniaNaInformacjiDlaKlienta { get; set; }
        public bool WydrukSkierowaniaPokazCelNaInformacjiDlaKlienta { get; set; }
        public string NazwaWydrukuDlaPacjenta { get; set; }
        public decimal FontSizeWydrukDlaPacjenta { get; set; }
        public decimal FontSizeTerminarz { get; set; }
        public decimal FontSizeHistoriaWizyty { get; set; }
        public string FormatWydrukuKartyPacjenta { get; set; }
        public System.Drawing.Point VisitDetailFormLocation { get; set; }
        public System.Drawing.Size VisitDetailFormSize { get; set; }
        public System.Drawing.Point VisitDetailWywiadFormLocation { get; set; }
        public System.Drawing.Size VisitDetailWywiadFormSize { get; set; }
        public System.Drawing.Point SkierowanieFormLocation { get; set; }
        public System.Drawing.Size SkierowanieFormSize { get; set; }
        public System.Drawing.Point ReceptaFormLocation { get; set; }
        public System.Drawing.Size ReceptaFormSize { get; set; }
        public bool? VisitHistoryBadaniaRazem { get; set; }
        public bool? VisitHistoryDokumenty { get; set; }
        public bool? VisitHistoryDokumentyRecepty { get; set; }
        public bool? VisitHistoryDokumentySkierowania { get; set; }
        public bool? VisitHistoryDokumentyZwolnienia { get; set; }
        public bool? VisitHistoryDokumentyPliki { get; set; }
        public bool VisitExpandGroups { get; set; }
        public bool? VisitExpandGroupsProperties { get; set; }
        public bool? VisitExpandGroupsPayment { get; set; }
        public Visit.RodzajeWydrukowKarty VisitRodzajWydrukuKarty { get; set; }
        public string TemplateDocumentFolder { get; set; }
        public string DocumentFolder { get; set; }
        public bool SkierowanieDaneLekarzaNaWydruku { get; set; }
        public bool SkierowanieWprowadzajTekstRozpoznania { get; set; }
        public string SkierowanieRodzajDomyslnego { get; set; }
        public bool SkierowanieInnePokazujNrKartyPacjenta { get; set; }
        public string SkierowanieInneFormatWydruku { get; set; }
        public bool ReceptaOddzielNazweOdOpisuDawkowania { get; set; }
        private string _receptaDomyslnaOdplatnosc;
        /// <summary>
        /// A null value reads back as "100%" and is stored in the field at that moment, so it is
        /// serialised from then on.
        /// </summary>
        public string ReceptaDomyslnaOdplatnosc
        {
            get { return _receptaDomyslnaOdplatnosc ?? (_receptaDomyslnaOdplatnosc = "100%"); }
            set { _receptaDomyslnaOdplatnosc = value; }
        }
        public bool WydrukDlaPacjentaPotwierdzenieOdbioru { get; set; }
        public bool TekstyBlokadaEdycji { get; set; }
        public System.Drawing.Size TekstySize { get; set; }
        public System.Drawing.Point TekstyLocation { get; set; }
        public int TekstyLeftWidth { get; set; }
        public bool? VisitDetailsShowRefferalDetails { get; set; }
        private Dictionary<string, string> _skierowanieInneProszeOBadaniaTeksty;
        /// <summary>
        /// Created empty on first read, so callers can add entries without a null check even when
        /// the JSON had none.
        /// </summary>
        public Dictionary<string, string> SkierowanieInneProszeOBadaniaTeksty
        {
            get { return _skierowanieInneProszeOBadaniaTeksty ?? (_skierowanieInneProszeOBadaniaTeksty = new Dictionary<string, string>()); }
            set { _skierowanieInneProszeOBadaniaTeksty = value; }
        }
        private Dictionary<string, string> _skierowanieInneSkierowanieNaWykonanieBadaniaTeksty;
        public Dictionary<string, string> SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty
        {
            get { return _skierowanieInneSkierowanieNaWykonanieBadaniaTeksty ?? (_skierowanieInneSkierowanieNaWykonanieBadaniaTeksty = new Dictionary<string, string>()); }
            set { _skierowanieInneSkierowanieNaWykonanieBadaniaTeksty = value; }
        }
        private bool? _spellCheckerActive;
        /// <summary>
        /// Null is turned into true on read, so the getter never returns null and serialisation
        /// writes true once it has been read.
        /// </summary>
        public bool? SpellCheckerActive
        {
            get
            {
                if (!_spellCheckerActive.HasValue)
                {
                    _spellCheckerActive = true;
                }
                return _spellCheckerActive;
            }
            set { _spellCheckerActive = value; }
        }
        public string TelefonNaRecepte { get; set; }
        public bool FilterExtended { get; set; }

        /// <summary>
        /// Entries are matched on DayOfWeek numbered 1 to 7, with Sunday as 7; see
        /// GetVisitTimeInterval.
        /// </summary>
        public List<UserVisitTime> UserVisitTimeList { get; set; }
        public int VisitDuration { get; set; }
        public int VisitDuration1 { get; set; }

        /// <summary>
        /// Only a null or empty list is replaced; a list the user has already set, even a partial
        /// one, is kept. The full list is built from the global calendar start and end hours.
        /// </summary>
        public void SetDefaultUserVisitTimeList()
        {
            if (UserVisitTimeList == null || !UserVisitTimeList.Any())
            {
                UserVisitTimeList = UserVisitTime.GetFullUserVisitTimeList(Parameter.Instance.Kalendarz_godz_od, Parameter.Instance.Kalendarz_godz_do);
            }
        }

        public string PodstawaPrawnaZwVat { get; set; }

        /// <summary>
        /// A VisitDuration of 0 counts as unset; both durations are then copied from the global
        /// parameters together, so VisitDuration1 is not checked on its own.
        /// </summary>
        public void SetDefaultVisitsDuration()
        {
            if (VisitDuration == 0)
            {
                VisitDuration = Parameter.Instance.Ilosc_minut_wizyty;
                VisitDuration1 = Parameter.Instance.Ilosc_minut_wizyty1;
            }
        }

        /// <summary>
        /// Converts .NET day numbering (Sunday 0) to 1 to 7 by mapping 0 to 7, so Sunday looks up
        /// entry 7 and Monday entry 1. A missing or inactive day returns null.
        /// </summary>
        public Common.OkresCzasu.OdDatyDoDaty GetVisitTimeInterval(DayOfWeek? day = null)
        {
            byte dayNr = 0;
            if (day.HasValue)
            {
                dayNr = (byte) day.Value;
                if (dayNr == 0)
                {
                    dayNr = 7;
                }
            }

            var result = new Common.OkresCzasu.OdDatyDoDaty();

            // Seeds the range inverted, starting at 23:59:59 and ending at 00:00, so the first
            // active day always narrows it. If no day is active, the inverted range is returned
            // unchanged.
            var poczatek = new DateTime(1, 1, 1, 23, 59, 59);
            var koniec = new DateTime(1, 1, 1);
            if (dayNr > 0)
            {
                //Wyszukaj dla dnia tygodnia
                var userVisitTime = UserVisitTimeList.FirstOrDefault(p => p.DayOfWeek == dayNr);
                if (userVisitTime != null)
                {
                    if (!userVisitTime.Active)
                    {
                        return null;
                    }
                    poczatek = new DateTime(1, 1, 1, userVisitTime.HourFrom, userVisitTime.MinuteFrom, 0);
                    koniec = new DateTime(1, 1, 1, userVisitTime.HourTo, userVisitTime.MinuteTo, 0);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // With no day given, it returns the earliest start and latest end over all active
                // days. With Monday 8:00–16:00 and Tuesday 10:30–18:00 both active, the result is
                // 8:00–18:00 on the date 0001-01-01.
                foreach (var userVisitTime in UserVisitTimeList)
                {
                    if (userVisitTime.Active)
                    {
                        var poczatekDnia = new DateTime(1, 1, 1, userVisitTime.HourFrom, userVisitTime.MinuteFrom, 0);
                        if (poczatekDnia < poczatek)
                        {
                            poczatek = poczatekDnia;
                        }
                        var koniecDnia = new DateTime(1, 1, 1, userVisitTime.HourTo, userVisitTime.MinuteTo, 0);
                        if (koniecDnia > koniec)
                        {
                            koniec = koniecDnia;
                        }
                    }
                }
            }
            result.OdDaty = poczatek;
            result.DoDaty = koniec;
            return result;
        }

        /// <summary>
        /// A weekday is chosen only when endDate's date is exactly one day after startDate's, for
        /// example Wednesday 00:00 to Thursday 00:00, which gives day 3. Any other span checks all
        /// active days instead.
        /// </summary>
        public bool IsVisitTimeStartFromMinutes(DateTime startDate, DateTime endDate)
        {
            DayOfWeek? day = null;
            if ((startDate.Date) == endDate.Date.AddDays(-1))
            {
                day = startDate.DayOfWeek;
            }
            byte dayNr = 0;
            if (day.HasValue)
            {
                dayNr = (byte) day.Value;
                if (dayNr == 0)
                {
                    dayNr = 7;
                }
            }

            if (dayNr > 0)
            {
                //Wyszukaj dla dnia tygodnia
                var userVisitTime = UserVisitTimeList.FirstOrDefault(p => p.DayOfWeek == dayNr);
                if (userVisitTime != null)
                {
                    if (!userVisitTime.Active)
                    {
                        return false;
                    }

                    // True when that day's start has a non-zero minute, e.g. 7:30 gives true and
                    // 8:00 gives false.
                    return userVisitTime.MinuteFrom > 0;
                }

                return false;
            }
            else
            {
                // For a multi-day or same-day range, true if any active day starts at a non-zero
                // minute.
                return UserVisitTimeList.Where(visitTime => visitTime.Active).Any(visitTime => visitTime.MinuteFrom > 0);
            }
        }

        /// <summary>
        /// Null or empty text yields a fresh object. Either way, the visit hours, durations and VAT
        /// exemption basis are then defaulted when missing, so User.ParametryUzytkownika never
        /// exposes those fields unset.
        /// </summary>
        public static UserParameters GetUserParameters(string userParametersAsString)
        {
            var result = !String.IsNullOrEmpty(userParametersAsString) ? JsonConvert.DeserializeObject<UserParameters>(userParametersAsString) : new UserParameters();
            result.SetDefaultUserVisitTimeList();
            result.SetDefaultVisitsDuration();

            //==== Ustaw domyślna podstawę prawną zwolnienia z VAT
            if (String.IsNullOrEmpty(result.PodstawaPrawnaZwVat))
            {
                // Takes the Kod of the element at index 1 of the list from PodstawyVat(false);
                // that list must hold at least two entries.
                result.PodstawaPrawnaZwVat = Dict.SlownikKodNazwa.PodstawyVat(false)[1].Kod;
            }

            return result;
        }

        /// <summary>
        /// Null lists, for example from JSON that stored null, are replaced with empty ones before
        /// serialising, so the saved text holds empty arrays instead of null.
        /// </summary>
        public string GetUserParametersAsString()
        {
            if (ListaSkanerow == null)
            {
                ListaSkanerow = new List<string>();
            }
            if (ListaPraw == null)
            {
                ListaPraw = new List<Right>();
            }
            return JsonConvert.SerializeObject(this);
        }
    }
}
