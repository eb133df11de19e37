namespace garvoVo.Logic.Base.garvoVoMessaging.StartGame
{
	
}
