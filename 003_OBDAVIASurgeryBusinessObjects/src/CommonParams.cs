/*
 * Keeps the settings for web synchronization, reading them from and saving them to CommonParam
 * memo entries under fixed codes. Per-user records, certificates and tokens are keyed by an int
 * user id, alongside a single client record and a shared public certificate. Each accessor reads
 * the store on first use and holds the value in a static field or a dictionary, and each setter
 * updates that copy and writes the store in the same call. WwwUser and WwwClient are stored as
 * Newtonsoft.Json text stamped with the UTC time on save, while certificates and tokens are stored
 * as plain strings. The nested indexer classes are reached through lazily created static
 * instances.
 */
using System.Collections.Generic;
using Obdavia.Synchronization.Www;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public static class CommonParams
    {
        /// <summary>
        /// Codes of the CommonParam entries; the per-user ones are saved and read with the user id
        /// as the third argument.
        /// </summary>
        const string WWW_USER_CODE = "WWWUSER";
        const string WWW_CLIENT_CODE = "WWWCLIENT";
        const string WWW_USERCERTPRV_CODE = "WWWUCERTPRV";
        const string WWW_USERCERTPUB_CODE = "WWWUCERTPUB";
        const string WWW_CERTPUB_CODE = "WWWCERTPUB";
        const string WWW_USERTOKEN_CODE = "WWWUTOKEN";

        private static WwwUserParam _wwwUser = null;
        /// <summary>
        /// Created on first access and held in a static field, so its dictionary acts as a cache
        /// shared by all callers.
        /// </summary>
        public static WwwUserParam WwwUser => _wwwUser ?? (_wwwUser = new WwwUserParam());
        public class WwwUserParam
        {
            private readonly Dictionary<int, WwwUser> _wwwUsers = new Dictionary<int, WwwUser>(); 
            public WwwUser this[int userId]
            {
                get
                {
                    // A miss reads the stored JSON; a parse failure is swallowed and gives null,
                    // so the store is tried again on the next read.
                    if (!_wwwUsers.TryGetValue(userId, out WwwUser result))
                    {
                        var param = CommonParam.GetParam(WWW_USER_CODE, null, userId);
                        if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                        {
                            var value = param.MemoValue.Trim();
                            if (!string.IsNullOrEmpty(value))
                            {
                                try
                                {
                                    result = JsonConvert.DeserializeObject<WwwUser>(value);
                                    // A record whose UserId is 0 counts as absent and is not
                                    // cached.
                                    if (result?.UserId == 0)
                                        result = null;
                                    if (result != null)
                                        _wwwUsers.Add(userId, result);
                                }
                                catch
                                {
                                    //ignore
                                }
                            }
                        }
                    }
                    return result;
                }
                set
                {
                    // Any cached entry is dropped first so the Add below cannot throw on a
                    // duplicate key.
                    if (_wwwUsers.ContainsKey(userId))
                    {
                        _wwwUsers.Remove(userId);
                    }
                    if (value != null)
                    {
                        // The modification time is stamped on the passed object itself before it
                        // is cached and serialized.
                        value.UtcModificationTime = System.DateTime.UtcNow;
                        _wwwUsers.Add(userId, value);
                        CommonParam.SaveMemo(JsonConvert.SerializeObject(value), WWW_USER_CODE, null, userId);
                    }
                    else
                    {
                        // Null clears the stored memo and leaves the user out of the cache.
                        CommonParam.SaveMemo(null, WWW_USER_CODE, null, userId);
                    }
                }
            }
        }

        private static WwwClient _wwwClient = null;
        public static WwwClient WwwClient
        {
            get
            {
                // Only a non-null result is kept, so a missing or unreadable entry is looked up
                // again on each read.
                if (_wwwClient == null)
                {
                    var param = CommonParam.GetParam(WWW_CLIENT_CODE);
                    if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                    {
                        var value = param.MemoValue.Trim();
                        if (!string.IsNullOrEmpty(value))
                        {
                            try
                            {
                                _wwwClient = JsonConvert.DeserializeObject<WwwClient>(value);
                            }
                            catch
                            {
                                //ignore
                            }
                        }
                    }
                }
                return _wwwClient;
            }
            set
            {
                // Null is written to the store as null, clearing the entry, and also clears the
                // cached copy.
                if (value != null)
                    value.UtcModificationTime = System.DateTime.UtcNow;
                CommonParam.SaveMemo(value == null ? null : JsonConvert.SerializeObject(value), WWW_CLIENT_CODE);
                _wwwClient = value;
            }
        }

        private static WwwUserCertPub _userCertPub = null;
        public class WwwUserCertPub
        {
            private readonly Dictionary<int, string> _wwwUsersValues = new Dictionary<int, string>();
            public string this[int userId]
            {
                get
                {
                    // A value read from the store is returned but not added to the dictionary, so
                    // later reads for the same user query CommonParam again until the setter
                    // stores one.
                    if (!_wwwUsersValues.TryGetValue(userId, out string result))
                    {
                        var param = CommonParam.GetParam(WWW_USERCERTPUB_CODE, null, userId);
                        if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                        {
                            result = param.MemoValue.Trim();
                        }
                    }
                    return result;
                }
                set
                {
                    if (_wwwUsersValues.ContainsKey(userId))
                    {
                        _wwwUsersValues.Remove(userId);
                    }
                    // A null value is cached too, so later reads return null without querying the
                    // store.
                    _wwwUsersValues.Add(userId, value);
                    CommonParam.SaveMemo(value, WWW_USERCERTPUB_CODE, null, userId);
                }
            }
        }
        public static WwwUserCertPub UserCertPub => _userCertPub ?? (_userCertPub = new WwwUserCertPub());

        private static WwwUserCertPrv _userCertPrv = null;
        public class WwwUserCertPrv
        {
            private readonly Dictionary<int, string> _wwwUsersValues = new Dictionary<int, string>();
            public string this[int userId]
            {
                get
                {
                    // Same lookup as the public certificate indexer, under WWW_USERCERTPRV_CODE;
                    // values read from the store are likewise not cached.
                    if (!_wwwUsersValues.TryGetValue(userId, out string result))
                    {
                        var param = CommonParam.GetParam(WWW_USERCERTPRV_CODE, null, userId);
                        if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                        {
                            result = param.MemoValue.Trim();
                        }
                    }
                    return result;
                }
                set
                {
                    if (_wwwUsersValues.ContainsKey(userId))
                    {
                        _wwwUsersValues.Remove(userId);
                    }
                    _wwwUsersValues.Add(userId, value);
                    CommonParam.SaveMemo(value, WWW_USERCERTPRV_CODE, null, userId);
                }
            }
        }
        public static WwwUserCertPrv UserCertPrv => _userCertPrv ?? (_userCertPrv = new WwwUserCertPrv());

        private static string _certPub = null;
        public static string CertPub
        {
            get
            {
                // Null and empty both count as unset, so the store is read again until a non-empty
                // value is found; unlike the per-user entries, the text is not trimmed.
                if (string.IsNullOrEmpty(_certPub))
                {
                    var param = CommonParam.GetParam(WWW_CERTPUB_CODE);
                    if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                    {
                        _certPub = param.MemoValue;
                    }
                }
                return _certPub;
            }
            set
            {
                // An empty string is stored as null both in CommonParam and in the cached field.
                CommonParam.SaveMemo(!string.IsNullOrEmpty(value) ? value : null, WWW_CERTPUB_CODE);
                _certPub = !string.IsNullOrEmpty(value) ? value : null;
            }
        }

        private static WwwUserToken _userToken = null;
        public class WwwUserToken
        {
            private readonly Dictionary<int, string> _wwwUsersValues = new Dictionary<int, string>();
            public string this[int userId]
            {
                get
                {
                    // Per-user token lookup with the same caching rule as the certificate
                    // indexers.
                    if (!_wwwUsersValues.TryGetValue(userId, out string result))
                    {
                        var param = CommonParam.GetParam(WWW_USERTOKEN_CODE, null, userId);
                        if (param != null && !string.IsNullOrEmpty(param.MemoValue))
                        {
                            result = param.MemoValue.Trim();
                        }
                    }
                    return result;
                }
                set
                {
                    if (_wwwUsersValues.ContainsKey(userId))
                    {
                        _wwwUsersValues.Remove(userId);
                    }
                    _wwwUsersValues.Add(userId, value);
                    CommonParam.SaveMemo(value, WWW_USERTOKEN_CODE, null, userId);
                }
            }
        }
        public static WwwUserToken UserToken => _userToken ?? (_userToken = new WwwUserToken());
    }
}
