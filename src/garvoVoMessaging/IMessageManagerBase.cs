namespace garvoVo.BaseLogic.garvoVoMessaging
{
    public interface IMessageManagerBase
    {
    }
}
