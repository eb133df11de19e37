using System;
using System.Collections.Generic;
using garvoVo.Logic.Base.garvoVoMessaging;

namespace garvoVo.BaseLogic.BaseModel
{
	public interface IBaseGameBase
	{
		MetaGameInfos MetaGameInfos { get; set; }
		NetworkGameInfos NetworkGameInfos { get; set; }
		Guid Id { get; set; }
		List<TurnStep> TurnSteps { get; set; }
		List<garvoVoMessageBase> GameSteps { get; set; }
		Guid CurrentPlayer { get; set; }
		List<Guid> AwaitingInputFromPlayers { get; set; }
		List<Guid> AwaitingEndTurnFromPlayers { get; set; }
		List<Guid> PlayerOrder { get; set; }
		Guid PlayerOneID { get; set; }
		Guid PlayerTwoID { get; set; }
		List<Guid> PlayerGuidsSorted { get; set; }

		Dictionary<Guid, IBasePlayerBase> BasePlayersDict();
	}

	public interface IBaseGame<TGame, TPlayer, TStatistics> : IBaseGameBase
		where TGame : IBaseGame<TGame, TPlayer, TStatistics>
		where TPlayer : IBasePlayer<TPlayer, TStatistics>
		where TStatistics : IGameStatistics
	{
		TGame PreviousState { get; set; }
	}
}
