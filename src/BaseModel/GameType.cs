/*
 * Serializable set of game kinds, numbered implicitly from zero.
 */
using System;

namespace garvoVo.BaseLogic.BaseModel
{
	[Serializable]
	public enum GameType{
		Ranked,
		Casual,
		Local,
		Tutorial,
		Replay,
		League
	}
}
