namespace garvoVo.BaseLogic.BaseModel
{
	public class NetworkGameInfos
	{
		public string SteamSessionId { get; set; }
	}
}
