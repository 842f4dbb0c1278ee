/*
 * Abstract base for persisted objects, giving an identity Id, attribute-based validation and a
 * guarded delete. Subclasses supply canDelete, which writes reasons for refusal into a
 * StringBuilder, often with detailsExists. Delete calls CanDelete first, and CanDelete uses its
 * own context and by default shows a message box. Only when deletion is allowed and the object is
 * stored does Delete remove it through the given model and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBDAVIA.Surgery.Common;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace OBDAVIA.Surgery.BusinessObjects
{
	public abstract class MainObject
	{
        protected string _canDeleteError;
        /// <summary>
        /// Returns false to block deletion and appends the reasons to errorsList. Those reasons
        /// become CanDeleteError.
        /// </summary>
        protected abstract bool canDelete( SurgeryDataModel model, StringBuilder errorsList );

        [XmlAttribute]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("id")]
        public long Id { get; set; }

        public ObjectValidation IsValid()
        {
            // Each call runs validation again, returning a fresh ObjectValidation.
            return new ObjectValidation(this);
        }
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string CanDeleteError
        {
            get { return _canDeleteError; }
        }

        /// <summary> Usunięcie obiektu wraz z wyświetleniem komunikatu o błędzie, przed usunięciem. </summary>
        public bool Delete( SurgeryDataModel model )
        {
            // sprawdzenie czy obiekt można usunąc
            var czyUsunac = CanDelete();

            // An unsaved object (Id 0) passes CanDelete but is not removed, and the method still
            // returns true.
            if (czyUsunac && Id > 0)
            {
                try
                {
                    model.Set(this.GetType()).Remove(this);
                }
                catch (Exception)
                {
                    // If removing through the set for the runtime type throws, it retries with the
                    // set for the base type.
                    model.Set(this.GetType().BaseType).Remove(this);
                }
                model.SaveChanges();
            }

            return czyUsunac;
        }

        public bool CanDelete(bool showErrorMessage = true)
        {
            bool result = false;

            // An unsaved object can always be deleted. No query runs, and _canDeleteError keeps
            // its previous value.
            if (Id == 0)
            {
                result = true;
            }
            else
            {
                using (var model = new SurgeryDataModel())
                {

                    var sb = new StringBuilder();
                    result = canDelete(model, sb);
                    if (result)
                    {
                        _canDeleteError = "";
                    }
                    else
                    {
                        _canDeleteError = sb.ToString();
                    }
                    if (!result & showErrorMessage)
                    {
                        MessageBox.Show(_canDeleteError, "Ostrzeżenie",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return result;
        }

		protected bool detailsExists( SurgeryDataModel model, string tableToCheck, string fieldToCheck )
		{
			// Counts rows in tableToCheck whose fieldToCheck equals this Id. Any count above zero
			// means dependent rows exist.
			return model.Database.SqlQuery<int>($"SELECT COUNT(*) AS Ilosc FROM {tableToCheck} WHERE {fieldToCheck} = {this.Id}").First() > 0;
		}

		public static string NewGuid()
		{
			// Format "N" gives 32 hexadecimal digits without hyphens.
			return System.Guid.NewGuid().ToString("N");
		}
	} // class
} // namespace
