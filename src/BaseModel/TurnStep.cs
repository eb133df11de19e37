/*
 * Serializable ordered list of messages that make up one turn step.
 */
using System;
using System.Collections.Generic;
using garvoVo.Logic.Base.garvoVoMessaging;

namespace garvoVo.BaseLogic.BaseModel
{
	[Serializable]
	public class TurnStep{
		
		public List<garvoVoMessageBase> Actions { get; set; }

		public TurnStep()
		{
			Actions = new List<garvoVoMessageBase>();
		}

		/// <summary>
		/// Copies the list but shares the message objects with the source, and a null copy.Actions
		/// throws.
		/// </summary>
		public TurnStep(TurnStep copy)
		{		
			Actions = new List<garvoVoMessageBase>(copy.Actions);
		}
	}
}
