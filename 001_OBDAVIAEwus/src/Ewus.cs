/*
 * Wraps a pair of SOAP client proxies, an authentication service and a service broker, behind one
 * shared object that logs in, runs an eligibility check for a `pesel` on a date, and logs out.
 * Each operation comes in a blocking form and a `Begin` form. Both forms pass through one
 * completion handler per operation. That handler sets `state` and raises `StateChanged`, so
 * callers see the same events either way. A login copies the session and token ids from the auth
 * proxy into the broker's headers, and later `Execute` calls depend on them. `state` gates every
 * call: login only from `Off`, and logout or execute only from `Ready`.
 */
using System;
using System.Linq;
using System.Text;
using OBDAVIA.Ewus.EwusAuth;
using System.Xml;
using System.Xml.Serialization;
using OBDAVIA.Ewus.EwusServiceBroker;
using System.Web.Services.Protocols;
using System.IO;

namespace OBDAVIA.Ewus
{
    /// <summary>
    /// One instance, reached through `Instance`, holds the session, the reusable request objects
    /// and the current state. The constructor is protected, so other code can't create a second
    /// instance, but a subclass could.
    /// </summary>
    public class Ewus
    {
        private const string SERVICE_BROKER_TEST_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus-auth-test/services/ServiceBroker";
        private const string SERVICE_BROKER_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus/services/ServiceBroker";
        private const string AUTH_TEST_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus-auth-test/services/Auth";
        private const string AUTH_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus/services/Auth";
        /// <summary>
        /// These statics choose between the test and production endpoints. They start on production
        /// and change only through the `TestUrls` setter.
        /// </summary>
        private static string _serviceBrockerUrl = SERVICE_BROKER_URL;
        private static string _authUrl = AUTH_URL;
        private static bool _testUrls = false;

        /// <summary>
        /// Created lazily on the first read of `Instance`.
        /// </summary>
        private static Ewus _instance;

        /// <summary>
        /// The proxies take their URLs from the statics when the instance is built. Changing
        /// `TestUrls` afterwards pushes the new URLs into them through the setter.
        /// </summary>
        private Auth myAuth = new Auth() { Url = _authUrl };
        private ServiceBroker myBroker = new ServiceBroker() { Url = _serviceBrockerUrl };
        /// <summary>
        /// Holds the session value returned by `login`. Logout sends it back and a successful
        /// logout clears it. `LoginOverride` does not set it.
        /// </summary>
        private string mySession;

        /// <summary>
        /// These request objects are built once and changed in place on each call, so two
        /// overlapping requests would share them.
        /// </summary>
        private loginRequest loginRequest = new loginRequest();
        private static XmlSerializer qSerializer = new XmlSerializer(typeof(status_cwu_pyt));
        private status_cwu_pyt question = new status_cwu_pyt();
        private ServiceRequest serviceRequest = new ServiceRequest();
        /// <summary>
        /// Starts at `Off` and changes only inside this class. The public methods check it before
        /// starting any call.
        /// </summary>
        private EwusState state = EwusState.Off;
        public static bool TestUrls
        {
            get
            {
                return _testUrls;
            }
            set
            {
                // Reading `Instance` here builds the singleton if it does not exist yet, so
                // setting this property always leaves an instance with updated proxy URLs.
                _testUrls = value;
                if (_testUrls)
                {
                    _serviceBrockerUrl = SERVICE_BROKER_TEST_URL;
                    _authUrl = AUTH_TEST_URL;
                }
                else
                {
                    _serviceBrockerUrl = SERVICE_BROKER_URL;
                    _authUrl = AUTH_URL;
                }
                if (Instance.myAuth != null) Instance.myAuth.Url = _authUrl;
                if (Instance.myBroker != null) Instance.myBroker.Url = _serviceBrockerUrl;
            }
        }
        /// <summary>
        /// Raised on every state change. This includes the pending state at the start of an
        /// operation and the final state from the completion handler.
        /// </summary>
        public event EventHandler<EwusEventArgs> StateChanged;

        public static Ewus Instance
        {
            get { if (_instance == null) _instance = new Ewus(); return _instance; }
        }

        public EwusState State
        {
            get { return state; }

        }
        public string SessionId
        {
            // Reads the id that login or `LoginOverride` stored in the broker's session header.
            get { return myBroker.sessionValue.id; }

        }
        public string TokenId
        {
            get { return myBroker.authTokenValue.id; }

        }

        /// <summary>
        /// Subscribes the three completion handlers that both the async and blocking paths use. It
        /// also fills the request parts that never change between checks: the system identification
        /// and the broker service location.
        /// </summary>
        protected Ewus()
        {
            myAuth.loginCompleted += new loginCompletedEventHandler(myAuth_loginCompleted);
            myAuth.logoutCompleted += new logoutCompletedEventHandler(myAuth_logoutCompleted);
            myBroker.executeServiceCompleted += new executeServiceCompletedEventHandler(myBroker_executeServiceCompleted);
            question.system_swiad = new system();
            question.system_swiad.nazwa = "Doctor's Office";
            question.system_swiad.wersja = "2014.3.0";
            serviceRequest.location = new ServiceLocation();
            serviceRequest.location.@namespace = "nfz.gov.pl/ws/broker/cwu";
            serviceRequest.location.localname = "checkCWU";
            serviceRequest.location.version = "3.0";
            serviceRequest.payload = new Payload();
            // Empty headers are created here so the login handler and `LoginOverride` can set just
            // their `id` fields.
            myBroker.sessionValue = new session();
            myBroker.authTokenValue = new authToken();

        }

        /// <summary>
        /// Builds the credential list, moves to `LoginPending` and starts an async login. It
        /// returns true when the request was sent, not when it succeeded. The outcome arrives
        /// through `myAuth_loginCompleted` and `StateChanged`.
        /// </summary>
        public bool LoginBegin(string owNfz, string typOp, string idSwd,
            string login, string password)
        {
            bool start = false;
            if (state == EwusState.Off)
            {
                //Login request
                int i = 0;
                // The `domain` and `login` entries are always present, and each non-empty optional
                // argument adds one more. For example, an empty `typOp` with a given `idSwd` gives
                // 3 entries in this order: `domain`, `idntSwd`, `login`.
                int liczbaPozycji = 2;
                if (!String.IsNullOrEmpty(typOp)) liczbaPozycji++;
                if (!String.IsNullOrEmpty(idSwd)) liczbaPozycji++;
                loginRequest.credentials = new loginParam[liczbaPozycji];
                loginRequest.credentials[i] = new loginParam();
                loginRequest.credentials[i].name = "domain";
                loginRequest.credentials[i].value = new paramValue();
                loginRequest.credentials[i++].value.Item = owNfz;
                if (!String.IsNullOrEmpty(typOp))
                {
                    loginRequest.credentials[i] = new loginParam();
                    loginRequest.credentials[i].name = "type";
                    loginRequest.credentials[i].value = new paramValue();
                    loginRequest.credentials[i++].value.Item = typOp;
                }
                if (!String.IsNullOrEmpty(idSwd))
                {
                    loginRequest.credentials[i] = new loginParam();
                    loginRequest.credentials[i].name = "idntSwd";
                    loginRequest.credentials[i].value = new paramValue();
                    loginRequest.credentials[i++].value.Item = idSwd;
                }
                // `login` fills the last slot, so `i` is not advanced afterwards.
                loginRequest.credentials[i] = new loginParam();
                loginRequest.credentials[i].name = "login";
                loginRequest.credentials[i].value = new paramValue();
                loginRequest.credentials[i].value.Item = login;
                loginRequest.password = password;
                // The state changes before the call starts, so a second `LoginBegin` during the
                // call is refused.
                state = EwusState.LoginPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, true, null, state, null));
                myAuth.loginAsync(loginRequest);
                start = true;
            }
            return start;
        }
        /// <summary>
        /// A blocking version of `LoginBegin` with the same credential layout. It returns true only
        /// when the login call itself returned without throwing.
        /// </summary>
        public bool Login(string owNfz, string typOp, string idSwd,
            string login, string password)
        {
            bool start = false;
            if (state == EwusState.Off)
            {
                //Login request
                int i = 0;
                int liczbaPozycji = 2;
                if (!String.IsNullOrEmpty(typOp)) liczbaPozycji++;
                if (!String.IsNullOrEmpty(idSwd)) liczbaPozycji++;
                loginRequest.credentials = new loginParam[liczbaPozycji];
                loginRequest.credentials[i] = new loginParam();
                loginRequest.credentials[i].name = "domain";
                loginRequest.credentials[i].value = new paramValue();
                loginRequest.credentials[i++].value.Item = owNfz;
                if (!String.IsNullOrEmpty(typOp))
                {
                    loginRequest.credentials[i] = new loginParam();
                    loginRequest.credentials[i].name = "type";
                    loginRequest.credentials[i].value = new paramValue();
                    loginRequest.credentials[i++].value.Item = typOp;
                }
                if (!String.IsNullOrEmpty(idSwd))
                {
                    loginRequest.credentials[i] = new loginParam();
                    loginRequest.credentials[i].name = "idntSwd";
                    loginRequest.credentials[i].value = new paramValue();
                    loginRequest.credentials[i++].value.Item = idSwd;
                }
                loginRequest.credentials[i] = new loginParam();
                loginRequest.credentials[i].name = "login";
                loginRequest.credentials[i].value = new paramValue();
                loginRequest.credentials[i].value.Item = login;
                loginRequest.password = password;
                state = EwusState.LoginPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, true, null, state, null));
                // The result or exception is wrapped in the same event-args type the async proxy
                // produces. The `finally` block then hands it to the shared handler, so state and
                // events match the async path.
                loginCompletedEventArgs args = null;
                try
                {
                    mySession = myAuth.login(loginRequest);
                    args = new loginCompletedEventArgs(new Object[] { mySession }, null, false, null);
                    start = true;
                }
                catch (Exception ex)
                {
                    args = new loginCompletedEventArgs(new Object[] { null }, ex, false, null);
                }
                finally
                {
                    myAuth_loginCompleted(myAuth, args);
                }
            }
            return start;
        }
        /// <summary>
        /// Skips the auth call and reuses a session id and token id obtained earlier, moving
        /// straight to `Ready`. `mySession` stays unset, so a later logout sends whatever it
        /// already holds.
        /// </summary>
        public bool LoginOverride(string sessionId, string tokenId)
        {
            bool start = false;
            if (state == EwusState.Off)
            {
                myBroker.sessionValue.id = sessionId;
                myBroker.authTokenValue.id = tokenId;
                state = EwusState.Ready;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, true, null, state, null));
                start = true;
            }
            return start;
        }

        /// <summary>
        /// Starts an async logout of the current session and returns true once it is sent.
        /// `myAuth_logoutCompleted` then moves the state to `Off`.
        /// </summary>
        public bool LogoutBegin()
        {
            bool start = false;
            if (state == EwusState.Ready)
            {
                state = EwusState.LogoutPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Logout, true, null, state, null));
                myAuth.logoutAsync(mySession);
                start = true;
            }
            return start;
        }
        /// <summary>
        /// A blocking logout. It routes the outcome through the same handler as `LogoutBegin` and
        /// returns true only when the logout call did not throw.
        /// </summary>
        public bool Logout()
        {
            bool start = false;
            if (state == EwusState.Ready)
            {
                state = EwusState.LogoutPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Logout, true, null, state, null));
                logoutCompletedEventArgs args = null;
                try
                {
                    args = new logoutCompletedEventArgs(new Object[] { myAuth.logout(mySession) }, null, false, null);
                    start = true;
                }
                catch (Exception ex)
                {
                    args = new logoutCompletedEventArgs(new Object[] { null }, ex, false, null);
                }
                finally
                {
                    myAuth_logoutCompleted(myAuth, args);
                }
            }
            return start;
        }

        /// <summary>
        /// Puts the check date and `pesel` into the reused request, moves to `RequestPending` and
        /// starts the broker call. The reply is handled in `myBroker_executeServiceCompleted`.
        /// </summary>
        public bool ExecuteBegin(string pesel, DateTime date)
        {
            bool start = false;
            if (state == EwusState.Ready)
            {
                serviceRequest.date = date;
                question.numer_pesel = pesel;
                // The question is serialized and then loaded back as a document because the
                // payload takes an XML element, not the typed object.
                MemoryStream ms = new MemoryStream();
                qSerialize(ms, question);
                ms.Position = 0;
                XmlDocument xml = new XmlDocument();
                xml.Load(ms);
                serviceRequest.payload.textload = xml.DocumentElement;

                state = EwusState.RequestPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Execute, true, null, state, null));
                myBroker.executeServiceAsync(serviceRequest);
                start = true;
            }
            return start;
        }
        /// <summary>
        /// A blocking check. A null `date` means today. It returns true only when the broker call
        /// did not throw. The reply or error reaches callers through `StateChanged`.
        /// </summary>
        public bool Execute(string pesel, DateTime? date)
        {
            bool start = false;
            if (state == EwusState.Ready)
            {
                if (date == null) date = DateTime.Today;
                serviceRequest.date = date.Value;
                question.numer_pesel = pesel;
                MemoryStream ms = new MemoryStream();
                qSerialize(ms, question);
                ms.Position = 0;
                XmlDocument xml = new XmlDocument();
                xml.Load(ms);
                serviceRequest.payload.textload = xml.DocumentElement;

                state = EwusState.RequestPending;
                OnStateChanged(new EwusEventArgs(EwusAction.Execute, true, null, state, null));
                executeServiceCompletedEventArgs args = null;
                try
                {
                    ServiceResponse response = myBroker.executeService(serviceRequest);
                    args = new executeServiceCompletedEventArgs(new Object[] { response }, null, false, null);
                    start = true;
                }
                catch (Exception ex)
                {
                    args = new executeServiceCompletedEventArgs(new Object[] { null }, ex, false, null);
                }
                finally
                {
                    myBroker_executeServiceCompleted(myBroker, args);
                }
            }
            return start;
        }


        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        private void OnStateChanged(EwusEventArgs e)
        {
            if (StateChanged != null) StateChanged(this, e);
        }

        /// <summary>
        /// Sets the final login state. An error or a cancellation returns to `Off`. An error is
        /// wrapped with the category from `GetEwusError`, and a cancellation uses `EwusError.None`.
        /// </summary>
        private void myAuth_loginCompleted(object sender, loginCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                state = EwusState.Off;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, false, new EwusException(e.Error, GetEwusError(e.Error)), state, null));
            }
            else if (e.Cancelled)
            {
                state = EwusState.Off;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, false, new EwusException(new OperationCanceledException("Operacja logowania została anulowana"), EwusError.None), state, null));
            }
            else
            {
                mySession = e.Result;
                // The broker calls need the session and token the auth service returned. Without
                // this copy the next `Execute` would send the empty headers made in the
                // constructor.
                myBroker.sessionValue.id = myAuth.sessionValue.id;
                myBroker.authTokenValue.id = myAuth.authTokenValue.id;
                state = EwusState.Ready;
                OnStateChanged(new EwusEventArgs(EwusAction.Login, true, null, state, null));
            }
        }
        /// <summary>
        /// Every outcome ends in `Off`, including an error or a cancellation. Only a successful
        /// logout clears `mySession`.
        /// </summary>
        private void myAuth_logoutCompleted(object sender, logoutCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                state = EwusState.Off;
                OnStateChanged(new EwusEventArgs(EwusAction.Logout, false, new EwusException(e.Error, GetEwusError(e.Error)), state, null));
            }
            else if (e.Cancelled)
            {
                state = EwusState.Off;
                OnStateChanged(new EwusEventArgs(EwusAction.Logout, false, new EwusException(new OperationCanceledException("Operacja wylogowania została anulowana"), EwusError.None), state, null));
            }
            else
            {
                mySession = null;
                state = EwusState.Off;
                OnStateChanged(new EwusEventArgs(EwusAction.Logout, true, null, state, null));
            }

        }
        /// <summary>
        /// Decides whether the session survives a failed check. The error categories in the switch
        /// below go back to `Ready` so the caller can retry, and any other error drops to `Off` so
        /// the caller must log in again.
        /// </summary>
        private void myBroker_executeServiceCompleted(object sender, executeServiceCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                EwusError err = GetEwusError(e.Error);
                // For example, a SOAP fault whose detail is an input error gives `InputException`,
                // which keeps `Ready`. A session error gives `SessionException`, which falls to
                // `default` and moves to `Off`.
                switch (err)
                {
                    case EwusError.InputException:
                    case EwusError.ServiceException:
                    case EwusError.ServerException:
                        state = EwusState.Ready;
                        break;
                    default:
                        state = EwusState.Off;
                        break;
                }
                OnStateChanged(new EwusEventArgs(EwusAction.Execute, false, new EwusException(e.Error, err), state, null));
            }
            else if (e.Cancelled)
            {
                state = EwusState.Ready;
                OnStateChanged(new EwusEventArgs(EwusAction.Execute, false, new EwusException(new OperationCanceledException("Operacja sprawdzania została anulowana"), EwusError.None), state, null));

            }
            else
            {
                // The reply element is copied into its own document, then deserialized into
                // `status_cwu_odp`. The event carries both the raw XML and the typed result.
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(e.Result.payload.textload.OuterXml);
                status_cwu_odp cwu = Convert(xml);
                state = EwusState.Ready;
                OnStateChanged(new EwusEventArgs(EwusAction.Execute, true, null, state, new EwusReply(xml, cwu)));
            }
        }
        /// <summary>
        /// Maps an exception to an error category. Anything that is not a `SoapException` gives
        /// `None`. A SOAP fault gives `Unknown` unless the name of the first child of its detail
        /// contains one of the known markers. The checks run in the order below, so the first match
        /// wins.
        /// </summary>
        private EwusError GetEwusError(Exception ex)
        {
            EwusError ewErr = EwusError.None;
            SoapException s = ex as SoapException;
            if (s != null)
            {
                ewErr = EwusError.Unknown;
                // A fault with no detail, or with detail but no child, is tested as an empty name
                // and so stays `Unknown`.
                string exName = (s.Detail != null && s.Detail.FirstChild != null) ? s.Detail.FirstChild.Name : String.Empty;
                if (exName.Contains("authorizationError"))
                {
                    ewErr = EwusError.AuthorizationException;
                }
                else if (exName.Contains("authenticationError"))
                {
                    ewErr = EwusError.AuthenticationException;
                }
                else if (exName.Contains("sessionError"))
                {
                    ewErr = EwusError.SessionException;
                }
                else if (exName.Contains("authTokenError"))
                {
                    ewErr = EwusError.AuthTokenException;
                }
                else if (exName.Contains("inputError"))
                {
                    ewErr = EwusError.InputException;
                }
                else if (exName.Contains("serviceError"))
                {
                    ewErr = EwusError.ServiceException;
                }
                else if (exName.Contains("serverError"))
                {
                    ewErr = EwusError.ServerException;
                }
                else if (exName.Contains("passExpiredError"))
                {
                    ewErr = EwusError.PassExpiredException;
                }
            }
            return ewErr;
        }

        /// <summary>
        /// Writes the question with its namespace bound to the `ewus` prefix. All calls share the
        /// one static serializer built for `status_cwu_pyt`.
        /// </summary>
        public static void qSerialize(MemoryStream ms, status_cwu_pyt question)
        {
            XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
            xmlSerializerNamespaces.Add("ewus", status_cwu_pyt.NS);
            qSerializer.Serialize(ms, question, xmlSerializerNamespaces);
        }

        /// <summary>
        /// One serializer for reply objects, shared by the three `Convert` overloads.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer aSerializer = new System.Xml.Serialization.XmlSerializer(typeof(status_cwu_odp));
        /// <summary>
        /// Serializes a reply object into a new XML document by writing to memory and loading the
        /// result back.
        /// </summary>
        public static XmlDocument Convert(status_cwu_odp cwu)
        {
            XmlDocument xml = new XmlDocument();
            MemoryStream ms = new MemoryStream();
            aSerializer.Serialize(ms, cwu);
            ms.Position = 0;
            xml.Load(ms);
            return xml;
        }

        /// <summary>
        /// Saves the document to memory and deserializes it as a reply. A document whose root
        /// doesn't match `status_cwu_odp` makes `Deserialize` throw.
        /// </summary>
        public static status_cwu_odp Convert(XmlDocument xml)
        {
            MemoryStream ms = new MemoryStream();
            xml.Save(ms);
            ms.Position = 0;
            return (status_cwu_odp)aSerializer.Deserialize(ms);
        }

        /// <summary>
        /// Treats the string as UTF-8 text and deserializes a reply from it, with the same root
        /// rule as the overload that takes a document.
        /// </summary>
        public static status_cwu_odp Convert(String xmlString)
        {
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlString));
            ms.Position = 0;
            return (status_cwu_odp)aSerializer.Deserialize(ms);
        }

    }
}
