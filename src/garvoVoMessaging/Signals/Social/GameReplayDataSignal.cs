/*
 * A signal that carries one game replay data object as its payload.
 */
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Social
{
    public class GameReplayDataSignal : garvoVoBaseSignal<GameReplayDataSignal>
    {
        public GameReplayData Replay { get; set; }
    }
}
