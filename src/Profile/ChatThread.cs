namespace garvoVo.BaseLogic.Profile
{
	public class ChatThread
	{
	}

	public class ChatThreadWithFriendInfo
	{
	}

	public class ChatThreadMessage
	{
	}
}
