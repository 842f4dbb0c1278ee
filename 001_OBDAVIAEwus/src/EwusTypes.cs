using System;
using System.Configuration;
using System.Xml;

namespace OBDAVIA.Ewus
{
    /// <summary>
    /// States of the Ewus client, see Ewus.
    /// </summary>
    public enum EwusState
    {
        Off,
        LoginPending,
        Ready,
        RequestPending,
        LogoutPending
    }

    public enum EwusAction
    {
        None,
        Login,
        Logout,
        Execute
    }

    /// <summary>
    /// None: not a SOAP fault. Unknown: a SOAP fault of another kind. The rest name the kind of
    /// fault found in the fault's detail.
    /// </summary>
    public enum EwusError
    {
        None,
        Unknown,
        AuthorizationException,
        AuthenticationException,
        SessionException,
        AuthTokenException,
        InputException,
        ServiceException,
        ServerException,
        PassExpiredException
    }

    public class EwusException : Exception
    {
        public EwusException(Exception exception, EwusError error)
            : base(exception != null ? exception.Message : error.ToString(), exception)
        {
            Exception = exception;
            EwusError = error;
        }

        public Exception Exception { get; private set; }

        public EwusError EwusError { get; private set; }

        public override string ToString()
        {
            return EwusError.ToString() + (Exception != null ? " - " + Exception.Message : String.Empty);
        }
    }

    /// <summary>
    /// A check's reply: the status_cwu_odp element as a document and the object read from it.
    /// </summary>
    public class EwusReply
    {
        public EwusReply(XmlDocument xml, status_cwu_odp cwu)
        {
            Xml = xml;
            Cwu = cwu;
        }

        public XmlDocument Xml { get; private set; }

        public status_cwu_odp Cwu { get; private set; }
    }

    public class EwusEventArgs : EventArgs
    {
        public EwusEventArgs(EwusAction action, bool success, EwusException ewusException, EwusState state, EwusReply reply)
        {
            Action = action;
            Success = success;
            EwusException = ewusException;
            State = state;
            Reply = reply;
        }

        public EwusAction Action { get; private set; }

        public bool Success { get; private set; }

        public EwusException EwusException { get; private set; }

        /// <summary>
        /// The client's state after the action.
        /// </summary>
        public EwusState State { get; private set; }

        public EwusReply Reply { get; private set; }
    }

    /// <summary>
    /// Where the eWUŚ requests go. The code names the NFZ host; when BaseUrl is set (the
    /// program's config, appSettings key "EwusBaseUrl", or assigned at run time) every address on
    /// that host is sent to BaseUrl instead, keeping its path.
    /// </summary>
    public static class EwusEndpoint
    {
        public const string NfzHost = "https://ewus.nfz.gov.pl";

        public static string BaseUrl { get; set; } = ConfigurationManager.AppSettings["EwusBaseUrl"];

        public static string Rewrite(string url)
        {
            if (String.IsNullOrEmpty(BaseUrl) || url == null || !url.StartsWith(NfzHost, StringComparison.OrdinalIgnoreCase))
                return url;
            return BaseUrl.TrimEnd('/') + url.Substring(NfzHost.Length);
        }
    }
}
