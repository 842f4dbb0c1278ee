/*
 * Holds the login name and password entered in the startup window.
 */
namespace OBDAVIA.Surgery.WPF.Model
{
    public class LoginData
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
    }
}
