using System.ComponentModel.DataAnnotations.Schema;

namespace OBDAVIA.Surgery.BusinessObjects.Ewus
{
    /// <summary>
    /// Dane logowania do eWUŚ zapisywane w parametrach programu i przy użytkowniku (kolumny
    /// ewus_*). Hasło jest zapisane zaszyfrowane z solą; część używana w czasie pracy jest w
    /// EwusLogin.Runtime.cs.
    /// </summary>
    [ComplexType]
    public partial class EwusLogin
    {
        [Column("ewus_login")]
        public string Login { get; set; }

        [Column("ewus_password_salt")]
        public string PasswordSalt { get; set; }

        [Column("ewus_password")]
        public string Password { get; set; }

        [Column("ewus_type")]
        public string Type { get; set; }

        [Column("ewus_domain")]
        public string Domain { get; set; }

        [Column("ewus_id_swd")]
        public string IdSwd { get; set; }
    }
}
