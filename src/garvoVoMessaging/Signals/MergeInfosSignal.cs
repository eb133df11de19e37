/*
 * A signal that carries an account merge key set, passed to the constructor or set later;
 * otherwise it stays null.
 */
using garvoVo.BaseLogic.Account;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class MergeInfosSignal : garvoVoBaseSignal<MergeInfosSignal>
    {
		public MergeInfosSignal()
	    {
	    }

		public MergeInfosSignal(AccountMergeKeySet set)
	    {
		    AccountMergeKeySet = set;
	    }

		public AccountMergeKeySet AccountMergeKeySet { get; set; }
    }
}
