/*
 * A signal that addresses one replay by game prefix and id and carries a single bool Value. The
 * three-argument constructor sets all three; the empty constructor leaves them null, Guid.Empty
 * and false.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class SetReplayFavouriteOrPublicSignal : garvoVoBaseSignal<SetReplayFavouriteOrPublicSignal>
    {
        public SetReplayFavouriteOrPublicSignal()
        {
        }

        public SetReplayFavouriteOrPublicSignal(string gamePrefix, Guid replayId, bool value)
        {
            ReplayId = replayId;
            Value = value;
			GamePrefix = gamePrefix;
        }

        public bool Value { get; set; }

		public string GamePrefix { get; set; }

        public Guid ReplayId { get; set; }
    }
}
