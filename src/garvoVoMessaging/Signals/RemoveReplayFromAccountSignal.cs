/*
 * A signal that names a replay by game prefix and replay id. The two-argument constructor takes
 * the prefix first, then the id, and assigns both.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class RemoveReplayFromAccountSignal : garvoVoBaseSignal<RemoveReplayFromAccountSignal>
    {
        public RemoveReplayFromAccountSignal()
        {
        }

        public RemoveReplayFromAccountSignal(string gamePrefix ,Guid replayId)
        {
            ReplayId = replayId;
			GamePrefix = gamePrefix;
        }
        
        public string GamePrefix { get; set; }
        public Guid ReplayId { get; set; }
    }
}
