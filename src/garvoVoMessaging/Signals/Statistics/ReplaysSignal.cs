/*
 * A signal that carries a list of game replay data objects, which stays null until assigned.
 */
using System.Collections.Generic;
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Statistics
{
    public class ReplaysSignal : garvoVoBaseSignal<ReplaysSignal>
    {
        public List<GameReplayData> Replays { get; set; }
    }
}
