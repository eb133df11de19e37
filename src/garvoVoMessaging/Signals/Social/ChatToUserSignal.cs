/*
 * A signal that sends one chat thread message to another account. The constructor takes the other
 * account's id first and the message second; the empty constructor leaves both unset.
 */
using System;
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class ChatToUserSignal : garvoVoBaseSignal<ChatToUserSignal>
    {
        public ChatToUserSignal() { }

        public ChatToUserSignal(Guid otherid, ChatThreadMessage message)
        {
            AccountId = otherid;
            ChatThreadMessage = message;
        }

        public Guid AccountId { get; set; }
	    public ChatThreadMessage ChatThreadMessage { get; set; }
    }
}
