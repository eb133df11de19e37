/*
 * A signal class that adds no members to its generic base.
 */
namespace garvoVo.BaseLogic.garvoVoMessaging.Signals
{
	public class EmptySignal : garvoVoBaseSignal<EmptySignal>
	{
	}
}
