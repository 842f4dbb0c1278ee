/*
 * Maps one row of data_set_values, holding the values entered for a ClientDataSet as JSON in
 * DataValues, optionally tied to a visit detail. The parsed form is cached in a private
 * UserDataObject that only the two SetUserDataObject overloads fill, so UserDataObject reads null
 * until one of them has run. NewClientDataSetValue builds an active record and, through the second
 * overload, seeds its values from the same patient's latest record of the given kind, found by
 * Wyszukaj.LastUserDataObject. Wyszukaj queries open and dispose their own SurgeryDataModel, and
 * Delete removes a row by id with a direct SQL statement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Common.UserData;

namespace OBDAVIA.Surgery.BusinessObjects
{
    //zestaw danych wprowadzonych przez lekarza podczas wizyty, przefiltrowanych tylko to tego, do kogo zestaw należy
    [Table("data_set_values")]
    public class ClientDataSetValue : MainObject
    {
        /// <summary>
        /// kod DataSet
        /// </summary>
        [NotMapped]
        public string Code
        {
            get
            {
                // Empty string when DataSet has not been set or loaded.
                string result = string.Empty;
                if (DataSet != null)
                {
                    result = DataSet.Code;
                }
                return result;
            }
        }

        [Column("visit_detail_id")]
        public long? VisitDetailId { get; set; }

        public virtual Visit_Detail VisitDetail { get; set; }

        [Column("data_set_id")]
        public long DataSetId { get; set; }

        /// <summary>
        /// Parsed values cached by the SetUserDataObject overloads; later changes to DataValues are
        /// not reflected here until an overload runs again.
        /// </summary>
        private UserDataObject _userDataObject;

        /// <summary>
        /// Carries no column attribute; queries load it with Include("DataSet") or Entry.Reference,
        /// and the second SetUserDataObject overload copies its Id into DataSetId.
        /// </summary>
        [XmlIgnore]
        public ClientDataSet DataSet { get; set; }

        /// <summary>
        /// Ustawienie UserDataObject
        /// </summary>
        /// <param name="dataSet"></param>
        public void SetUserDataObject(ClientDataSet dataSet = null)
        {
            // No stored values means nothing to parse, so the cache is cleared.
            if (string.IsNullOrEmpty(DataValues))
            {
                _userDataObject = null;
                return;
            }
            if (dataSet == null)
            {
                // With DataSet absent but an id known, the set is fetched in a separate context;
                // otherwise DataSet is used as is, which may still be null.
                if (DataSet == null && DataSetId > 0)
                {
                    dataSet = ClientDataSet.Wyszukaj.GetById(DataSetId);
                }
                else
                {
                    dataSet = DataSet;
                }
            }
            // If no data set could be resolved, the cached object is left as it was rather than
            // cleared.
            if (dataSet != null)
            {
                _userDataObject = UserDataObject.GetUserDataObject(this.DataValues, dataSet.Code);
            }
        }

        /// <summary>
        /// Ustawienie UserDataObject
        /// </summary>
        /// <param name="userDataObject"></param>
        /// <param name="patientId"></param>
        /// <param name="kind"></param>
        public void SetUserDataObject(UserDataObject userDataObject, long patientId, string kind)
        {
            // Does nothing without DataSet, so DataSetId, DataValues and the cache stay unchanged.
            if (DataSet != null)
            {
                DataSetId = DataSet.Id;
                if (userDataObject == null)
                {
                    // A record with no values gets defaults from the data set's UserData combined
                    // with the patient's latest values for kind, and the result is written back to
                    // DataValues as JSON.
                    if (string.IsNullOrEmpty(DataValues))
                    {
                        _userDataObject = new UserDataObject(DataSet.UserData, ClientDataSetValue.Wyszukaj.LastUserDataObject(patientId, kind));
                        DataValues = _userDataObject.ToJson(true);
                    }
                    else
                    {
                        // Existing values are only parsed here; DataValues is not rewritten.
                        _userDataObject = UserDataObject.GetUserDataObject(this.DataValues, DataSet.Code);
                    }
                }
                else
                {
                    // A supplied object replaces the cache and overwrites DataValues with its
                    // JSON.
                    _userDataObject = userDataObject;
                    DataValues = _userDataObject.ToJson(true);
                }
            }
        }

        /// <summary>
        /// Returns the patient of the owning visit, loading VisitDetail and its Visit through a new
        /// context when they are missing; gives 0 when there is no visit detail, no visit or a null
        /// PacjentId.
        /// </summary>
        long getPatientId()
        {
            long result = 0;
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                if (VisitDetail == null && VisitDetailId > 0)
                {
                    model.Entry(this).Reference(i => i.VisitDetail).Load();
                }
                if (VisitDetail != null)
                {
                    if (VisitDetail.Visit == null)
                    {
                        model.Entry(VisitDetail).Reference(i => i.Visit).Load();
                    }
                    if (VisitDetail.Visit != null)
                    {
                        result = VisitDetail.Visit.PacjentId ?? 0;
                    }
                }
            }
            return result;
        }

        [Column("user_id")]
        public long? UserId { get; set; }

        [Column("date_time_creation")]
        public DateTime? DateTimeCreation { get; set; }

        [Column("kind")]
        public string Kind { get; set; }

        [Column("data_values")]
        public string DataValues { get; set; }

        [Column("active")]
        public string Active { get; set; }

        [NotMapped]
        [XmlIgnore]
        public UserDataObject UserDataObject { get { return _userDataObject; } }

        public static class Wyszukaj
        {
            /// <summary>
            /// Lista UserDataObject
            /// </summary>
            /// <param name="patientId"></param>
            /// <param name="clientDataSet"></param>
            /// <returns></returns>
            public static List<UserDataObject> UserDataObjectList(long patientId, ClientDataSet clientDataSet)
            {
                List<UserDataObject> result = new List<UserDataObject>();
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    UserDataObject userDataObject = null;
                    // The Include loads each row's visit together with it, so the visit date can
                    // be copied below; there is no OrderBy, so rows come in database order.
                    var list = model.ClientDataSetValues.Include("VisitDetail.Visit").Where(p => p.VisitDetail.Visit.PacjentId == patientId && p.DataSetId == clientDataSet.Id);
                    if (list != null)
                    {
                        foreach (ClientDataSetValue cdsv in list)
                        {
                            if (cdsv != null)
                            {
                                // Each row is parsed with the data set's UserData as template;
                                // rows that yield null are skipped.
                                userDataObject = UserDataObject.GetUserDataObject(clientDataSet.UserData, cdsv.DataValues, clientDataSet.Code);
                                if (userDataObject != null)
                                {
                                    userDataObject.VisitDateTime = cdsv.VisitDetail.Visit.Data_godzina;
                                    result.Add(userDataObject);
                                }
                            }
                        }
                    }
                }
                return result;
            }

            public static ClientDataSetValue ByVisitDetailId(long? id, bool onlyActive = true)
            {
                ClientDataSetValue result = null;
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // With onlyActive false the Active test drops out; with no ordering, which of
                    // several matching rows comes first is left to the database.
                    List<ClientDataSetValue> list = model.ClientDataSetValues.Include("DataSet").Where(i => i.VisitDetailId == id
                        && (i.Active == Consts.TakNie.Tak || !onlyActive)).ToList();
                    if (list != null && list.Count > 0)
                    {
                        // Stays null when no row matches.
                        result = list[0];
                    }
                }
                return result;
            }


            public static UserDataObject LastUserDataObject(long patientId, string kind)
            {
                UserDataObject result = null;
                ClientDataSetValue cdsv = null;
                // A patient id of 0 or less returns null without querying.
                if (patientId > 0)
                {
                    using (SurgeryDataModel model = new SurgeryDataModel())
                    {
                        // Rows of the same patient and kind are sorted newest visit first, across
                        // all data sets.
                        var cdsvlist = model.ClientDataSetValues.Include("VisitDetail.Visit").Where(i => i.VisitDetail.Visit.PacjentId == patientId
                            && i.Kind == kind).OrderByDescending(i => i.VisitDetail.Visit.Data_godzina);
                        // Count() and First() each run their own query against the ordered set.
                        if (cdsvlist != null && cdsvlist.Count() > 0)
                        {
                            cdsv = cdsvlist.First();
                            // DataSet is loaded explicitly because its Code is needed to parse the
                            // values.
                            model.Entry(cdsv).Reference(i => i.DataSet).Load();
                            if (cdsv.DataSet != null)
                            {
                                result = UserDataObject.GetUserDataObject(cdsv.DataValues, cdsv.DataSet.Code);
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// nowy obiekt ClientDataSetValue
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="clientDataSet"></param>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public static ClientDataSetValue NewClientDataSetValue(ClientDataSet clientDataSet, long patientId, string kind)
        {
            // VisitDetailId is left for the caller; DataSetId is copied from clientDataSet by the
            // call below, which also fills DataValues because it starts empty.
            ClientDataSetValue result = new ClientDataSetValue()
            {
                DataSet = clientDataSet,
                DateTimeCreation = DateTime.Now,
                Active = Consts.TakNie.Tak
            };
            // With a null clientDataSet this call does nothing, leaving DataSetId at 0 and
            // DataValues null.
            result.SetUserDataObject(null, patientId, kind);
            return result;
        }


        /// <summary>
        /// Usuwa ClientDataSetValue po id
        /// </summary>
        /// <param name="id"></param>
        public static void Delete(long id)
        {
            // Ids of 0 or less are ignored.
            if (id > 0)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // The row is removed by SQL without loading the entity; ExecuteSqlCommand
                    // sends the {0} placeholder as a parameter.
                    model.Database.ExecuteSqlCommand("DELETE FROM data_set_values WHERE id = {0}", id);
                }
            }
        }

        public ClientDataSetValue() { }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // No dependent rows are checked, so deletion is always permitted here.
            return true;
        }
    }
}
