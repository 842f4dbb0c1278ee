using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using OBDAVIA.Ewus;
using OBDAVIA.Ewus.EwusAuth;

namespace OBDAVIA.Surgery.BusinessObjects.Ewus
{
    /// <summary>
    /// Run-time part of the eWUŚ login: the open password (stored encrypted with its salt in the
    /// mapped columns) and the login/logout of the raw-envelope checks (EwusExecuteService).
    /// </summary>
    public partial class EwusLogin
    {
        private const string AUTH_TEST_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus-auth-test/services/Auth";
        private const string AUTH_URL = @"https://ewus.nfz.gov.pl/ws-broker-server-ewus/services/Auth";
        private const string KLUCZ = "OBDAVIA.Surgery.EwusLogin";

        /// <summary>
        /// NFZ branches where the operator type (and for SWD its id) is given at login.
        /// </summary>
        public static readonly string[] IdOw01List = { "01" };

        private string _passwordOpen;
        private Auth _auth;
        private string _loginReply;

        public EwusLogin()
        {
        }

        public EwusLogin(string login, string password, string domain, string type)
        {
            Login = login;
            PasswordOpen = password;
            Domain = domain;
            Type = type;
        }

        /// <summary>
        /// The password in plain text. Until it is set it is read from the stored password.
        /// </summary>
        [NotMapped]
        public string PasswordOpen
        {
            get
            {
                if (_passwordOpen == null && !String.IsNullOrEmpty(Password) && !String.IsNullOrEmpty(PasswordSalt))
                    _passwordOpen = crypt(false, Password, PasswordSalt);
                return _passwordOpen;
            }
            set { _passwordOpen = value; }
        }

        [NotMapped]
        public bool TestLogin { get; set; }

        [NotMapped]
        public string SessionId { get; private set; }

        [NotMapped]
        public string AuthTokenId { get; private set; }

        [NotMapped]
        public string LastError { get; private set; }

        /// <summary>
        /// Stores PasswordOpen encrypted with a new salt.
        /// </summary>
        public void SetPasswordFromOpen()
        {
            string open = PasswordOpen;
            if (String.IsNullOrEmpty(open))
            {
                Password = null;
                PasswordSalt = null;
                return;
            }
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            PasswordSalt = System.Convert.ToBase64String(salt);
            Password = crypt(true, open, PasswordSalt);
        }

        private static string crypt(bool encrypt, string text, string salt)
        {
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(KLUCZ, System.Convert.FromBase64String(salt), 1000))
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    byte[] input = encrypt ? Encoding.UTF8.GetBytes(text) : System.Convert.FromBase64String(text);
                    byte[] output = transform.TransformFinalBlock(input, 0, input.Length);
                    return encrypt ? System.Convert.ToBase64String(output) : Encoding.UTF8.GetString(output);
                }
            }
        }

        /// <summary>
        /// Logs in to the eWUŚ authentication service. On success SessionId and AuthTokenId hold the
        /// ids the checks send; otherwise LastError holds the reason and the result is false.
        /// </summary>
        public bool LoginToService()
        {
            SessionId = null;
            AuthTokenId = null;
            LastError = null;
            List<loginParam> credentials = new List<loginParam>();
            credentials.Add(param("domain", Domain));
            if (!String.IsNullOrEmpty(Type)) credentials.Add(param("type", Type));
            if (!String.IsNullOrEmpty(IdSwd)) credentials.Add(param("idntSwd", IdSwd));
            credentials.Add(param("login", Login));
            Auth auth = new Auth() { Url = TestLogin ? AUTH_TEST_URL : AUTH_URL };
            try
            {
                _loginReply = auth.login(new loginRequest() { credentials = credentials.ToArray(), password = PasswordOpen });
                SessionId = auth.sessionValue.id;
                AuthTokenId = auth.authTokenValue.id;
                _auth = auth;
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                auth.Dispose();
                return false;
            }
        }

        public void LogoutFromService()
        {
            if (_auth == null) return;
            try
            {
                _auth.logout(_loginReply);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            finally
            {
                _auth.Dispose();
                _auth = null;
                SessionId = null;
                AuthTokenId = null;
            }
        }

        private static loginParam param(string name, string value)
        {
            return new loginParam() { name = name, value = new paramValue() { Item = value } };
        }

        /// <summary>
        /// A SOAP POST to the given address (sent to the configured eWUŚ address, see EwusEndpoint).
        /// </summary>
        public static HttpWebRequest CreateWebRequest(string url, string soapAction)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(EwusEndpoint.Rewrite(url));
            webRequest.Headers.Add("SOAPAction", soapAction);
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            return webRequest;
        }

        public static void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml, HttpWebRequest webRequest)
        {
            using (Stream stream = webRequest.GetRequestStream())
            {
                soapEnvelopeXml.Save(stream);
            }
        }
    }
}
