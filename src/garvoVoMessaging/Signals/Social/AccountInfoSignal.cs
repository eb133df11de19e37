/*
 * A signal that carries one account info object, which stays null until assigned.
 */
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class AccountInfoSignal : garvoVoBaseSignal<AccountInfoSignal>
    {
        public garvoVoAccountInfo AccountInfo { get; set; }
    }
}
