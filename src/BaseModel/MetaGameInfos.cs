using System;
using System.Collections.Generic;

namespace garvoVo.BaseLogic.BaseModel
{
	public class MetaGameInfos
	{
		public bool GameEnded { get; set; }
		public Dictionary<Guid, TimeSpan> PlayerTurnTimeQuotas { get; set; }
		public Dictionary<Guid, DateTime> PlayerDueTimes { get; set; }
	}
}
