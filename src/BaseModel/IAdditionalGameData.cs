namespace garvoVo.BaseLogic.BaseModel
{
	public interface IAdditionalGameData
	{
	}
}
