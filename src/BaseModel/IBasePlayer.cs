/*
 * Player contract. The non-generic base holds identity, score and status flags, and the generic
 * form adds a Stats property of the game's own statistics type.
 */
using System;

namespace garvoVo.BaseLogic.BaseModel
{
	public interface IBasePlayerBase
	{ 
		Guid Id { get; set; }
		string Name { get; set; }
		float Score { get; set; }
		string ImageUrl { get; set; }
		bool IsAI { get; set; }
		bool DroppedOut { get; set; }

		IGameStatistics BaseStatistics();
	}

	public interface IBasePlayer<T, Q> : IBasePlayerBase
		where T : IBasePlayer<T,Q>
		where Q : IGameStatistics
	{
		Q Stats { get; set; }
	}
}
