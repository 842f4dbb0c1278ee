using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.Common.UserData
{
    /// <summary>
    /// Zestaw danych użytkownika (formularz wartości wprowadzanych podczas wizyty): kod, nazwa,
    /// rodzaje (MemoKind, rozdzielane przecinkami), wersja i lista pól. Zapisywany jako JSON
    /// (data_sets.data_org/data_user), wczytywany też z XML.
    /// </summary>
    [XmlRoot("UserData")]
    public class UserData
    {
        public UserData()
        {
            Items = new List<UserDataItem>();
        }

        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary> Rodzaje (MemoKind) rozdzielane przecinkami. </summary>
        public string Type { get; set; }

        public string Version { get; set; }

        public DateTime? CreationDate { get; set; }

        public List<UserDataItem> Items { get; set; }

        /// <summary> JSON zestawu; withCode = false pomija kod zestawu. </summary>
        public string GetJsonString(bool withCode)
        {
            var code = Code;
            if (!withCode)
            {
                Code = null;
            }
            try
            {
                return JsonConvert.SerializeObject(this);
            }
            finally
            {
                Code = code;
            }
        }

        /// <summary>
        /// Zestaw z JSON zapisanego dla zestawu o kodzie 'code'; JSON bez kodu dostaje ten kod.
        /// Pusty JSON daje null.
        /// </summary>
        public static UserData UserDataFromHashJson(string json, string code)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            var result = JsonConvert.DeserializeObject<UserData>(json);
            if (result != null && string.IsNullOrEmpty(result.Code))
            {
                result.Code = code;
            }
            return result;
        }

        /// <summary> Zestaw z tekstu XML (element UserData). </summary>
        public static UserData LoadFromText(string xml)
        {
            var serializer = new XmlSerializer(typeof(UserData));
            using (var reader = new StringReader(xml))
            {
                return (UserData)serializer.Deserialize(reader);
            }
        }
    }

    /// <summary>
    /// Pole zestawu danych: nazwa (klucz wartości), etykieta i wartość domyślna.
    /// </summary>
    public class UserDataItem
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Caption { get; set; }

        [XmlAttribute]
        public string DefaultValue { get; set; }
    }
}
