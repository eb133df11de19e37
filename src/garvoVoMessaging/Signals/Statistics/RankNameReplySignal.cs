/*
 * A reply signal that holds one rank name string, which stays null until set.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Statistics
{
	public class RankNameReplySignal : garvoVoBaseSignal<RankNameReplySignal>
    {
        public String RankName { get; set; }
    }
}
