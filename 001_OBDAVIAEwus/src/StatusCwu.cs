using System;
using System.Xml;
using System.Xml.Serialization;

namespace OBDAVIA.Ewus
{
    // Messages of the checkCWU service (status_cwu v3): the question sent in the payload and the
    // reply read from it.

    [XmlType(Namespace = status_cwu_pyt.NS)]
    [XmlRoot(Namespace = status_cwu_pyt.NS, IsNullable = false)]
    public partial class status_cwu_pyt
    {
        internal const string NS = "https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v3";

        public string numer_pesel { get; set; }

        public system system_swiad { get; set; }
    }

    /// <summary>
    /// The system that sends the question.
    /// </summary>
    [XmlType(Namespace = status_cwu_pyt.NS)]
    public partial class system
    {
        public string nazwa { get; set; }

        public string wersja { get; set; }
    }

    [XmlType(Namespace = status_cwu_pyt.NS)]
    [XmlRoot(Namespace = status_cwu_pyt.NS, IsNullable = false)]
    public partial class status_cwu_odp
    {
        private const string XMLDSIG = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// 1 when the person is found in the register, 0 when not (then there is no pacjent).
        /// </summary>
        public int status_cwu { get; set; }

        public string numer_pesel { get; set; }

        public swiad swiad { get; set; }

        public pacjent pacjent { get; set; }

        [XmlAnyElement("Signature", Namespace = XMLDSIG)]
        public XmlElement SignatureElement { get; set; }

        [XmlAttribute]
        public string id_operacji { get; set; }

        [XmlAttribute]
        public DateTime data_czas_operacji { get; set; }

        /// <summary>
        /// The signature value of the reply's ds:Signature, or null when the reply has none.
        /// </summary>
        [XmlIgnore]
        public string Signature
        {
            get
            {
                if (SignatureElement == null) return null;
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
                nsmgr.AddNamespace("ds", XMLDSIG);
                XmlNode value = SignatureElement.SelectSingleNode("ds:SignatureValue", nsmgr);
                return value == null ? null : value.InnerText;
            }
        }
    }

    /// <summary>
    /// Who asked: the provider, the NFZ branch and the operator.
    /// </summary>
    [XmlType(Namespace = status_cwu_pyt.NS)]
    public partial class swiad
    {
        public string id_swiad { get; set; }

        public string id_ow { get; set; }

        public string id_operatora { get; set; }
    }

    [XmlType(Namespace = status_cwu_pyt.NS)]
    public partial class pacjent
    {
        [XmlElement(DataType = "date")]
        public DateTime data_waznosci_potwierdzenia { get; set; }

        public status_ubezp status_ubezp { get; set; }

        public string imie { get; set; }

        public string nazwisko { get; set; }
    }

    /// <summary>
    /// Value "1" insured, "0" not insured, "-1" the PESEL is out of date.
    /// </summary>
    [XmlType(Namespace = status_cwu_pyt.NS)]
    public partial class status_ubezp
    {
        [XmlAttribute]
        public string ozn_rec { get; set; }

        [XmlIgnore]
        public bool ozn_recSpecified { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
