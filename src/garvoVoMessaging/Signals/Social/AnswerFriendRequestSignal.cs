/*
 * A signal that answers a friend request with accept and block flags. The constructor stores its
 * garvoVoAccountId argument in FriendRequestId. The parameterless constructor leaves both flags
 * false and the id Guid.Empty.
 */
using System;
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class AnswerFriendRequestSignal : garvoVoBaseSignal<AnswerFriendRequestSignal>
    {
        public AnswerFriendRequestSignal()
        {
        }

        public AnswerFriendRequestSignal(bool accept, bool block, Guid garvoVoAccountId)
        {
            FriendRequestId = garvoVoAccountId;
            Accept = accept;
            Block = block;
        }

        public Guid FriendRequestId { get; set; }
        public bool Accept { get; set; }
        public bool Block { get; set; }
    }
}
