/*
 * Two serializable messages. One reports that a player ended a turn, and the other carries
 * per-player time quotas, due times and the player being waited on. Each parameterless constructor
 * sets MessageType, and the other constructors chain to it, so the tag is set before any field.
 */
using System;
using System.Collections.Generic;

namespace garvoVo.Logic.Base.garvoVoMessaging.EndTurn
{
    [Serializable]
    public class NotifyEndTurnMessage : garvoVoMessageBase
    {
        public NotifyEndTurnMessage()
        {
            // typeof(...).ToString() gives the namespace-qualified name, so renaming or moving the
            // class changes the tag.
            MessageType = typeof(NotifyEndTurnMessage).ToString();
        }

        public NotifyEndTurnMessage(Guid playerId) : this()
        {
            PlayerId = playerId;
        }

        public Guid PlayerId { get; set; }
        /// <summary>
        /// Sealed so that subclasses cannot override these members again.
        /// </summary>
        public sealed override string MessageType { get; set; }
        public sealed override Guid GameId { get; set; }
        public sealed override Guid MessageID { get; set; }
    }

    [Serializable]
    public class NotifyGameTurnTimeInfo : garvoVoMessageBase
    {
        public NotifyGameTurnTimeInfo()
        {
            MessageType = typeof(NotifyGameTurnTimeInfo).ToString();
        }

        /// <summary>
        /// Both dictionaries are stored by reference, not copied, so later changes the caller makes
        /// to them show up in the message.
        /// </summary>
        public NotifyGameTurnTimeInfo(Dictionary<Guid, TimeSpan> playerTurnTimeQuotas, Dictionary<Guid, DateTime> playerDueTimes, Guid awaitedPlayer) : this()
        {
            PlayerTurnTimeQuotas = playerTurnTimeQuotas;
            PlayerDueTimes = playerDueTimes;
            AwaitedPlayer = awaitedPlayer;
        }

        public Dictionary<Guid, TimeSpan> PlayerTurnTimeQuotas { get; set; }
        public Dictionary<Guid, DateTime> PlayerDueTimes { get; set; }
        public Guid AwaitedPlayer { get; set; }
        public sealed override string MessageType { get; set; }
        public sealed override Guid GameId { get; set; }
        public sealed override Guid MessageID { get; set; }
    }
}
