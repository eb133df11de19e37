/*
 * A signal that wraps one 64-bit integer, which is zero when no argument is given.
 */
namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
    public class IntegerSignal : garvoVoBaseSignal<IntegerSignal>
    {
		public IntegerSignal()
	    {
	    }

		public IntegerSignal(long number)
	    {
		    Integer = number;
	    }

		public long Integer { get; set; }
    }
}
