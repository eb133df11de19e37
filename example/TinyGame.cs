using System;
using System.Collections.Generic;
using System.Linq;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.Logic.Base.garvoVoMessaging;

namespace garvoVo.Example
{
	// A two-player game in which each end of turn hands the turn to the other player.
	public class TinyGame : IBaseGame<TinyGame, TinyPlayer, TinyStatistics>
	{
		public TinyGame(Guid playerOne, Guid playerTwo)
		{
			Id = Guid.NewGuid();
			PlayerOneID = playerOne;
			PlayerTwoID = playerTwo;
			PlayerOrder = new List<Guid> { playerOne, playerTwo };
			Players = PlayerOrder.Select(id => new TinyPlayer { Id = id, Stats = new TinyStatistics() }).ToList();
			MetaGameInfos = new MetaGameInfos { PlayerTurnTimeQuotas = new Dictionary<Guid, TimeSpan>(), PlayerDueTimes = new Dictionary<Guid, DateTime>() };
			NetworkGameInfos = new NetworkGameInfos();
			TurnSteps = new List<TurnStep> { new TurnStep() };
			GameSteps = new List<garvoVoMessageBase>();
			AwaitingInputFromPlayers = new List<Guid>();
			AwaitingEndTurnFromPlayers = new List<Guid>();
		}

		// The copy that a game server keeps as the previous state.
		public TinyGame(TinyGame copy) : this(copy.PlayerOneID, copy.PlayerTwoID)
		{
			Id = copy.Id;
			CurrentPlayer = copy.CurrentPlayer;
			MetaGameInfos.GameEnded = copy.MetaGameInfos.GameEnded;
			Players = copy.Players.Select(p => new TinyPlayer { Id = p.Id, IsAI = p.IsAI, Stats = p.Stats }).ToList();
			TurnSteps = copy.TurnSteps.Select(step => new TurnStep(step)).ToList();
			AwaitingInputFromPlayers.AddRange(copy.AwaitingInputFromPlayers);
			PreviousState = copy.PreviousState;
		}

		public List<TinyPlayer> Players { get; set; }
		public TinyGame PreviousState { get; set; }
		public MetaGameInfos MetaGameInfos { get; set; }
		public NetworkGameInfos NetworkGameInfos { get; set; }
		public Guid Id { get; set; }
		public List<TurnStep> TurnSteps { get; set; }
		public List<garvoVoMessageBase> GameSteps { get; set; }
		public Guid CurrentPlayer { get; set; }
		public List<Guid> AwaitingInputFromPlayers { get; set; }
		public List<Guid> AwaitingEndTurnFromPlayers { get; set; }
		public List<Guid> PlayerOrder { get; set; }
		public Guid PlayerOneID { get; set; }
		public Guid PlayerTwoID { get; set; }
		public List<Guid> PlayerGuidsSorted { get; set; }

		public Dictionary<Guid, IBasePlayerBase> BasePlayersDict()
		{
			return Players.ToDictionary(p => p.Id, p => (IBasePlayerBase)p);
		}

		public void EndTurn(Guid playerId)
		{
			CurrentPlayer = playerId == PlayerOneID ? PlayerTwoID : PlayerOneID;
			AwaitingInputFromPlayers = new List<Guid> { CurrentPlayer };
		}
	}

	public class TinyPlayer : IBasePlayer<TinyPlayer, TinyStatistics>
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public float Score { get; set; }
		public string ImageUrl { get; set; }
		public bool IsAI { get; set; }
		public bool DroppedOut { get; set; }
		public TinyStatistics Stats { get; set; }

		public IGameStatistics BaseStatistics()
		{
			return Stats;
		}
	}

	public class TinyStatistics : IGameStatistics
	{
		public int PlayedMatches { get; set; }
		public int WonMatches { get; set; }
		public int LostMatches { get; set; }
		public int PlayedFriendlyMatches { get; set; }
		public int WonFriendlyMatches { get; set; }
		public int LostFriendlyMatches { get; set; }
		public int HighestELOScore { get; set; }
		public int CurrentELOScore { get; set; }

		public IGameStatistics Combine(IGameStatistics first, IGameStatistics second)
		{
			return new TinyStatistics
			{
				PlayedMatches = first.PlayedMatches + second.PlayedMatches,
				WonMatches = first.WonMatches + second.WonMatches,
				LostMatches = first.LostMatches + second.LostMatches,
				PlayedFriendlyMatches = first.PlayedFriendlyMatches + second.PlayedFriendlyMatches,
				WonFriendlyMatches = first.WonFriendlyMatches + second.WonFriendlyMatches,
				LostFriendlyMatches = first.LostFriendlyMatches + second.LostFriendlyMatches,
				HighestELOScore = Math.Max(first.HighestELOScore, second.HighestELOScore),
				CurrentELOScore = second.CurrentELOScore
			};
		}
	}

	// Carries the invited player, the game's second player.
	public class TinyGameData : IAdditionalGameData
	{
		public Guid Invitee { get; set; }
	}
}
