/*
 * Serializable snapshot of a running game: its id, player id and profile lists, per-player due
 * times, game type and whether it has ended.
 */
using System;
using System.Collections.Generic;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.BaseLogic.MatchMaking;

namespace garvoVo.BaseLogic.Account
{
	[Serializable]
	public class RunningCompactGame
	{
		public Guid Id { get; set; }

		public List<Guid> CurrentPlayers { get; set; }
		public List<PlayerIdNamePic> Players { get; set; }

		public Dictionary<Guid, DateTime> PlayerDueTimes { get; set; }
		public GameType GameType { get; set; }

		public bool GameEnded { get; set; }
	}
}
