/*
 * Defines the server-side game logic controller. Each untyped IGameLogicControllerBase member
 * takes IBaseGameBase games, casts them to the concrete TGame and forwards to an abstract typed
 * method that each game implements. Passing a game of another type makes the cast throw
 * InvalidCastException. SetPreviousState links a game to a trimmed deep copy of itself, and
 * SetCasualAIPlayers hands each listed AI id to IAITakeOver. The file also declares a small
 * interface for unlocking achievements.
 */
using System;
using System.Collections.Generic;
using garvoVo.BaseLogic.AI;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.BaseLogic.garvoVoMessaging;
using garvoVo.BaseLogic.MatchMaking;
using garvoVo.BaseLogic.Social;
using garvoVo.BaseLogic.Tools;
using garvoVo.Logic.Base.garvoVoMessaging;
using garvoVo.Logic.Base.garvoVoMessaging.StartGame;
using garvoVo.Logic.Base.garvoVoMessaging.EndTurn;
using garvoVo;

namespace garvoVo.BaseLogic.BaseController
{
	/// <summary>
	/// Unlocks one achievement for a user, or flushes queued ones, with flags for showing a
	/// notification and sending to the service.
	/// </summary>
	public interface IClientAchievmentManagerBase{
		void UnlockAchievement(Guid userid, string name, bool checkgame);
		void UnlockQueuedAchievements(bool shownotification, bool sendtoservice);
	}

	public abstract class GameLogicControllerBase<TGame, TPlayer, TStatistics> : IGameLogicControllerBase where TGame : IBaseGame<TGame, TPlayer, TStatistics> where TPlayer : IBasePlayer<TPlayer, TStatistics> where TStatistics : IGameStatistics{
		public IBaseGameBase CreateGame(CustomGameDescription gameDescription)
		{
			return CreateNewGame (gameDescription);
		}

		public void EndTurnOnServer(IBaseGameBase game, Guid playerId, IMessageManagerBase mm)
		{
			this.ServerEndTurn<IMessageManagerBase> ((TGame)game, playerId, mm);
		}

		public TypeSwitch EndTurnTypeSwitchOnServer(IBaseGameBase game, Guid garvoVoAccountId, IMessageManagerBase mm)
		{
			return CreateServerEndTurnTypeSwitch<IMessageManagerBase>((TGame)game, garvoVoAccountId, mm);
		}

		/// <summary>
		/// Stores deepCopy as the game's previous state after clearing the copy's own PreviousState
		/// and TurnSteps, so only one level of history is kept and the chain stays one deep.
		/// deepCopy must be a separate object: if the same instance were passed, the game would
		/// lose its TurnSteps and point to itself.
		/// </summary>
		public void SetPreviousState(IBaseGameBase game, IBaseGameBase deepCopy)
		{
			TGame copy = (TGame)deepCopy;
			TGame casted = (TGame)game;
			copy.PreviousState = default(TGame);
			copy.TurnSteps = null;
			casted.PreviousState = copy;
		}

		public void StartGameOnServer(IBaseGameBase game, IMessageManagerBase mm)
		{
			StartGame((TGame)game, mm);
		}

		/// <summary>
		/// Calls the untyped IAITakeOver once per id, in list order, rather than the generic
		/// SetCasualAIPlayers overload; an empty list does nothing.
		/// </summary>
		public void SetCasualAIPlayers(IBaseGameBase game, List<Guid> pureais, ServerMessageManagerBase mm)
		{
			foreach (Guid aiId in pureais)
				IAITakeOver(game, aiId, mm);
		}

		/// <summary>
		/// CreateGame does not use this overload; it routes to the CustomGameDescription overload.
		/// </summary>
		public abstract IBaseGameBase CreateNewGame(IAdditionalGameData additionalGameData);
		public abstract ServerMessageManagerBase CreateServerMessageManager(IBaseGameBase game, List<Guid> receivers);
		public abstract IReloadMessageManager CreateReloadMessageManager(IBaseGameBase game);
		public abstract IMessageManagerBase CreateDummyMessageManager();
		public abstract KeyValuePair<IBaseGameBase, IAdditionalGameData> CreateRankedGame(List<MatchMakingQueueRequest> requests, IAdditionalGameData additionalGameDataFromBaseNetworkSettings);
		public abstract IAdditionalGameData ValidateAndPopulateAdditionalDataForCustomGame(Guid descCreator, IAdditionalGameData descAdditionalGameData, List<string> durableiaps);
		public abstract IAdditionalGameData FinalizeAdditionalDataForCustomGame(IBaseGameBase game, IAdditionalGameData descAdditionalGameData);
		public abstract void SurrenderExecuteOnServer(IBaseGameBase game, Guid surrenderid, ServerMessageManagerBase serverMessageManager);
		public abstract void InteractWithGameBecauseOfDueTimeExecuteOnServer(IBaseGameBase game, Guid callingPlayer, ServerMessageManagerBase serverMessageManager);
		public abstract void IAITakeOver(IBaseGameBase game, Guid userId, IMessageManagerBase mm);
		public abstract garvoVo.BaseLogic.Tools.TypeSwitch CreateServerEndTurnTypeSwitch<TMessageManager>(TGame game, Guid garvoVoAccountId, TMessageManager mm) where TMessageManager : IMessageManagerBase;
		public abstract void ServerEndTurn<TMessageManager>(TGame game, Guid playerId, TMessageManager messageManager) where TMessageManager : IMessageManagerBase;
		public abstract TGame CreateNewGame(CustomGameDescription gameDescription);
		public abstract void StartGame(TGame game, IMessageManagerBase messageManager);
		public abstract IAdditionalGameData GetAdditionalGameData(TGame game);
		public abstract Dictionary<Guid, int> GetCurrentGamePosition(TGame game);
		public abstract void SetCasualAIPlayers<TMessageManager>(TGame game, List<Guid> Ais, TMessageManager mm) where TMessageManager : IMessageManagerBase;
		/// <summary>
		/// Unlike the other generic members, this one also requires a message manager type with a
		/// parameterless constructor.
		/// </summary>
		public abstract void RunServerAI<TMessageManager>(TGame game, TMessageManager mm, IBaseAi ai) where TMessageManager : IMessageManagerBase, new();
		public abstract IBaseAi CreateServerAI(TGame game);
	}
}
