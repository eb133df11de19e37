/*
 * A signal that wraps one string, passed to the constructor or set later; it is null when built
 * empty.
 */
using System;

namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class StringSignal : garvoVoBaseSignal<StringSignal>
    {
        public StringSignal()
        {
        }

        public StringSignal(string text)
        {
            String = text;
        }

        public string String { get; set; }
    }
}
