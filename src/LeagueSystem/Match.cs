/*
 * Data holders for league play. A match holds its time window, a game id, a start list and a
 * ranking of ids, and a user's league state holds season flags and scores. The constructors create
 * both lists, so they are non-null after construction, and set the division number to -1.
 */
using System;
using System.Collections.Generic;

namespace garvoVo.BaseLogic.LeagueSystem
{
    public class Match
    {
        public Match()
        {
            StartList = new List<Guid>();
            Ranking = new List<Guid>();
        }
        public DateTime StartTime { get; set; }
        public DateTime DueTime { get; set; }
        public Guid GameId { get; set; }
        public List<Guid> StartList { get; set; }
        public List<Guid> Ranking { get; set; }
    }
    
    public class UserLeagueState
    {
        public UserLeagueState()
        {
            QualifiedForDivisionNumber = -1;
        }
        public bool WantsToParticipateNextSeason { get; set; }
        public int TotalScore { get; set; }
        public int QualifiedForDivisionNumber { get; set; }
    }
}
