/*
 * Holds the result of one verification request for an identifier as an Entity Framework entity,
 * with Id and canDelete inherited from MainObject. SetDataFromSoapResult fills the fields from a
 * SOAP reply: either a status payload, whose status elements decide VerificationCode, or a SOAP
 * fault. SetVerificationCodeInVisit then copies that code onto matching visits, using Date,
 * VisitId and IdPacjenta, so it only gives useful results after parsing. The overloads taking a
 * SurgeryDataModel let callers share one context; SetVerificationCodeInVisit(model) leaves saving
 * to the caller, while Save(model) calls SaveChanges itself and the parameterless overloads open,
 * save and dispose their own context.
 */
using OBDAVIA.Surgery.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Xml;

namespace OBDAVIA.Surgery.BusinessObjects
{
    [Table("ewus_verifications")]
    public class EwusVerification : MainObject
    {
        [Column("pesel_to_verify")]
        public string PeselToVerify { get; set; }

        [Column("patient_id")]
        public int? IdPacjenta { get; set; }

        /// <summary>
        /// No Column attribute, so it maps to a column named Date by convention;
        /// GetEwusVerification filters on it and SetVerificationCodeInVisit matches visits by its
        /// calendar day.
        /// </summary>
        public DateTime Date { get; set; }

        [NotMapped]
        public string IdOperacji
        {
            // Exposes the numeric column as text; text that does not parse as long stores null,
            // e.g. "123" gives 123 and "abc" or null gives null.
            get { return IdOperacjiValue?.ToString(); }
            set { long id; IdOperacjiValue = long.TryParse(value, out id) ? id : (long?)null; }
        }

        [Column("id_operacji")]
        public long? IdOperacjiValue { get; set; }

        [Column("data_czas_operacji")]
        public DateTime? DataCzasOperacji { get; set; }

        [Column("status_cwu")]
        public string StatusCwu { get; set; }

        [Column("numer_pesel")]
        public string NumerPesel { get; set; }

        [Column("id_swiad")]
        public string IdSwiad { get; set; }

        [Column("id_ow")]
        public string IdOw { get; set; }

        [Column("id_operatora")]
        public string IdOperatora { get; set; }

        [Column("data_waznosci_potwierdzenia")]
        public DateTime? DataWaznosciPotwierdzenia { get; set; }

        [Column("status_ubezpieczenia")]
        public string StatusUbezp { get; set; }

        [Column("status_ubezp_ozn_rec")]
        public string StatusUbezpOznRec { get; set; }

        [Column("status_ubezp_value")]
        public string StatusUbezpValue { get; set; }

        /// <summary>
        /// Imie and Nazwisko have no Column attribute and map by property name;
        /// SetDataFromSoapResult sets them to null when the reply lacks them.
        /// </summary>
        public string Imie { get; set; }

        public string Nazwisko { get; set; }

        [Column("digest_value")]
        public string DigestValue { get; set; }

        [Column("signature_value")]
        public string SignatureValue { get; set; }

        [Column("verification_code")]
        public int? VerificationCode { get; set; }

        [Column("faultcode")]
        public string FaultCode { get; set; }

        [Column("faultstring")]
        public string FaultString { get; set; }

        [NotMapped]
        public Verification Verify
        {
            get
            {
                // Stored null and 0 both read as None; any other stored number is cast directly,
                // e.g. 3 reads as BrakOsoby.
                return VerificationCode == null || VerificationCode == 0 ? Verification.None : (Verification)VerificationCode;
            }
        }

        [Column("return_xml")]
        public string ReturnXml { get; set; }

        [Column("visit_id")]
        public long? VisitId { get; set; }

        public void SetDataFromSoapResult(string soapResult)
        {
            // Stored before parsing, so the raw reply is kept on the object even when LoadXml
            // throws on malformed text.
            ReturnXml = soapResult;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced from the document are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.LoadXml(soapResult);

            // Several prefixes are bound to the same URI (ns2 and ewus, ns3 and brok, ns1 and
            // com), so either prefix of a pair matches the same elements.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ns1", "http://xml.kamsoft.pl/ws/common");
            nsmgr.AddNamespace("ns2", "https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v2");
            nsmgr.AddNamespace("ns3", "http://xml.kamsoft.pl/ws/broker");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("sg", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ewus", "https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v2");
            nsmgr.AddNamespace("brok", "http://xml.kamsoft.pl/ws/broker");
            nsmgr.AddNamespace("com", "http://xml.kamsoft.pl/ws/common");

            // Paths start at the document element, the SOAP Envelope; a missing or unparsable date
            // leaves Date unchanged.
            var xnDate = doc.DocumentElement.SelectSingleNode(@"soapenv:Body/ns3:executeServiceReturn/ns3:date", nsmgr);
            DateTime dt;
            if (xnDate != null && DateTime.TryParse(xnDate.InnerText, out dt))
            {
                this.Date = dt;
            }

            XmlNode xnPayload = doc.DocumentElement.SelectSingleNode("soapenv:Body/ns3:executeServiceReturn/ns3:payload/ns3:textload/ns2:status_cwu_odp", nsmgr);
            // Reset first so a reply with neither payload nor fault, or a payload without status
            // elements, ends as None.
            VerificationCode = (int)Verification.None;

            if (xnPayload != null)
            {
                var attId_operacji = xnPayload.Attributes["id_operacji"];
                if (attId_operacji != null) IdOperacji = attId_operacji.Value;
                var attData_czas_operacji = xnPayload.Attributes["data_czas_operacji"];
                if (attData_czas_operacji != null)
                {
                    DateTime dCzas;
                    if (DateTime.TryParse(attData_czas_operacji.Value, out dCzas))
                    {
                        DataCzasOperacji = dCzas;
                    }
                }

                XmlNode xn;
                xn = xnPayload.SelectSingleNode("ns2:status_cwu", nsmgr);
                if (xn != null)
                {
                    StatusCwu = xn.InnerText;

                    // Only "0" sets BrakOsoby here; a status_ubezp element read further down
                    // overwrites the code, so the order of these checks decides the result.
                    if (StatusCwu == "0")
                    {
                        VerificationCode = (int)Verification.BrakOsoby;
                    }
                }

                xn = xnPayload.SelectSingleNode("ns2:numer_pesel", nsmgr);
                if (xn != null) NumerPesel = xn.InnerText;

                xn = xnPayload.SelectSingleNode("ns2:swiad/ns2:id_swiad", nsmgr);
                if (xn != null) IdSwiad = xn.InnerText;

                xn = xnPayload.SelectSingleNode("ns2:swiad/ns2:id_ow", nsmgr);
                if (xn != null) IdOw = xn.InnerText;

                xn = xnPayload.SelectSingleNode("ns2:swiad/ns2:id_operatora", nsmgr);
                if (xn != null) IdOperatora = xn.InnerText;

                // A present but unparsable date leaves the old value; an absent element defaults
                // to today.
                xn = xnPayload.SelectSingleNode("ns2:pacjent/ns2:data_waznosci_potwierdzenia", nsmgr);
                if (xn != null)
                {
                    DateTime dWaznosci;
                    if (DateTime.TryParse(xn.InnerText, out dWaznosci))
                    {
                        DataWaznosciPotwierdzenia = dWaznosci;
                    }
                }
                else
                {
                    DataWaznosciPotwierdzenia = DateTime.Today;
                }

                xn = xnPayload.SelectSingleNode("ns2:pacjent/ns2:status_ubezp", nsmgr);
                if (xn != null)
                {
                    StatusUbezp = xn.InnerText;
                    StatusUbezpValue = xn.InnerText;
                    // Only the exact text "1" gives ZUprawnieniami; any other text, including
                    // empty, gives BezUprawnien. ozn_rec is read only for "1", so otherwise
                    // StatusUbezpOznRec keeps its previous value.
                    if (StatusUbezp == "1")
                    {
                        var attOznRec = xn.Attributes["ozn_rec"];
                        if (attOznRec != null) StatusUbezpOznRec = attOznRec.Value;
                        VerificationCode = (int)Verification.ZUprawnieniami;
                    }
                    else
                    {
                        VerificationCode = (int)Verification.BezUprawnien;
                    }

                }
                else
                {
                    // Without status_ubezp the code stays what status_cwu gave, None or BrakOsoby.
                    StatusUbezp = null;
                    StatusUbezpValue = null;
                }

                xn = xnPayload.SelectSingleNode("ns2:pacjent/ns2:imie", nsmgr);
                if (xn != null)
                {
                    Imie = xn.InnerText;
                }
                else
                {
                    Imie = null;
                }
                xn = xnPayload.SelectSingleNode("ns2:pacjent/ns2:nazwisko", nsmgr);
                if (xn != null)
                {
                    Nazwisko = xn.InnerText;
                }
                else
                {
                    Nazwisko = null;
                }

                // descendant:: searches the whole payload subtree and takes the first match in
                // document order.
                xn = xnPayload.SelectSingleNode(@"descendant::sg:Signature/sg:SignedInfo/sg:Reference/sg:DigestValue", nsmgr);
                if (xn != null)
                {
                    DigestValue = xn.InnerText;
                }

                xn = xnPayload.SelectSingleNode(@"descendant::sg:Signature/sg:SignatureValue", nsmgr);
                if (xn != null)
                {
                    SignatureValue = xn.InnerText;
                }
            }
            else
            {
                // Checked only when no payload was found, so a reply is treated either as a result
                // or as a fault, never both.
                XmlNode xnFault = doc.DocumentElement.SelectSingleNode("soapenv:Body/soapenv:Fault", nsmgr);
                if (xnFault != null)
                {
                    XmlNode xn;

                    // Queried without a prefix, so these match only children in no namespace.
                    xn = xnFault.SelectSingleNode("faultcode", nsmgr);
                    if (xn != null)
                    {
                        FaultCode = xn.InnerText;
                    }
                    xn = xnFault.SelectSingleNode("faultstring", nsmgr);
                    if (xn != null)
                    {
                        FaultString = xn.InnerText;
                    }
                    // Every fault is recorded as NiepoprawnyNumerPesel, stamped with the current
                    // time and today's validity date regardless of the fault text.
                    DataWaznosciPotwierdzenia = DateTime.Today;
                    Date = DateTime.Now;
                    VerificationCode = (int)Verification.NiepoprawnyNumerPesel;
                }
            }
        }


        /// <summary>
        /// SetDataFromSoapResult assigns only None, ZUprawnieniami, BezUprawnien, BrakOsoby and
        /// NiepoprawnyNumerPesel.
        /// </summary>
        public enum Verification : int
        {
            BrakPesela = -2,
            BladWeryfikacji = -1,
            None = 0,
            ZUprawnieniami = 1,
            BezUprawnien = 2,
            BrakOsoby = 3,
            NiepoprawnyNumerPesel = 4,
            PeselNieaktualny = 5
        }
        /*
        0 Weryfikacja nie jest wykonywana
        1 pacjent posiada uprawnienia do korzystania ze świadczeń opieki zdrowotnej finansowanych ze środków publicznych
        2 pacjent nie posiada uprawnień do korzystania ze świadczeń opieki zdrowotnej finansowanych ze środków publicznych
         */

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // Deletion is allowed without any check and adds nothing to errorsList.
            return true;
        }


        public static EwusVerification GetEwusVerification(string pesel, DateTime? data = null)
        {
            EwusVerification result = null;
            // The window is [data, data + 1 day), so a time part shifts it: data at 14:00 matches
            // records from 14:00 that day to 14:00 the next.
            if (!data.HasValue) data = DateTime.Today;
            var nextDay = ((DateTime)data).AddDays(1);
            // An empty or null identifier returns null without opening a context.
            if (!string.IsNullOrEmpty(pesel))
            {
                using (var model = new SurgeryDataModel())
                {
                    // No ordering is applied, so which record is returned when several match that
                    // day is not fixed here.
                    result = model.EwusVerifications.FirstOrDefault(ev => ev.PeselToVerify == pesel && ev.Date >= data && ev.Date < nextDay);
                }
            }
            return result;
        }

        public void SetVerificationCodeInVisit(SurgeryDataModel model)
        {
            if (model != null)
            {
                List<Visit> visits;
                // A null VisitId compares false, skipping this block.
                if (VisitId > 0)
                {
                    Visit v = Visit.Wyszukaj.Wizyta(VisitId.Value, model);
                    if (v != null)
                    {
                        // The linked visit keeps the code only when it falls on the same calendar
                        // day as Date; otherwise its code is cleared.
                        if (v.Data_godzina.Date == Date.Date)
                        {
                            v.EwusVerificationCode = VerificationCode;
                        }
                        else
                        {
                            v.EwusVerificationCode = null;
                        }
                        model.Entry(v).State = EntityState.Modified;
                    }
                }
                    

                // Every visit of the patient on Date gets the code as well, which can overwrite
                // the cleared value on the linked visit if it is among them; only visits whose
                // code differs are marked modified.
                visits = Visit.Wyszukaj.DlaPacjentaWDniu(IdPacjenta, Date, model);
                if (visits != null && visits.Count > 0)
                {
                    foreach (var v in visits)
                    {
                        if (v.EwusVerificationCode != VerificationCode)
                        {
                            v.EwusVerificationCode = VerificationCode;
                            model.Entry(v).State = EntityState.Modified;
                        }
                    }
                }
            }
        }

        public void SetVerificationCodeInVisit()
        {
            using (var model = new SurgeryDataModel())
            {
                SetVerificationCodeInVisit(model);
                // Saving happens here because the model overload only marks entities as modified.
                model.SaveChanges();
            }
        }

        public void Save(SurgeryDataModel model)
        {
            // Id 0 marks a new row; Add is skipped when the entity is already Added in this
            // context.
            if (Id == 0)
            {
                if (model.Entry(this).State != EntityState.Added)
                {
                    model.EwusVerifications.Add(this);

                }
            }
            else
            {
                // An existing row that this context does not track is attached and marked
                // Modified, so all its columns are written.
                if (model.Entry(this).State == EntityState.Detached)
                {
                    model.EwusVerifications.Attach(this);
                    model.Entry(this).State = EntityState.Modified;
                }
            }
            model.SaveChanges();
        }

        public void Save()
        {
            // Saves through a fresh context that is disposed afterwards, leaving this object
            // detached.
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                this.Save(model);
            }
        }
        
    }
}
