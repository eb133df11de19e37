/*
 * Leaderboard data. RankingEntry is one account's row with rating, rank name, win and loss counts
 * and position. RankingInfo groups a top-ten list, a segment list and the viewer's own rank and
 * rank name.
 */
using System;
using System.Collections.Generic;

namespace garvoVo.BaseLogic.BaseModel
{
	public class RankingEntry{
		public Guid AccountId { get; set; }
		public string DisplayName { get; set; }
		public int EloScore { get; set; }
		public string RankName { get; set; }

		public int WonMatches { get; set; }

		public int LostMatches { get; set; }

		public int Rank { get; set; }
	}

	public class RankingInfo{
		public List<BaseModel.RankingEntry> Top10 { get; set; }
		public List<BaseModel.RankingEntry> MySegment { get; set; }
		public int MyRank { get; set; }
		public string MyRankName { get; set; }
	}

}
