/*
 * Calls the single executeService SOAP operation of the eWUŚ service broker and sends along the
 * session and authToken headers that came back from the authentication proxy's login. A
 * ServiceRequest names the target service by namespace, local name and version, and carries a date
 * and a payload. The ServiceResponse carries a date and a payload. The payload holds one raw XML
 * element, which Payload wraps in a textload element when serialising and unwraps when reading the
 * reply. Request addresses pass through EwusEndpoint.Rewrite, and the asynchronous variant raises
 * executeServiceCompleted through a callback created once per instance.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using OBDAVIA.Ewus.EwusAuth;

namespace OBDAVIA.Ewus.EwusServiceBroker
{
    /// <summary>
    /// Web-service proxy of the eWUŚ service broker. executeService sends the session and authToken
    /// headers taken from the login and carries the status_cwu question in its payload.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServiceBrokerSoapBinding", Namespace = ServiceBroker.NS)]
    public partial class ServiceBroker : SoapHttpClientProtocol
    {
        internal const string NS = "http://xml.kamsoft.pl/ws/broker";

        private SendOrPostCallback executeServiceOperationCompleted;

        /// <summary>
        /// Both headers are sent with every request and are never filled from replies here, so they
        /// must carry the login's values before executeService.
        /// </summary>
        public session sessionValue { get; set; }

        public authToken authTokenValue { get; set; }

        public event executeServiceCompletedEventHandler executeServiceCompleted;

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return base.GetWebRequest(new Uri(EwusEndpoint.Rewrite(uri.AbsoluteUri)));
        }

        [SoapHeader("sessionValue")]
        [SoapHeader("authTokenValue")]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("executeServiceReturn", Namespace = NS)]
        public ServiceResponse executeService([XmlElement("executeService", Namespace = NS)] ServiceRequest executeService)
        {
            // Throws a SoapException on a service fault; results[0] is the deserialised
            // executeServiceReturn.
            object[] results = this.Invoke("executeService", new object[] { executeService });
            return (ServiceResponse)results[0];
        }

        public void executeServiceAsync(ServiceRequest executeService)
        {
            this.executeServiceAsync(executeService, null);
        }

        public void executeServiceAsync(ServiceRequest executeService, object userState)
        {
            if (this.executeServiceOperationCompleted == null)
                this.executeServiceOperationCompleted = new SendOrPostCallback(this.OnexecuteServiceOperationCompleted);
            this.InvokeAsync("executeService", new object[] { executeService }, this.executeServiceOperationCompleted, userState);
        }

        private void OnexecuteServiceOperationCompleted(object arg)
        {
            if (this.executeServiceCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.executeServiceCompleted(this, new executeServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    [XmlType(Namespace = ServiceBroker.NS)]
    public partial class ServiceRequest
    {
        public ServiceLocation location { get; set; }

        public DateTime date { get; set; }

        public Payload payload { get; set; }
    }

    [XmlType(Namespace = ServiceBroker.NS)]
    public partial class ServiceLocation
    {
        /// <summary>
        /// The @ prefix lets the C# keyword serve as the property name, and therefore as the
        /// element name namespace.
        /// </summary>
        public string @namespace { get; set; }

        public string localname { get; set; }

        public string version { get; set; }
    }

    /// <summary>
    /// textload is the message element itself (status_cwu_pyt in a request, status_cwu_odp in a
    /// reply); on the wire it sits inside a textload element.
    /// </summary>
    [XmlType(Namespace = ServiceBroker.NS)]
    public partial class Payload
    {
        /// <summary>
        /// Hidden from XmlSerializer; TextLoadElement is the form that is actually written and
        /// read.
        /// </summary>
        [XmlIgnore]
        public XmlElement textload { get; set; }

        [XmlElement("textload")]
        public TextLoad TextLoadElement
        {
            // A new wrapper is built on each get, so changing the returned TextLoad leaves
            // textload unchanged; a null textload writes no textload element at all.
            get { return textload == null ? null : new TextLoad() { Any = textload }; }
            set { textload = value == null ? null : value.Any; }
        }
    }

    [XmlType(Namespace = ServiceBroker.NS)]
    public partial class TextLoad
    {
        /// <summary>
        /// Takes whatever single element sits inside textload, whatever its name or namespace.
        /// </summary>
        [XmlAnyElement]
        public XmlElement Any { get; set; }
    }

    [XmlType(Namespace = ServiceBroker.NS)]
    public partial class ServiceResponse
    {
        public DateTime date { get; set; }

        public Payload payload { get; set; }
    }

    public delegate void executeServiceCompletedEventHandler(object sender, executeServiceCompletedEventArgs e);

    public partial class executeServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal executeServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ServiceResponse Result
        {
            get
            {
                // Rethrows the call error or reports cancellation before the response is read.
                this.RaiseExceptionIfNecessary();
                return (ServiceResponse)this.results[0];
            }
        }
    }
}
