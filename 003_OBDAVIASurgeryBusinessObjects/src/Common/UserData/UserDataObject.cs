using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.Common.UserData
{
    /// <summary>
    /// Wartości wprowadzone do zestawu danych (UserData): słownik nazwa pola - wartość, zapisywany
    /// jako JSON (data_set_values.data_values, refferals.data_object_as_string).
    /// </summary>
    public class UserDataObject
    {
        public UserDataObject()
        {
            Values = new Dictionary<string, string>();
        }

        /// <summary> Nowe wartości zestawu: wartości domyślne pól. </summary>
        public UserDataObject(UserData userData) : this(userData, null)
        {
        }

        /// <summary>
        /// Nowe wartości zestawu; pola, które mają wartość w 'last' (ostatnie wartości pacjenta),
        /// przejmują ją, pozostałe dostają wartość domyślną.
        /// </summary>
        public UserDataObject(UserData userData, UserDataObject last) : this()
        {
            if (userData != null)
            {
                Code = userData.Code;
                Name = userData.Name;
                Version = userData.Version;
                foreach (var item in userData.Items)
                {
                    string value = null;
                    if (last == null || last.Values == null || !last.Values.TryGetValue(item.Name, out value))
                    {
                        value = item.DefaultValue;
                    }
                    Values[item.Name] = value;
                }
            }
        }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public Dictionary<string, string> Values { get; set; }

        /// <summary> Data i godzina wizyty, do której należą wartości (nie jest zapisywana). </summary>
        [JsonIgnore]
        public DateTime? VisitDateTime { get; set; }

        /// <summary> JSON wartości; withCode = false pomija kod zestawu. </summary>
        public string ToJson(bool withCode)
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

        /// <summary> Wartości z JSON zapisanego dla zestawu o kodzie 'code'; pusty JSON daje null. </summary>
        public static UserDataObject GetUserDataObject(string json, string code)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            var result = JsonConvert.DeserializeObject<UserDataObject>(json);
            if (result != null)
            {
                if (string.IsNullOrEmpty(result.Code))
                {
                    result.Code = code;
                }
                if (result.Values == null)
                {
                    result.Values = new Dictionary<string, string>();
                }
            }
            return result;
        }

        /// <summary>
        /// Wartości z JSON uzupełnione o pola zestawu 'userData', których w JSON nie ma (z wartością
        /// domyślną).
        /// </summary>
        public static UserDataObject GetUserDataObject(UserData userData, string json, string code)
        {
            var zapisane = GetUserDataObject(json, code);
            if (userData == null)
            {
                return zapisane;
            }
            var result = new UserDataObject(userData, zapisane) { Code = zapisane?.Code ?? code };
            return result;
        }
    }
}
