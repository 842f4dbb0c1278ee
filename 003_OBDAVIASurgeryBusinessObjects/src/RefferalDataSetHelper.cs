/*
 * Loads two laboratory referral data sets from XML resources embedded in this assembly. Each one
 * is parsed once and then cached in a static field.
 */
using System.IO;
using System.Reflection;
using OBDAVIA.Surgery.Common.UserData;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class RefferalDataSetHelper
    {
        public const string Code = "8lzHQUo4_kK2StbBNqvm-Q";
        public const string CodeExt = "aIZ4LOvbW0udjJVfJkJlMg";

        private static UserData _laboratoryUserData;
        private static UserData _laboratoryExtUserData;

        public static UserData GetLaboratoryUserData()
        {
            if (_laboratoryUserData == null)
            {
                // The resource name must match the embedded file exactly. If it does not,
                // GetManifestResourceStream returns null and the StreamReader constructor throws.
                _laboratoryUserData =
                    UserData.LoadFromText(
                        new StreamReader(
                            Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream(
                                    "OBDAVIA.Surgery.BusinessObjects.Embedded.SkierowanieLaboratoriumDataSet.xml"))
                            .ReadToEnd());
            }
            return _laboratoryUserData;
        }
        public static UserData GetLaboratoryExtUserData()
        {
            if (_laboratoryExtUserData == null)
            {
                // Same pattern as the plain laboratory set, but for the extended data set, which
                // has its own cache.
                _laboratoryExtUserData =
                    UserData.LoadFromText(
                        new StreamReader(
                            Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream(
                                    "OBDAVIA.Surgery.BusinessObjects.Embedded.SkierowanieLaboratoriumExtDataSet.xml"))
                            .ReadToEnd());
            }
            return _laboratoryExtUserData;
        }

    }


}
