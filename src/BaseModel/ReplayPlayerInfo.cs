/*
 * Display data for one replay player: name, picture, rank, rating.
 */
namespace garvoVo.BaseLogic.BaseModel
{
	public class ReplayPlayerInfo{
		public string Name { get;  set; }
		public string ProfilePic { get; set; }
		public int Rank { get; set; }
		public int Elo { get; set; }
	}
}
