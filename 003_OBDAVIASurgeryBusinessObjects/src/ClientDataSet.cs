/*
 * Maps one row of the data_sets table to a data-set template built from a UserData definition. The
 * original JSON is kept in DataOrg, and an optional edited copy in DataUser. The string columns
 * Active and DefaultDataSet are mirrored by bool properties whose setters keep both forms in step.
 * Kinds holds a comma-separated list that KindsForSearch turns into bracketed tokens, which
 * Wyszukaj.DataForMemoKind matches to pick the sets for a kind. Wyszukaj lookups open and dispose
 * their own SurgeryDataModel unless one is passed in, and canDelete refuses deletion while value
 * rows still point at the set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBDAVIA.Surgery.Common.UserData;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.BusinessObjects
{
    //zestaw danych wprowadzonych przez lekarza podczas wizyty, przefiltrowanych tylko to tego, do kogo zestaw należy
    [Table("data_sets")]
    public class ClientDataSet : MainObject
    {
        /// <summary>
        /// Leaves every column unset, so Active and DefaultDataSet stay null and both bool mirrors
        /// read false.
        /// </summary>
        public ClientDataSet() { }

        /// <summary>
        /// Copies the definition's JSON and identifying fields and marks the set active; DataUser
        /// stays null, so UserData reads DataOrg until an edited copy is stored.
        /// </summary>
        public ClientDataSet(UserData userData)
        {
            DataOrg = userData.GetJsonString(true);
            DateTimeCreation = userData.CreationDate;
            Version = userData.Version;
            Code = userData.Code;
            Name = userData.Name;
            Kinds = userData.Type;
            // Going through the bool setter writes Active as well, because that setter assigns the
            // string on every call.
            ActiveAsBool = true;
        }

        [Column("code")]
        public string Code { get; set; }

        [Column("name")]
        public string Name { get; set; }

        [Column("kinds")]
        //rodzaje rozdzielane przecinkami
        public string Kinds { get; set; }

        [NotMapped]
        public string KindsForSearch
        {
            get
            {
                string kindsForSearch = string.Empty;
                if (!string.IsNullOrEmpty(Kinds))
                {
                    // StringSplitOptions.None keeps empty pieces, so "a,,b" yields three tokens,
                    // and the empty one becomes "[]".
                    string[] kinds = Kinds.Split(new string[] { "," }, StringSplitOptions.None);
                    if (kinds != null && kinds.Count() > 0)
                    {
                        string kind;
                        foreach (string k in kinds)
                        {
                            // Brackets make each kind a whole token, so a search for "[ab]" cannot
                            // match inside "[abc]". For Kinds "a, b" the pieces "a" and " b" are
                            // trimmed and joined as "[a],[b]".
                            kind = '[' + k.Trim() + ']';
                            if (string.IsNullOrEmpty(kindsForSearch))
                            {
                                kindsForSearch = kind;
                            }
                            else
                            {
                                kindsForSearch += ',' + kind;
                            }
                        }
                    }
                }
                // A null or empty Kinds gives an empty string, which contains no bracketed token,
                // so such sets never match DataForMemoKind.
                return kindsForSearch;
            }
        }

        [Column("version")]
        public string Version { get; set; }

        [Column("date_time_creation")]
        public DateTime? DateTimeCreation { get; set; }

        [Column("data_org")]
        public string DataOrg { get; set; }

        [Column("data_user")]
        public string DataUser { get; set; }

        private string _defaultDataSet;

        [Column("default_data_set")]
        public string DefaultDataSet
        {
            get { return _defaultDataSet; }
            set
            {
                // Any value other than Consts.TakNie.Tak, including null, makes the bool false.
                if (_defaultDataSet != value)
                {
                    _defaultDataSet = value;
                    _defaultDataSetAsBool = _defaultDataSet == Consts.TakNie.Tak;
                }
            }
        }

        private bool _defaultDataSetAsBool;
        [NotMapped]
        public bool DefaultDataSetAsBool
        {
            get { return _defaultDataSetAsBool; }
            set
            {
                // The string is written only on a change, so assigning false to a new instance
                // leaves DefaultDataSet null rather than setting it to Consts.TakNie.Nie.
                if (_defaultDataSetAsBool != value)
                {
                    _defaultDataSetAsBool = value;
                    if (_defaultDataSetAsBool)
                    {
                        // Writes the backing field directly, skipping the DefaultDataSet setter so
                        // the two setters do not call each other.
                        _defaultDataSet = Consts.TakNie.Tak;
                    }
                    else
                    {
                        _defaultDataSet = Consts.TakNie.Nie;
                    }
                }
            }
        }

        private string _active;

        [Column("active")]
        public string Active
        {
            get { return _active; }
            set
            {
                if (value != _active)
                {
                    _active = value;
                    _activeAsBool = _active == Consts.TakNie.Tak;
                }
            }
        }

        public bool _activeAsBool;

        [NotMapped]
        public bool ActiveAsBool
        {
            get { return _activeAsBool; }
            set
            {
                if (value != _activeAsBool)
                {
                    _activeAsBool = value;
                }
                // Unlike DefaultDataSetAsBool, the string is rewritten on every assignment, so
                // setting false on a new instance does give Active the Nie value.
                if (_activeAsBool)
                {
                    _active = Consts.TakNie.Tak;
                }
                else
                {
                    _active = Consts.TakNie.Nie;
                }
            }
        }

        [NotMapped]
        public UserData UserData
        {
            get
            {
                // Prefers the edited DataUser and falls back to DataOrg; UserDataFromHashJson is
                // called with Code on every read of this property.
                string dataForUserData = string.Empty;
                if (!string.IsNullOrEmpty(DataUser))
                {
                    dataForUserData = DataUser;
                }
                else
                {
                    dataForUserData = DataOrg;
                }
                return UserData.UserDataFromHashJson(dataForUserData, Code);
            }
        }

        public static class Wyszukaj
        {
            /// <summary>
            /// odebranie danych po Id
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static ClientDataSet GetById(long id)
            {
                // Opens and disposes its own context; returns null when no row has the id.
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    return model.ClientDataSets.FirstOrDefault(i => i.Id == id);
                }
            }

            /// <summary>
            /// lista wszystkich danych
            /// </summary>
            /// <param name="model"></param>
            /// <returns></returns>
            public static List<ClientDataSet> AllData(SurgeryDataModel model)
            {
                // The caller owns the context and its lifetime; rows come back sorted by Name.
                return model.ClientDataSets.OrderBy(i => i.Name).ToList();
            }


            /// <summary>
            /// lista wszystkich danych
            /// </summary>
            /// <returns></returns>
            public static List<ClientDataSet> AllData()
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    return AllData(model);
                }
            }

            /// <summary>
            /// lista wszystkich danych dla konkretnej kinds (memoKind)
            /// </summary>
            /// <param name="memoKind"></param>
            /// <param name="onlyActive">czy brac tylko aktywne</param>
            /// <returns></returns>
            public static List<ClientDataSet> DataForMemoKind(string memoKind, bool onlyActive = true)
            {
                List<ClientDataSet> result = new List<ClientDataSet>();
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Wrapping memoKind in brackets matches whole KindsForSearch tokens, so "a"
                    // finds "[a],[b]" but not "[ab]".
                    string kindForCompare = '[' + memoKind + ']';
                    // KindsForSearch is not mapped to a column, so every row is loaded and
                    // filtered in memory rather than in SQL.
                    foreach (ClientDataSet cds in model.ClientDataSets)
                    {
                        if (cds.KindsForSearch.Contains(kindForCompare))
                        {
                            // With onlyActive true only active sets pass; with false the second
                            // test admits every set regardless of its state.
                            if (cds.ActiveAsBool == onlyActive || !onlyActive)
                            {
                                result.Add(cds);
                            }
                        }
                    }
                }
                return result;
            }
        }


        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // The heading is appended before the check and stays in errorsList whether or not
            // deletion is allowed.
            errorsList.AppendLine(string.Format("Nie można usunąć zestawu danych '{0}' ponieważ:", ""));
            // Deletion is refused while any data_set_values row references this set through
            // data_set_id.
            bool result = !detailsExists(model, "data_set_values", "data_set_id");
            if (!result)
            {
                errorsList.AppendLine("Znaleziono wprowadzone do badań zestawy wartości");
            }
            return result;
        }
    }
}
