/*
 * Drives number checks through the OBDAVIA.Ewus.Ewus singleton and turns its replies into saved
 * EwusVerification records. Login subscribes ewus_StateChanged and logs in with the given or
 * configured credentials. The handler stores each event in the static LastEwusEventArg, which
 * CheckPeselList reads after every Execute call to learn the outcome. For each number with no
 * stored record, a successful reply is copied field by field, a session-type error leads to a
 * relogin and one retry, and an InputException becomes a NiepoprawnyNumerPesel record. All state
 * is static, so successive calls share the last stored event.
 */
using System;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Ewus;
using System.Collections.Generic;
using System.Resources;
using OBDAVIA.Surgery.Common;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.Ewus
{
    /// <summary>
    /// Checks a list of ID numbers through the OBDAVIA.Ewus.Ewus singleton. Results arrive through
    /// the StateChanged handler into LastEwusEventArg rather than as return values.
    /// </summary>
    public class EwusService
    {
        /// <summary>
        /// Returns nothing; its outcomes are saved records, plus a message box on login failure or
        /// empty input.
        /// </summary>
        public static void CheckPeselList(List<string> peselList)
        {
            if (peselList != null && peselList.Count > 0)
            {
                OBDAVIA.Ewus.Ewus ewus = OBDAVIA.Ewus.Ewus.Instance;

                bool combinedResult = false;

                // It logs in only from the Off state; any other state is assumed to be a live
                // session.
                if (ewus.State == OBDAVIA.Ewus.EwusState.Off)
                {
                    combinedResult = Login();
                }
                else
                {
                    combinedResult = true;
                }

                if (combinedResult)
                {
                    //Przeszukaj listę pesel'i.
                    foreach (string pesel in peselList)
                    {
                        // When a stored record is found for this number, the number is skipped
                        // without any request.
                        EwusVerification pacjent = EwusVerification.GetEwusVerification(pesel);

                        if (pacjent == null)
                        {
                            //spróbuj za drugim razem, nieskutek poprzedniego logowania.
                            bool ponowionaProba = false;
                            // The loop runs at most twice. Every path ends in break or return
                            // except the continue after a successful relogin, and ponowionaProba
                            // allows that continue only once.
                            while (true)
                            {
                                // The bool only says whether the call went through. The reply
                                // itself is read from LastEwusEventArg, the last event stored by
                                // ewus_StateChanged.
                                if (ewus.Execute(pesel, null))
                                {
                                    // A successful Execute whose last event has no Cwu block saves
                                    // nothing for this number.
                                    if (LastEwusEventArg != null && LastEwusEventArg.Success == true && LastEwusEventArg.Reply != null && LastEwusEventArg.Reply.Cwu != null)
                                    {
                                        // When no patient has this number, IdPacjenta keeps its
                                        // default.
                                        Patient patient = Patient.FindByPesel(pesel);

                                        //Stwórz obiekt zwrócony przez serwis.
                                        status_cwu_odp so = LastEwusEventArg.Reply.Cwu;

                                        pacjent = new EwusVerification();
                                        if (patient != null)
                                            pacjent.IdPacjenta = (int)patient.Id;
                                        pacjent.DataCzasOperacji = so.data_czas_operacji;
                                        pacjent.Date = DateTime.Today;
                                        pacjent.IdOperacji = so.id_operacji;
                                        pacjent.IdOperatora = so.swiad.id_operatora;
                                        pacjent.IdOw = so.swiad.id_ow.ToString();
                                        pacjent.IdSwiad = so.swiad.id_swiad;
                                        pacjent.NumerPesel = so.numer_pesel;
                                        pacjent.PeselToVerify = pesel;

                                        if (LastEwusEventArg.Reply.Xml != null)
                                            pacjent.ReturnXml = LastEwusEventArg.Reply.Xml.InnerXml;

                                        if (so.pacjent != null)
                                        {
                                            pacjent.DataWaznosciPotwierdzenia = so.pacjent.data_waznosci_potwierdzenia;
                                            // StatusUbezp and StatusUbezpValue both take
                                            // status_ubezp.Value; the switch below reads
                                            // StatusUbezpValue.
                                            pacjent.StatusUbezp = so.pacjent.status_ubezp.Value;
                                            pacjent.StatusUbezpOznRec = so.pacjent.status_ubezp.ozn_rec;
                                            pacjent.StatusUbezpValue = so.pacjent.status_ubezp.Value;
                                            pacjent.Imie = so.pacjent.imie;
                                            pacjent.Nazwisko = so.pacjent.nazwisko;
                                        }

                                        pacjent.StatusCwu = so.status_cwu.ToString();

                                        // Insured status maps to codes "1" to 1, "0" to 2 and "-1"
                                        // to 5. A status_cwu of 0 (no such person, no pacjent
                                        // block) gives 3, BrakOsoby. Any other value leaves
                                        // VerificationCode at its default.
                                        if (so.status_cwu == 0)
                                            pacjent.VerificationCode = (int)EwusVerification.Verification.BrakOsoby;
                                        // Runs after the status_cwu test, so a matching insured
                                        // status overrides BrakOsoby. Without a pacjent block
                                        // StatusUbezpValue is not assigned here.
                                        switch (pacjent.StatusUbezpValue)
                                        {
                                            case "1" :
                                                pacjent.VerificationCode = (int)EwusVerification.Verification.ZUprawnieniami;
                                                break;
                                            case "0":
                                                pacjent.VerificationCode = (int)EwusVerification.Verification.BezUprawnien;
                                                break;
                                            case "-1":
                                                pacjent.VerificationCode = (int)EwusVerification.Verification.PeselNieaktualny;
                                                break;
                                        }

                                        // The visit is updated first, then the record itself is
                                        // saved.
                                        pacjent.SetVerificationCodeInVisit();

                                        pacjent.Save();
                                    }
                                }
                                else
                                {
                                    // These three error kinds are treated as a lost session, so
                                    // the code logs in again and retries.
                                    if (LastEwusEventArg != null && LastEwusEventArg.EwusException != null &&
                                        (
                                        LastEwusEventArg.EwusException.EwusError == EwusError.AuthTokenException ||
                                        LastEwusEventArg.EwusException.EwusError == EwusError.Unknown ||
                                        LastEwusEventArg.EwusException.EwusError == EwusError.SessionException
                                        ))
                                    {
                                        //ponów
                                        if (Login())
                                        {
                                            // Trace of a second session error: Login runs again,
                                            // but ponowionaProba is already true, so control falls
                                            // through, the InputException test fails, and break
                                            // leaves the number unsaved.
                                            if (!ponowionaProba)
                                            {
                                                ponowionaProba = true;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // A failed relogin ends the whole batch. Remaining
                                            // numbers are not checked, the stored event is cleared
                                            // and no message is shown.
                                            LastEwusEventArg = null;
                                            return;
                                        }

                                    }

                                    //Odmowa CWU
                                    if (LastEwusEventArg != null && LastEwusEventArg.EwusException != null &&
                                        LastEwusEventArg.EwusException.EwusError == EwusError.InputException)
                                    {
                                        //Tworzę nowy obiekt, którego nie ma w bazie.
                                        pacjent = new EwusVerification();

                                        Patient patient = Patient.FindByPesel(pesel);

                                        // The Cwu block is optional here. Without it only the
                                        // patient id, reply XML, date, number and code are stored.
                                        status_cwu_odp so = null;
                                        if (LastEwusEventArg.Reply != null && LastEwusEventArg.Reply.Cwu != null)
                                        {
                                            so = LastEwusEventArg.Reply.Cwu;
                                        }

                                        if (patient != null)
                                            pacjent.IdPacjenta = (int)patient.Id;

                                        if (LastEwusEventArg.Reply != null && LastEwusEventArg.Reply.Xml != null)
                                            pacjent.ReturnXml = LastEwusEventArg.Reply.Xml.InnerXml;

                                        if (so != null)
                                        {
                                            pacjent.DataCzasOperacji = so.data_czas_operacji;
                                            pacjent.IdOperacji = so.id_operacji;
                                            pacjent.IdOperatora = so.swiad.id_operatora;
                                            pacjent.IdOw = so.swiad.id_ow.ToString();
                                            pacjent.IdSwiad = so.swiad.id_swiad;
                                            pacjent.NumerPesel = so.numer_pesel;
                                            pacjent.StatusCwu = so.status_cwu.ToString();

                                            if (so.pacjent != null)
                                            {
                                                pacjent.DataWaznosciPotwierdzenia = so.pacjent.data_waznosci_potwierdzenia;
                                                pacjent.Imie = so.pacjent.imie;
                                                pacjent.Nazwisko = so.pacjent.nazwisko;
                                                pacjent.StatusUbezp = so.pacjent.status_ubezp.Value;
                                                pacjent.StatusUbezpOznRec = so.pacjent.status_ubezp.ozn_rec;
                                                pacjent.StatusUbezpValue = so.pacjent.status_ubezp.Value;
                                            }

                                            // Only this branch copies the signature.
                                            pacjent.SignatureValue = so.Signature;
                                        }

                                        pacjent.Date = DateTime.Today;
                                        pacjent.PeselToVerify = pesel;
                                        // The code is the same whether or not a Cwu block came
                                        // back.
                                        pacjent.VerificationCode = (int)EwusVerification.Verification.NiepoprawnyNumerPesel;

                                        pacjent.SetVerificationCodeInVisit();

                                        pacjent.Save();
                                    }
                                }

                                // Reached after a success, after the InputException branch, after
                                // any error kind not handled above (nothing is saved then), and
                                // after a second session error.
                                break;
                            }
                        }
                        
                    }

                    //Przywrócenie domyślnego stanu.
                    LastEwusEventArg = null;
                }
                else
                {
                    string opisBledu = string.Empty;
                    // The warning appends the error kind and exception text of the last stored
                    // event, if there is one.
                    if (LastEwusEventArg != null && LastEwusEventArg.EwusException != null)
                    {
                        opisBledu = LastEwusEventArg.EwusException.EwusError.ToString() + " - " + LastEwusEventArg.EwusException.Exception.Message;
                    }
                    System.Windows.Forms.MessageBox.Show("Nieudana próba logowania do serwisu eWuś! Proszę sprawdzić parametry połączenia lub dane logowania w prametrach systemu." + Environment.NewLine + opisBledu, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Null or empty input shows only an information box; no login is attempted.
                System.Windows.Forms.MessageBox.Show("Brak Peseli do sprawdzenia.", "Informacja", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Logowanie do WS
        /// </summary>
        /// <param name="showInfo">Czy wyświetlić informacje o wyniku logowania.</param>
        public static bool Login(EwusLogin ewusLogin,bool showInfo = false)
        {
            bool eResult = false;

            //Ustlenie debuga.
            OBDAVIA.Ewus.Ewus.TestUrls = false;

            //Pobranie singletona.
            OBDAVIA.Ewus.Ewus ewus = OBDAVIA.Ewus.Ewus.Instance;

            // Removing the handler before adding it keeps a single subscription however often
            // Login runs. Without the removal, each call would add one more handler call per
            // event.
            ewus.StateChanged -= new EventHandler<EwusEventArgs>(ewus_StateChanged); 
            ewus.StateChanged += new EventHandler<EwusEventArgs>(ewus_StateChanged);

            // With a null ewusLogin there is no logout and no login, and false is returned.
            if (ewusLogin != null)
            {
                // A live session is ended first, so the given credentials are always tried.
                ewus.Logout();
                //Logowanie do systemu WS.
                eResult = OBDAVIA.Ewus.Ewus.Instance.Login(ewusLogin.Domain,
                    ewusLogin.Type,
                    ewusLogin.IdSwd,
                    ewusLogin.Login,
                    ewusLogin.PasswordOpen);
            }
            //Wyświetnie okienka z komunikatem
            if (showInfo)
            {
                string info;

                if (eResult)
                    info = "Logowanie do serwisu eWuś przebiegło pomyślnie.";
                else
                    info = "Logowanie do serwisu eWuś nieudane!";

                // The text comes from whatever event was stored last when this point is reached.
                if (LastEwusEventArg != null && LastEwusEventArg.EwusException != null && LastEwusEventArg.EwusException.Exception != null)
                {
                    info += Environment.NewLine + "[Zwrócony komunikat] " + LastEwusEventArg.EwusException.Exception.Message;
                }

                if(eResult)
                    System.Windows.Forms.MessageBox.Show(info, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    System.Windows.Forms.MessageBox.Show(info, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return eResult;
        }

        /// <summary>
        /// Uses the credentials from Parameter.Instance; CheckPeselList calls this overload for
        /// both the first login and relogins.
        /// </summary>
        public static bool Login(bool showInfo = false)
        {
            return Login(Parameter.Instance.EwusLogin, showInfo);
        }

        /// <summary>
        /// Shared by all callers. It is written only by ewus_StateChanged and cleared to null by
        /// CheckPeselList.
        /// </summary>
        public static EwusEventArgs LastEwusEventArg { get; private set; }

        //Handler zwracany przez API
        public static void ewus_StateChanged(object sender, EwusEventArgs e)
        {
            // Stored before the null check, so a null event also replaces the previous one.
            LastEwusEventArg = e;

            if (e != null)
            {
                // The branches only call ToString and keep no result, so storing the event above
                // is the handler's only lasting effect.
                switch (e.Action)
                {
                    case EwusAction.None:
                        break;

                    case EwusAction.Login:
                        if (e.Success && e.Reply != null)
                        {
                            e.Reply.Cwu.ToString();
                            break;
                        }
                        else
                        if (e.EwusException != null)
                        {
                            //logowanie
                            e.EwusException.ToString();
                            return;
                        }
                        break;

                    case EwusAction.Logout:
                        break;
                }
            }
        }
    }
}
