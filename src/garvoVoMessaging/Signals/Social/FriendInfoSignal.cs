/*
 * A signal that carries a single friend info, given to the constructor or set later; the
 * parameterless constructor leaves it null.
 */
using garvoVo.BaseLogic.Account;
using garvoVo.BaseLogic.Profile;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class FriendInfoSignal : garvoVoBaseSignal<FriendInfoSignal>
	{
        public FriendInfoSignal()
        {
        }

        public FriendInfoSignal(FriendInfo fi)
        {
            FriendInfo = fi;
        }

		public FriendInfo FriendInfo { get; set; }
    }
}
