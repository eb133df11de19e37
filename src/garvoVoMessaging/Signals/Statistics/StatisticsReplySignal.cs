/*
 * A reply signal that carries statistics both as an object and as a serialized string. The two are
 * set separately, and nothing here keeps them in step.
 */
using System;
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Statistics
{
    public class StatisticsReplySignal : garvoVoBaseSignal<StatisticsReplySignal>
    {
        public IGameStatistics GameStatistics { get; set; }
		public String SerializedStatistics {get; set; }
    }
}
