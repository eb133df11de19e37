/*
 * A reply signal that pairs a display name with a list of account infos; both stay null until
 * assigned.
 */
using System.Collections.Generic;
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class SearchForUsersWithDisplayNameAnswerSignal : garvoVoBaseSignal<SearchForUsersWithDisplayNameAnswerSignal>
    {
        public string DisplayName { get; set; }
        public List<garvoVoAccountInfo> Users { get; set; }
    }
}
