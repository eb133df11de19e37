using System;
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.Social
{
	public class CustomGameDescription
	{
		public Guid Creator { get; set; }
		public IAdditionalGameData AdditionalGameData { get; set; }
	}
}
