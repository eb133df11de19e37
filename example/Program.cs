using System;
using System.Collections.Generic;
using System.Linq;
using garvoVo.BaseLogic.BaseController;
using garvoVo.BaseLogic.Social;
using garvoVo.Logic.Base.garvoVoMessaging.EndTurn;

namespace garvoVo.Example
{
	// Plays a short game the way a game server does, through IGameLogicControllerBase.
	public static class Program
	{
		public static void Main()
		{
			IGameLogicControllerBase controller = new TinyGameLogicController();
			Guid human = Guid.NewGuid();
			Guid bot = Guid.NewGuid();

			var game = controller.CreateGame(new CustomGameDescription { Creator = human, AdditionalGameData = new TinyGameData { Invitee = bot } });
			var messageManager = controller.CreateServerMessageManager(game, new List<Guid> { human, bot });
			controller.StartGameOnServer(game, messageManager);
			controller.SetCasualAIPlayers(game, new List<Guid> { bot }, messageManager);
			controller.SetPreviousState(game, new TinyGame((TinyGame)game));

			controller.EndTurnOnServer(game, human, messageManager);
			controller.EndTurnTypeSwitchOnServer(game, bot, messageManager).Switch(new NotifyEndTurnMessage(bot));

			Console.WriteLine("human " + human + ", AI " + bot);
			foreach (var receiver in messageManager.MessagesToSend)
			{
				Console.WriteLine("messages for " + receiver.Key + ":");
				foreach (var message in receiver.Value)
					Console.WriteLine("  " + message.MessageType + ": " + message.MessageAsText());
			}
			foreach (var receiver in messageManager.PushNotificationsToSend)
				Console.WriteLine("pushes for " + receiver.Key + " (" + receiver.Value.Key + "): " + string.Join(", ", receiver.Value.Value.Select(push => push.Message)));
			Console.WriteLine("turn steps: " + game.TurnSteps.Count);
			Console.WriteLine("previous state kept: " + (((TinyGame)game).PreviousState != null));
		}
	}
}
