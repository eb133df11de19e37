namespace garvoVo.BaseLogic.MatchMaking
{
	public class PlayerIdNamePic
	{
	}
}
