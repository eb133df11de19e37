/*
 * A signal that carries one user id, which is Guid.Empty until set.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals.Statistics
{
    public class StatisticsSignal : garvoVoBaseSignal<StatisticsSignal>
    {
        public Guid UserId { get; set; }
    }
}
