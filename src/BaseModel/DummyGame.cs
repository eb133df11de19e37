/*
 * Minimal IBaseGameBase made only of auto-properties, which stay null or Guid.Empty until set.
 */
using System;
using System.Collections.Generic;
using garvoVo.Logic.Base.garvoVoMessaging;

namespace garvoVo.BaseLogic.BaseModel
{
	public class DummyGame : IBaseGameBase
	{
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

		/// <summary>
		/// Returns a new empty dictionary on each call, so callers see no players and any entries
		/// they add are not kept.
		/// </summary>
		public Dictionary<Guid, IBasePlayerBase> BasePlayersDict()
		{
			return new Dictionary<Guid, IBasePlayerBase>();
		}
	}
}
