/*
 * Checks a batch of EwusVerification entries against the remote SOAP broker and stores the
 * outcomes. A GetConfirmation factory fixes the input list, taking either one given entry or the
 * pending list from Visit.Wyszukaj. Run filters out entries that already hold a final result for
 * today and logs in through EwusLogin. It then posts one executeService envelope per remaining
 * entry and saves each entry with its visit code before logging out. Request failures are recorded
 * on the entry as a verification code rather than thrown, and a skipped or failed login surfaces
 * through LastError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Ewus;

namespace OBDAVIA.Surgery.Ewus
{
    public class EwusExecuteService
    {
        /// <summary>
        /// Input list; getPacjentowToEwus swaps entries that have a final stored result for that
        /// stored record at the same index, so callers reading PacjenciDoWeryfikacji after Run see
        /// those stored records.
        /// </summary>
        private readonly List<EwusVerification> _pacjenciDoWeryfikacji;

        /// <summary>
        /// Null after a run that reached the service. Otherwise it is copied from ewusLogin, which
        /// also happens when nothing was left to check and no login was tried.
        /// </summary>
        public string LastError { get; private set; }

        public List<EwusVerification> PacjenciDoWeryfikacji
        {
            get { return _pacjenciDoWeryfikacji; }
        }

        private EwusExecuteService(List<EwusVerification> pacjenciDoWeryfikacji)
        {
            _pacjenciDoWeryfikacji = pacjenciDoWeryfikacji;
        }

        /// <summary>
        /// A null argument loads the whole pending list; a given entry is wrapped in a one-element
        /// list.
        /// </summary>
        public static EwusExecuteService GetConfirmation(EwusVerification pacjentDoWeryfikacji = null)
        {
            var pacjenciDoWeryfikacji = pacjentDoWeryfikacji == null ? 
                Visit.Wyszukaj.GetEwusVerificationList() : 
                new List<EwusVerification>() { pacjentDoWeryfikacji };

            return new EwusExecuteService(pacjenciDoWeryfikacji);
        }

        public static EwusExecuteService GetConfirmation(List<EwusVerification> pacjenciDoWeryfikacji)
        {
            return new EwusExecuteService(pacjenciDoWeryfikacji);
        }

        public void Run(EwusLogin ewusLogin)
        {
            // Passed to the stored-result lookup, so results are only reused for the day they were
            // recorded.
            DateTime date = DateTime.Today;

            List<EwusVerification> pacjenciList = getPacjentowToEwus(date);

            // Because && stops at the first false term, LoginToService is only called when at
            // least one entry is left to send.
            if (pacjenciList != null && pacjenciList.Count > 0 && ewusLogin.LoginToService())
            {
                using (SurgeryDataModel dataModel = new SurgeryDataModel())
                {
                    foreach (EwusVerification pacjent in pacjenciList)
                    {
                        processPacjent(ewusLogin, pacjent);

                        // Id 0 marks an input entry never stored. Stored rows returned by the
                        // filter, such as one marked BladWeryfikacji, keep their Id and are
                        // updated instead.
                        if (pacjent.Id == 0)
                        {
                            dataModel.EwusVerifications.Add(pacjent);
                            dataModel.Entry(pacjent).State = System.Data.Entity.EntityState.Added;
                        }
                        else
                        {
                            dataModel.EwusVerifications.Attach(pacjent);
                            dataModel.Entry(pacjent).State = System.Data.Entity.EntityState.Modified;
                        }

                        // Given the same dataModel, so anything it changes there goes out with
                        // this entry's SaveChanges. Each entry is saved on its own, so entries
                        // handled before a later exception stay stored.
                        pacjent.SetVerificationCodeInVisit(dataModel);

                        dataModel.SaveChanges();
                    }
                }

                ewusLogin.LogoutFromService();

                LastError = null;
            }
            else
            {
                LastError = ewusLogin.LastError;
            }
        }

        /// <summary>
        /// Splits the input by its stored result for the given date. Entries with no record, or
        /// with None or BladWeryfikacji, go to the returned list to be checked again. Any other
        /// stored result replaces the input entry and is not sent.
        /// </summary>
        private List<EwusVerification> getPacjentowToEwus(DateTime date)
        {
            // 100 is only the starting capacity; the list grows past it.
            List<EwusVerification> result = new List<EwusVerification>(100);

            if (_pacjenciDoWeryfikacji != null && _pacjenciDoWeryfikacji.Count > 0)
            {
                using (SurgeryDataModel dataModel = new SurgeryDataModel())
                {
                    for (int i = 0; i < _pacjenciDoWeryfikacji.Count; i++)
                    {
                        EwusVerification item = _pacjenciDoWeryfikacji[i];

                        EwusVerification pacjentFromEwus = EwusVerification.GetEwusVerification(item.PeselToVerify, date);

                        // Example with three inputs: the first has no stored row, so the input
                        // itself is sent. The second is stored as BladWeryfikacji, so the stored
                        // row is sent and later updated. The third is stored with ZUprawnieniami,
                        // so it replaces the input at its index and is not sent.
                        if (pacjentFromEwus == null || new EwusVerification.Verification[] {EwusVerification.Verification.None, EwusVerification.Verification.BladWeryfikacji }.Contains(pacjentFromEwus.Verify))
                        {
                            if (pacjentFromEwus == null)
                                result.Add(item);
                            else 
                                result.Add(pacjentFromEwus);
                        }
                        else
                            _pacjenciDoWeryfikacji[i] = pacjentFromEwus;

                        // Every entry, sent or not, pushes its current code to its visit here.
                        // Sent entries push again in Run after their check.
                        _pacjenciDoWeryfikacji[i].SetVerificationCodeInVisit(dataModel);
                    }

                    dataModel.SaveChanges();
                }
            }

            return result;
        }

        private void processPacjent(EwusLogin ewusLogin, EwusVerification pacjent)
        {
            // No request is made without a number, but Run still saves the entry with BrakPesela.
            if (string.IsNullOrEmpty(pacjent.PeselToVerify))
            {
                pacjent.VerificationCode = (int)EwusVerification.Verification.BrakPesela;
                return;
            }

            string soapXml = getEnvelope(ewusLogin, pacjent.PeselToVerify);

            // TestLogin selects the test broker; otherwise the production broker is used.
            string serviceUrl = ewusLogin.TestLogin ?
                "https://ewus.nfz.gov.pl/ws-broker-server-ewus-auth-test/services/ServiceBroker" :
                "https://ewus.nfz.gov.pl/ws-broker-server-ewus/services/ServiceBroker";

            XmlDocument soapEnvelope = new XmlDocument();
            // Parsed outside the try, so a template that is not valid XML throws out of
            // processPacjent and through Run.
            soapEnvelope.LoadXml(soapXml);

            try
            {
                HttpWebRequest ewusRequest = EwusLogin.CreateWebRequest(serviceUrl, "executeService");

                EwusLogin.InsertSoapEnvelopeIntoWebRequest(soapEnvelope, ewusRequest);

                // Waiting on the handle right after BeginGetResponse makes the call blocking, so
                // entries are checked one at a time.
                IAsyncResult asyncResult = ewusRequest.BeginGetResponse(null, null);

                asyncResult.AsyncWaitHandle.WaitOne();

                try
                {
                    WebResponse ewusResponse = null;

                    try
                    {
                        // For HTTP error statuses EndGetResponse throws a WebException whose
                        // Response still carries the body, for example a SOAP fault, and that body
                        // is read below. Any other exception leaves ewusResponse null and the
                        // entry's code untouched.
                        ewusResponse = ewusRequest.EndGetResponse(asyncResult);
                    }
                    catch (Exception ex)
                    {
                        if (ex is WebException)
                        {
                            ewusResponse = (ex as WebException).Response as HttpWebResponse;
                        }
                    }

                    if (ewusResponse != null)
                    {
                        using (StreamReader rd = new StreamReader(ewusResponse.GetResponseStream()))
                        {
                            string soapResult = rd.ReadToEnd();

                            if (!string.IsNullOrEmpty(soapResult))
                            {
                                // SetDataFromSoapResult takes the reply text; an empty body leaves
                                // the entry as it was.
                                pacjent.SetDataFromSoapResult(soapResult);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Reading the reply or applying it to the entry failed.
                    pacjent.VerificationCode = (int)EwusVerification.Verification.BladWeryfikacji;
                }
            }
            catch (Exception)
            {
                // Building or sending the request failed.
                pacjent.VerificationCode = (int)EwusVerification.Verification.BladWeryfikacji;
            }
        }

        private string getEnvelope(EwusLogin ewusLogin, string pesel)
        {
            // The template is an embedded resource. Its three ${...} markers are filled by plain
            // string replacement with the session id, auth token and number.
            StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("OBDAVIA.Surgery.Ewus.EwusExecuteService.txt"));

            return reader.ReadToEnd()
                .Replace("${SessionIDAuthToken#SessionID}", ewusLogin.SessionId)
                .Replace("${SessionIDAuthToken#AuthToken}", ewusLogin.AuthTokenId)
                .Replace("${Pesel}", pesel);
        }

    }
}
