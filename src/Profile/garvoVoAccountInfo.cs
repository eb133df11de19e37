namespace garvoVo.BaseLogic.Profile
{
	public class garvoVoAccountInfo
	{
	}
}
