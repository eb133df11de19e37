/*
 * A reply signal that carries one ranking info object as its payload.
 */
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Statistics
{
    public class RankingReplySignal : garvoVoBaseSignal<RankingReplySignal>
    {
        public RankingInfo RankingInfo { get; set; }
    }
}
