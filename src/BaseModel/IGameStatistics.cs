/*
 * Per-player match counters and rating scores. Combine takes two statistics objects and returns
 * one, and its merge rule is left to the implementer.
 */
namespace garvoVo.BaseLogic.BaseModel
{
	public interface IGameStatistics
	{
		int PlayedMatches { get; set; }
		int WonMatches { get; set; }
		int LostMatches { get; set; }
		int PlayedFriendlyMatches { get; set; }
		int WonFriendlyMatches { get; set; }
		int LostFriendlyMatches { get; set; }
		int HighestELOScore { get; set; }
		int CurrentELOScore { get; set; }
		IGameStatistics Combine(IGameStatistics first, IGameStatistics second);	
	}
}
