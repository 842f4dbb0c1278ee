/*
 * Wraps the login and logout SOAP operations of the eWUŚ authentication service on top of
 * SoapHttpClientProtocol, each as a synchronous call and an event-based asynchronous variant. A
 * login sends a loginRequest of name/value credentials plus a password, and the session and
 * authToken headers of the reply land in sessionValue and authTokenValue. Logout sends those same
 * two headers back, so it depends on a prior login on the same instance or on headers set by hand.
 * Every request address passes through EwusEndpoint.Rewrite. Completion callbacks turn the
 * framework's InvokeCompletedEventArgs into typed arguments whose Result rethrows any call error.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace OBDAVIA.Ewus.EwusAuth
{
    /// <summary>
    /// Web-service proxy of the eWUŚ authentication service (login/logout). A successful login
    /// returns a text message and the session and authToken headers, which the later calls send
    /// back.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "AuthSoapBinding", Namespace = Auth.NS)]
    public partial class Auth : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace of the binding, of the login and logout elements and of the request types, so
        /// changing it changes the XML the service receives.
        /// </summary>
        internal const string NS = "http://xml.kamsoft.pl/ws/kaas/login_types";

        /// <summary>
        /// Each callback is created on the first asynchronous call of its kind and reused for later
        /// calls on this instance.
        /// </summary>
        private SendOrPostCallback loginOperationCompleted;
        private SendOrPostCallback logoutOperationCompleted;

        /// <summary>
        /// Filled from the login reply and sent unchanged with logout, so it must still hold the
        /// login's value when logout runs.
        /// </summary>
        public session sessionValue { get; set; }

        public authToken authTokenValue { get; set; }

        public event loginCompletedEventHandler loginCompleted;

        public event logoutCompletedEventHandler logoutCompleted;

        /// <summary>
        /// The address the code names is passed through EwusEndpoint, which sends it to the
        /// configured base address when one is set.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return base.GetWebRequest(new Uri(EwusEndpoint.Rewrite(uri.AbsoluteUri)));
        }

        /// <summary>
        /// Direction Out means these headers are read from the reply into the properties, not sent;
        /// the empty SOAP action and Bare style make the login element itself the body.
        /// </summary>
        [SoapHeader("sessionValue", Direction = SoapHeaderDirection.Out)]
        [SoapHeader("authTokenValue", Direction = SoapHeaderDirection.Out)]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("loginReturn", Namespace = NS)]
        public string login([XmlElement("login", Namespace = NS)] loginRequest login)
        {
            // Invoke serialises the request, posts it and throws a SoapException on a service
            // fault; results[0] is the loginReturn text.
            object[] results = this.Invoke("login", new object[] { login });
            return (string)results[0];
        }

        public void loginAsync(loginRequest login)
        {
            this.loginAsync(login, null);
        }

        public void loginAsync(loginRequest login, object userState)
        {
            if (this.loginOperationCompleted == null)
                this.loginOperationCompleted = new SendOrPostCallback(this.OnloginOperationCompleted);
            this.InvokeAsync("login", new object[] { login }, this.loginOperationCompleted, userState);
        }

        private void OnloginOperationCompleted(object arg)
        {
            // With no subscriber, the result of the call and any error it carries are dropped.
            if (this.loginCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The default direction is In, so both headers go out with the logout request and nothing
        /// is read back into them.
        /// </summary>
        [SoapHeader("sessionValue")]
        [SoapHeader("authTokenValue")]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("logoutReturn", Namespace = NS)]
        public string logout([XmlElement("logout", Namespace = NS)] string logout)
        {
            object[] results = this.Invoke("logout", new object[] { logout });
            return (string)results[0];
        }

        public void logoutAsync(string logout)
        {
            this.logoutAsync(logout, null);
        }

        public void logoutAsync(string logout, object userState)
        {
            if (this.logoutOperationCompleted == null)
                this.logoutOperationCompleted = new SendOrPostCallback(this.OnlogoutOperationCompleted);
            this.InvokeAsync("logout", new object[] { logout }, this.logoutOperationCompleted, userState);
        }

        private void OnlogoutOperationCompleted(object arg)
        {
            if (this.logoutCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.logoutCompleted(this, new logoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <summary>
    /// SOAP header with the session id. The ServiceBroker proxy uses the same type.
    /// </summary>
    [XmlType(Namespace = session.NS)]
    [XmlRoot(Namespace = session.NS, IsNullable = false)]
    public partial class session : SoapHeader
    {
        /// <summary>
        /// Also used by authToken, so both headers serialise under this namespace.
        /// </summary>
        internal const string NS = "http://xml.kamsoft.pl/ws/common";

        [XmlAttribute]
        public string id { get; set; }
    }

    /// <summary>
    /// SOAP header with the authorisation token id.
    /// </summary>
    [XmlType(Namespace = session.NS)]
    [XmlRoot(Namespace = session.NS, IsNullable = false)]
    public partial class authToken : SoapHeader
    {
        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(Namespace = Auth.NS)]
    public partial class loginRequest
    {
        /// <summary>
        /// Serialised as a credentials element with one item element per parameter.
        /// </summary>
        [XmlArrayItem("item", IsNullable = false)]
        public loginParam[] credentials { get; set; }

        public string password { get; set; }
    }

    [XmlType(Namespace = Auth.NS)]
    public partial class loginParam
    {
        public string name { get; set; }

        public paramValue value { get; set; }
    }

    [XmlType(Namespace = Auth.NS)]
    public partial class paramValue
    {
        /// <summary>
        /// Only a string can be written here, as a stringValue element; any other type makes
        /// XmlSerializer fail.
        /// </summary>
        [XmlElement("stringValue", typeof(string))]
        public object Item { get; set; }
    }

    public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);

    public partial class loginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal loginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Rethrows the call's error wrapped in a TargetInvocationException, or throws
                // InvalidOperationException if the call was cancelled, before the result is read.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    public delegate void logoutCompletedEventHandler(object sender, logoutCompletedEventArgs e);

    public partial class logoutCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal logoutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Same rule as for login: an error or cancellation surfaces here instead of a
                // result.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }
}
