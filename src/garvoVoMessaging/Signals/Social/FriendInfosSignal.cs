/*
 * A signal that carries a list of friend infos; the list stays null until assigned.
 */
using System.Collections.Generic;
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class FriendInfosSignal : garvoVoBaseSignal<FriendInfosSignal>
	{
		public List<FriendInfo> Friends { get; set; }
    }
}
