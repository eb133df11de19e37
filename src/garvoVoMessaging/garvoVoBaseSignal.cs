using System;

namespace garvoVo.BaseLogic.garvoVoMessaging
{
    public class garvoVoBaseSignal<T>
    {
        public Guid GameId { get; set; }
    }
}
