/*
 * A signal that wraps one bool; the parameterless constructor leaves Value false.
 */
namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class BoolSignal : garvoVoBaseSignal<BoolSignal>
    {
        public BoolSignal()
        {
        }

        public BoolSignal(bool value)
        {
            Value = value;
        }

        public bool Value { get; set; }
    }
}
