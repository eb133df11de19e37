namespace garvoVo.BaseLogic.Profile
{
	public class FriendInfo
	{
	}
}
