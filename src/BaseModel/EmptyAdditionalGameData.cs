/*
 * Serializable IAdditionalGameData with no fields, for games needing no extra data.
 */
using System;

namespace garvoVo.BaseLogic.BaseModel
{
	[Serializable]
	public class EmptyAdditionalGameData : IAdditionalGameData {
		public EmptyAdditionalGameData() { }
	}
}
