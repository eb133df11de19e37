/*
 * Choices for what happens when a custom game times out: Win, AI or Skip.
 */
namespace garvoVo.BaseLogic.Social
{
	public enum CustomGameTimeoutMode{
		Win,AI,Skip
	}	
}
