using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Okno z kartą pacjenta pod nazwą, której używają recepta i karta pacjenta (opiekunowie).
    /// </summary>
    public class PatientForm : PatientViewForm
    {
        public PatientForm(long idPacjenta) : base(idPacjenta)
        {
        }

        /// <summary>
        /// Okno z nowym pacjentem; zwraca zapisanego pacjenta albo null.
        /// </summary>
        public static Patient NewPatientForm()
        {
            return NewPatientForm(null);
        }
    }
}
