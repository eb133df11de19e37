/*
 * A signal that reports an outcome flag plus an error code. Neither constructor sets ErrorCode, so
 * it stays null unless assigned.
 */
namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class IsSuccessSignal : garvoVoBaseSignal<IsSuccessSignal>
    {
        public IsSuccessSignal(bool value)
        {
            this.Done = value;
        }

        public IsSuccessSignal()
        {
        }

        public bool Done { get; set; }
        public string ErrorCode { get; set; }
    }
}
