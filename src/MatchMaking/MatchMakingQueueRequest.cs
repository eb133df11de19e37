namespace garvoVo.BaseLogic.MatchMaking
{
	public class MatchMakingQueueRequest
	{
	}
}
