/*
 * A signal that wraps one Guid; the parameterless constructor leaves it Guid.Empty.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class GuidSignal : garvoVoBaseSignal<GuidSignal>
    {
        public GuidSignal()
        {
        }

        public GuidSignal(Guid id)
        {
            Guid = id;
        }

        public Guid Guid { get; set; }
    }
}
