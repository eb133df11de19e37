/*
 * Three data holders: account credentials, Google identity verification tokens and a third-party
 * login's account id. They hold settable values only, and no code here checks, hashes or compares
 * them.
 */
using System;

namespace garvoVo.BaseLogic.Identity
{
    public class garvoVoAccountBase
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public Guid garvoVoUserId { get; set; }
    }

    public class GoogleIdentityVerificationData
    {
        public string GoogleToken { get; set; }
        public string GoogleIdentToken { get; set; }
        public string GoolgeId { get; set; }
        public string OneTimeKey { get; set; }
    }

    public class ThirdPartyLoginInfo
    {
        public string garvoVoAccountId { get; set; }
    }
}
