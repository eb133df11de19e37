using System;
using System.Collections.Generic;
using garvoVo.BaseLogic.AI;
using garvoVo.BaseLogic.BaseController;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.BaseLogic.garvoVoMessaging;
using garvoVo.BaseLogic.MatchMaking;
using garvoVo.BaseLogic.Social;
using garvoVo.BaseLogic.Tools;
using garvoVo.Logic.Base.garvoVoMessaging.EndTurn;

namespace garvoVo.Example
{
	public class TinyGameLogicController : GameLogicControllerBase<TinyGame, TinyPlayer, TinyStatistics>
	{
		public override TinyGame CreateNewGame(CustomGameDescription gameDescription)
		{
			return new TinyGame(gameDescription.Creator, ((TinyGameData)gameDescription.AdditionalGameData).Invitee);
		}

		public override IBaseGameBase CreateNewGame(IAdditionalGameData additionalGameData)
		{
			return CreateNewGame(new CustomGameDescription { AdditionalGameData = additionalGameData });
		}

		public override void StartGame(TinyGame game, IMessageManagerBase messageManager)
		{
			game.CurrentPlayer = game.PlayerOneID;
			game.AwaitingInputFromPlayers = new List<Guid> { game.PlayerOneID };
		}

		public override void ServerEndTurn<TMessageManager>(TinyGame game, Guid playerId, TMessageManager messageManager)
		{
			game.EndTurn(playerId);
			var serverMessageManager = messageManager as ServerMessageManagerBase;
			if (serverMessageManager != null)
			{
				serverMessageManager.RequestEndTurn(playerId);
				serverMessageManager.PropagateNextTurnTime();
			}
		}

		public override TypeSwitch CreateServerEndTurnTypeSwitch<TMessageManager>(TinyGame game, Guid garvoVoAccountId, TMessageManager mm)
		{
			return new TypeSwitch().Case<NotifyEndTurnMessage>(msg => ServerEndTurn(game, msg.PlayerId, mm));
		}

		public override void IAITakeOver(IBaseGameBase game, Guid userId, IMessageManagerBase mm)
		{
			game.BasePlayersDict()[userId].IsAI = true;
		}

		public override ServerMessageManagerBase CreateServerMessageManager(IBaseGameBase game, List<Guid> receivers)
		{
			return new TinyServerMessageManager((TinyGame)game, receivers);
		}

		public override IReloadMessageManager CreateReloadMessageManager(IBaseGameBase game)
		{
			return new DummyReloadMessageManager();
		}

		public override IMessageManagerBase CreateDummyMessageManager()
		{
			return new DummyReloadMessageManager();
		}

		public override KeyValuePair<IBaseGameBase, IAdditionalGameData> CreateRankedGame(List<MatchMakingQueueRequest> requests, IAdditionalGameData additionalGameDataFromBaseNetworkSettings)
		{
			return new KeyValuePair<IBaseGameBase, IAdditionalGameData>();
		}

		public override IAdditionalGameData ValidateAndPopulateAdditionalDataForCustomGame(Guid descCreator, IAdditionalGameData descAdditionalGameData, List<string> durableiaps)
		{
			return descAdditionalGameData;
		}

		public override IAdditionalGameData FinalizeAdditionalDataForCustomGame(IBaseGameBase game, IAdditionalGameData descAdditionalGameData)
		{
			return descAdditionalGameData;
		}

		public override IAdditionalGameData GetAdditionalGameData(TinyGame game)
		{
			return new TinyGameData { Invitee = game.PlayerTwoID };
		}

		public override Dictionary<Guid, int> GetCurrentGamePosition(TinyGame game)
		{
			return new Dictionary<Guid, int>();
		}

		public override void SurrenderExecuteOnServer(IBaseGameBase game, Guid surrenderid, ServerMessageManagerBase serverMessageManager)
		{
		}

		public override void InteractWithGameBecauseOfDueTimeExecuteOnServer(IBaseGameBase game, Guid callingPlayer, ServerMessageManagerBase serverMessageManager)
		{
		}

		public override void SetCasualAIPlayers<TMessageManager>(TinyGame game, List<Guid> Ais, TMessageManager mm)
		{
		}

		public override void RunServerAI<TMessageManager>(TinyGame game, TMessageManager mm, IBaseAi ai)
		{
		}

		public override IBaseAi CreateServerAI(TinyGame game)
		{
			return null;
		}
	}
}
