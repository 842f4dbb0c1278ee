using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Klasa do obsługi walidacji danych obiektu. Wykorzystuje atrybuty (metadata annotations) z przestrzeni nazw System.ComponentModel.DataAnnotations
    /// </summary>
    public class ObjectValidation
    {
        /// <summary>
        /// Validation runs at once in the constructor, so IsValid and ErrorsList are ready as soon
        /// as the object exists.
        /// </summary>
        public ObjectValidation(object objectToValidation)
        {
            this.ErrorsList = new List<string>();
            this.IsValid = this.Validate(objectToValidation);
        }

        /// <summary>
        /// Lista informująca o wykrytych błędach walidacji.
        /// </summary>
        public List<string> ErrorsList { get; private set; }

        /// <summary>
        /// Informacja czy walidacja zakończyła się powodzeniem, tj. nie wykryto błędów.
        /// </summary>
        public bool IsValid { get; private set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in ErrorsList)
            {
                sb.AppendLine(item);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Metoda prezentująca okno z informacją o błędzie walidacji, jeśli takie błędy zostały wykryte.
        /// </summary>
        public void ShowErrors()
        {
            // Nothing is shown when there are no errors.
            if (this.ErrorsList != null && this.ErrorsList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                foreach (var error in this.ErrorsList)
                {
                    sb.AppendLine(error);
                }

                MessageBox.Show(sb.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Metoda wykonująca walidację.
        /// </summary>
        /// <param name="objectToValidation">Obiekt weryfikowany. Powinien posiadać pola opatrzone odpowiednimi adnotacjami z przestrzeni nazw System.ComponentModel.DataAnnotations .</param>
        /// <returns>Informacja czy walidacja zakończyła się powodzeniem, tj. nie wykryto błędów.</returns>
        public bool Validate(object objectToValidation)
        {
            bool valid = true;
            

            
            // Only public instance properties are checked; fields and non-public properties are
            // never validated.
            var properties = objectToValidation.GetType().GetProperties().ToList();

            // w przypadku ponownego wykonania metody Validate usuwana jest lista stwierdzonych błędów
            this.ErrorsList.Clear();

            // Each failing attribute adds its own message, so one property can add several errors.
            foreach (PropertyInfo property in properties)
            {
                // sprawdzenie czy dane pole opisane jest odpowiednimi adnotacjami
                foreach (ValidationAttribute attribute in property.GetCustomAttributes(typeof(ValidationAttribute), false))
                {
                    // uruchomienie metody wykonującej walidację
                    if (!attribute.IsValid(property.GetValue(objectToValidation, null)))
                    {
                        // sprawdzenie nie powiodło się, nazwa pola wraz z sygnaturami błędów dodawana jest do listy
                        this.ErrorsList.Add(attribute.ErrorMessage);
                        valid = false;
                    }
                }
            }

            return valid;
        }
    }
}
