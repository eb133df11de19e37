namespace garvoVo.BaseLogic.BaseModel
{
	public class GameReplayData
	{
	}
}
