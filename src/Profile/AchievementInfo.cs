namespace garvoVo.BaseLogic.Profile
{
	public class AchievementInfo
	{
	}
}
