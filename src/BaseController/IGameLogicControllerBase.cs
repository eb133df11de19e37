/*
 * Untyped contract through which server code drives a game without knowing its concrete type. It
 * covers creating games from a custom description, from additional data or from matchmaking
 * requests, then starting them and ending turns. It also covers surrender, due-time handling, AI
 * takeover and creating message managers. Games pass in and out as IBaseGameBase, and
 * GameLogicControllerBase implements these members by casting to its own game type. Custom game
 * data is first validated against the creator and durable purchases, and finalizing it also needs
 * the created game.
 */
using System;
using System.Collections.Generic;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.BaseLogic.garvoVoMessaging;
using garvoVo.BaseLogic.MatchMaking;
using garvoVo.BaseLogic.Social;
using garvoVo.BaseLogic.Tools;
using garvoVo.Logic.Base.garvoVoMessaging;

namespace garvoVo.BaseLogic.BaseController
{
	public interface IGameLogicControllerBase{
		IBaseGameBase CreateGame(CustomGameDescription gameDescription);
		IBaseGameBase CreateNewGame(IAdditionalGameData additionalGameData);
		void EndTurnOnServer(IBaseGameBase game, Guid playerId, IMessageManagerBase mm);
		TypeSwitch EndTurnTypeSwitchOnServer(IBaseGameBase game, Guid garvoVoAccountId, IMessageManagerBase mm);
		void SetPreviousState(IBaseGameBase game, IBaseGameBase deepCopy);
		ServerMessageManagerBase CreateServerMessageManager(IBaseGameBase game, List<Guid> receivers);
		/// <summary>
		/// Returns the created game paired with the additional data that belongs to it.
		/// </summary>
		KeyValuePair<IBaseGameBase, IAdditionalGameData> CreateRankedGame(List<MatchMakingQueueRequest> requests, IAdditionalGameData additionalGameData);
		void StartGameOnServer(IBaseGameBase game, IMessageManagerBase mm);
		IAdditionalGameData ValidateAndPopulateAdditionalDataForCustomGame(Guid descCreator, IAdditionalGameData descAdditionalGameData, List<string> durableiaps);
		IAdditionalGameData FinalizeAdditionalDataForCustomGame(IBaseGameBase game, IAdditionalGameData descAdditionalGameData);
		void SetCasualAIPlayers(IBaseGameBase stateGame, List<Guid> pureais, ServerMessageManagerBase mm);
		void SurrenderExecuteOnServer(IBaseGameBase game, Guid surrenderid, ServerMessageManagerBase serverMessageManager);
		void InteractWithGameBecauseOfDueTimeExecuteOnServer(IBaseGameBase game, Guid callingPlayer, ServerMessageManagerBase serverMessageManager);
		void IAITakeOver(IBaseGameBase game, Guid userId, IMessageManagerBase mm);

		IReloadMessageManager CreateReloadMessageManager(IBaseGameBase game);

		IMessageManagerBase CreateDummyMessageManager();
	}
}
