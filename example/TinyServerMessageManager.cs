using System;
using System.Collections.Generic;
using garvoVo.BaseLogic.garvoVoMessaging;

namespace garvoVo.Example
{
	public class TinyServerMessageManager : ServerMessageManagerBase
	{
		public TinyServerMessageManager(TinyGame game, List<Guid> receivers)
		{
			gamePrefix = "abv";
			Game = game;
			SetReceivers(receivers.ToArray());
		}

		protected override void InitializeAI()
		{
		}
	}
}
