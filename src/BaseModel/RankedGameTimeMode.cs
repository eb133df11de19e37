/*
 * Time modes for ranked games, where Linear is marked obsolete.
 */
using System;

namespace garvoVo.BaseLogic.BaseModel{
	[Serializable]
	public enum RankedGameTimeMode{
		[Obsolete]
		Linear,
		ChessClock
	}

}
