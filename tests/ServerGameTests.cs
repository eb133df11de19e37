using System;
using System.Collections.Generic;
using System.Linq;
using garvoVo.BaseLogic.AI;
using garvoVo.BaseLogic.BaseController;
using garvoVo.BaseLogic.garvoVoMessaging;
using garvoVo.BaseLogic.garvoVoMessaging.Messages;
using garvoVo.BaseLogic.Social;
using garvoVo.Example;
using garvoVo.Logic.Base.garvoVoMessaging;
using garvoVo.Logic.Base.garvoVoMessaging.EndTurn;
using Xunit;

namespace garvoVo.BaseLogic.Tests
{
	public class ServerGameTests
	{
		private readonly IGameLogicControllerBase controller = new TinyGameLogicController();
		private readonly Guid human = Guid.NewGuid();
		private readonly Guid bot = Guid.NewGuid();
		private readonly TinyGame game;
		private readonly ServerMessageManagerBase messageManager;

		public ServerGameTests()
		{
			game = (TinyGame)controller.CreateGame(new CustomGameDescription { Creator = human, AdditionalGameData = new TinyGameData { Invitee = bot } });
			messageManager = controller.CreateServerMessageManager(game, new List<Guid> { human, bot });
			controller.StartGameOnServer(game, messageManager);
		}

		private List<garvoVoMessageBase> QueuedFor(Guid receiver)
		{
			return messageManager.MessagesToSend.ContainsKey(receiver) ? messageManager.MessagesToSend[receiver] : new List<garvoVoMessageBase>();
		}

		[Fact]
		public void CreateGameTakesTheDescriptionAndStartAwaitsTheCreator()
		{
			Assert.Equal(human, game.PlayerOneID);
			Assert.Equal(bot, game.PlayerTwoID);
			Assert.Equal(new List<Guid> { human }, game.AwaitingInputFromPlayers);
		}

		[Fact]
		public void EndTurnOnServerQueuesTheEndTurnForHumansAndStartsATurnStep()
		{
			controller.SetCasualAIPlayers(game, new List<Guid> { bot }, messageManager);
			controller.EndTurnOnServer(game, human, messageManager);

			var endTurn = Assert.IsType<NotifyEndTurnMessage>(QueuedFor(human).First());
			Assert.Equal(human, endTurn.PlayerId);
			Assert.Equal(game.Id, endTurn.GameId);
			Assert.Equal("abv", endTurn.GamePrefix);
			Assert.NotEqual(Guid.Empty, endTurn.MessageID);
			Assert.Empty(QueuedFor(bot));
			Assert.Equal(new List<Guid> { bot }, game.AwaitingInputFromPlayers);
			Assert.Equal(2, game.TurnSteps.Count);
			Assert.Contains(endTurn, game.TurnSteps[0].Actions);
		}

		[Fact]
		public void EndTurnTypeSwitchRunsOnlyTheCaseOfTheMessageType()
		{
			var typeSwitch = controller.EndTurnTypeSwitchOnServer(game, human, messageManager);

			typeSwitch.Switch(new NotifySurrenderActionStreamMessage(human));
			Assert.Equal(human, game.CurrentPlayer);
			Assert.Empty(messageManager.MessagesToSend);

			typeSwitch.Switch(new NotifyEndTurnMessage(human));
			Assert.Equal(bot, game.CurrentPlayer);
			Assert.IsType<NotifyEndTurnMessage>(QueuedFor(human).First());
		}

		[Fact]
		public void SetPreviousStateKeepsACopyWithoutHistory()
		{
			controller.SetPreviousState(game, new TinyGame(game));
			var copy = new TinyGame(game);
			Assert.NotNull(copy.PreviousState);

			controller.SetPreviousState(game, copy);

			Assert.Same(copy, game.PreviousState);
			Assert.Null(copy.PreviousState);
			Assert.Null(copy.TurnSteps);
			Assert.Single(game.TurnSteps);
		}

		[Fact]
		public void SetCasualAIPlayersHandsOnlyTheListedPlayersToTheAI()
		{
			controller.SetCasualAIPlayers(game, new List<Guid> { bot }, messageManager);

			Assert.True(game.BasePlayersDict()[bot].IsAI);
			Assert.False(game.BasePlayersDict()[human].IsAI);
		}

		[Fact]
		public void PropagateNextTurnTimeNamesTheAwaitedPlayerUntilTheGameEnds()
		{
			messageManager.PropagateNextTurnTime();
			Assert.Equal(human, Assert.IsType<NotifyGameTurnTimeInfo>(Assert.Single(QueuedFor(human))).AwaitedPlayer);

			messageManager.MessagesToSend.Clear();
			game.MetaGameInfos.GameEnded = true;
			messageManager.PropagateNextTurnTime();
			Assert.Empty(messageManager.MessagesToSend);
		}

		[Fact]
		public void EndOfTurnPushesOnlyToAnAwaitedHuman()
		{
			controller.SetCasualAIPlayers(game, new List<Guid> { bot }, messageManager);

			controller.EndTurnOnServer(game, human, messageManager);
			Assert.Empty(messageManager.PushNotificationsToSend);

			controller.EndTurnOnServer(game, bot, messageManager);
			var pushes = messageManager.PushNotificationsToSend[human];
			Assert.Equal("abv", pushes.Key);
			var push = Assert.Single(pushes.Value);
			Assert.Equal(game.Id, push.GameId);
			Assert.Equal(NotifyGameType.MyTurn.ToString(), push.Message);
			Assert.Single(messageManager.PushNotificationsToSend);
		}

		[Fact]
		public void ProcessAIActionsQueuesEachActionForHumansAndKeepsItInTheTurnStep()
		{
			controller.SetCasualAIPlayers(game, new List<Guid> { bot }, messageManager);
			var actions = new List<garvoVoMessageBase> { new NotifySurrenderActionStreamMessage(bot), new NotifyEndGameBecauseOfTimeOutStreamMessage(1) };

			messageManager.ProcessAIActions(actions);

			Assert.Equal(actions, QueuedFor(human));
			Assert.Empty(QueuedFor(bot));
			Assert.Equal(actions, game.TurnSteps.Last().Actions);
			Assert.Single(game.TurnSteps);
		}

		[Fact]
		public void AIActionHolderIsEqualComparesIdentifierAndEachArgument()
		{
			var action = new AIActionHolder { ActionIdentifier = "move", Arguments = new object[] { 1, "a" } };

			Assert.True(action.IsEqual(new AIActionHolder { ActionIdentifier = "move", Arguments = new object[] { 1, "a" }, Value = 5 }));
			Assert.False(action.IsEqual(new AIActionHolder { ActionIdentifier = "pass", Arguments = new object[] { 1, "a" } }));
			Assert.False(action.IsEqual(new AIActionHolder { ActionIdentifier = "move", Arguments = new object[] { 1, "b" } }));
			Assert.False(action.IsEqual(new AIActionHolder { ActionIdentifier = "move", Arguments = new object[] { 1 } }));
		}

		[Fact]
		public void CustomGameAnswerTextNamesCreatorAndInvitee()
		{
			var message = new NotifyCustomTwoplayerGameAnswerStremMessage { CreatorName = "Ann", InviteeName = "Bob" };

			Assert.Equal("Ann invited  Bob to a game", message.MessageAsText());
		}
	}
}
