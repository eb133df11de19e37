namespace garvoVo.Logic.Base.garvoVoMessaging.EndTurn
{

}
