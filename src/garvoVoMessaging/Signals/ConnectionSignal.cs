/*
 * A signal that carries a session id, the previous session id and a list of read message ids.
 * ReadMessages stays null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    /// <summary>
    /// Signalisiert online und offline mechanism
    /// </summary>
	[Serializable]
    public class ConnectionSignal : garvoVoBaseSignal<ConnectionSignal>
	{
		public List<Guid> ReadMessages { get; set; }
        public Guid SessionId { get; set; }
        public Guid OldSessionId { get; set; }
    }
}
