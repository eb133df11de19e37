namespace garvoVo.BaseLogic.AI
{
	public interface IBaseAi
	{
	}
}
