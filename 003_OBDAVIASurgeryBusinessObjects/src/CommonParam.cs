/*
 * Stores named settings as rows of common_params, keyed by Code1, an optional Code2 and an
 * optional user id, with one column per value type. The static Save helpers call GetParam, which
 * looks the key up in a fresh context and inserts an empty row when none matches. They then set
 * one value column and call Save again. Each instance keeps its own context in _model, which Save
 * writes through and Dispose releases.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBDAVIA.Surgery.BusinessObjects
{
    [Table("common_params")]
    public class CommonParam:IDisposable
    {
        private bool _disposed;
        private SurgeryDataModel _model;
        
        public const string LogoKod="LOGO_FILE_NAME";

        /// <summary>
        /// Entity Framework uses this constructor when it loads rows from a query, so each loaded
        /// row gets its own new context rather than the one that queried it.
        /// </summary>
        protected CommonParam()
        {
            _model = new SurgeryDataModel();
        }

        public CommonParam(SurgeryDataModel model)
        {
            // A null model is replaced by a new context, so Save has one to use.
            _model = model ?? new SurgeryDataModel();
        }
        
        #region IDisposable Members
        /// <summary>
        /// Only the first call does any work. The context is disposed only on an explicit Dispose,
        /// but _model is cleared either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && _model!=null) {
                    _model.Dispose();   
                }
                _model = null;
                _disposed=true;
            }
        }
        
        public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion


        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id { get; set; }

        [Column("code_1")]
        public string Code1 { get; set; }

        [Column("code_2")]
        public string Code2 { get; set; }

        [Column("user_id")]
        public long? UserId { get; set; }

        [Column("string_value")]
        public string StringValue { get; set; }

        [Column("datetime_value")]
        public DateTime? DateTimeValue { get; set; }

        [Column("integer_value")]
        public long? IntegerValue { get; set; }

        [Column("decimal_value")]
        public decimal? DecimalValue { get; set; }

        [Column("memo_value")]
        public string MemoValue { get; set; }

        public void Save()
        {   
            // A row loaded through another context is detached here, so it is attached by key.
            // Only a row with Id 0 is added as new, which makes SaveChanges insert it and fill Id
            // from the identity column.
            if (_model.Entry<CommonParam>(this).State==EntityState.Detached) {
                if (this.Id==0)
                    _model.CommonParams.Add(this);
                else
                    _model.CommonParams.Attach(this);
            }
            _model.SaveChanges();
        }

        public static CommonParam GetParam(string code1, string code2 = null, int? userId = null) {
            SurgeryDataModel model = new SurgeryDataModel();
            
            // A null Code2 matches an empty one and a null user id matches 0, so GetParam("A") and
            // GetParam("A", "", 0) find the same row.
            IQueryable<CommonParam> zapytanie = model.CommonParams
                .Where(cp => cp.Code1 == code1 && (cp.Code2 ?? "") == (code2 ?? "") && (cp.UserId ?? 0) == (userId ?? 0));
            CommonParam result = zapytanie.Any() ? zapytanie.First() : null;

            if (result == null) {
                result = new CommonParam(model);
                result.Code1 = code1;
                result.Code2 = code2;
                result.UserId = userId;
            }

            // Saving here inserts a missing row at once, so every lookup leaves a stored row for
            // its key.
            result.Save();
            return result;
        }

        public static void SaveString(string value, string code1,string code2=null, int? userId = null ) {
            CommonParam param = GetParam(code1,code2,userId);
            param.StringValue = value;
            param.Save();
        }

        public static void SaveDateTime(DateTime? value, string code1, string code2 = null, int? userId = null) {
            CommonParam param = GetParam(code1, code2, userId);
            param.DateTimeValue = value;
            param.Save();
        }

        /// <summary>
        /// The short value widens to the long IntegerValue column.
        /// </summary>
        public static void SaveInteger(short? value, string code1, string code2 = null, int? userId = null) {
            CommonParam param = GetParam(code1, code2, userId);
            param.IntegerValue = value;
            param.Save();
        }

        public static void SaveMemo(string value, string code1, string code2 = null, int? userId = null) {
            CommonParam param = GetParam(code1, code2, userId);
            param.MemoValue = value;
            param.Save();
        }

        public static void SaveDecimal(decimal value, string code1, string code2 = null, int? userId = null) {
            CommonParam param = GetParam(code1, code2, userId);
            param.DecimalValue = value;
            param.Save();
        }
    }
}
