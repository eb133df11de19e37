using System;

namespace garvoVo.Logic.Base.garvoVoMessaging
{
    [Serializable]
    public abstract class garvoVoMessageBase
    {
        public abstract Guid GameId { get; set; }
        public abstract Guid MessageID { get; set; }
        public abstract string MessageType { get; set; }

        public string GamePrefix { get; set; }
        public string HighResolutionTimeCode { get; set; }
        public DateTime Time { get; set; }
        public bool ByServerAi { get; set; }
        public Guid TransactionId { get; set; }
        public Guid SentFromddNetId { get; set; }
        public string ETG { get; set; }

        public virtual string MessageAsText()
        {
            return MessageType;
        }
    }
}
