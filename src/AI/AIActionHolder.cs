/*
 * Holds one AI action as an identifier, a score and its arguments. IsEqual compares the identifier
 * and each argument in order, but never compares Value.
 */
using System;

namespace garvoVo.BaseLogic.AI
{
	public class AIActionHolder
	{
		public string ActionIdentifier{ get; set;}

		public double Value{ get; set;}

		public object[] Arguments{ get; set;}

		public bool IsEqual(AIActionHolder otherAction)
		{
			if (ActionIdentifier != otherAction.ActionIdentifier)
				return false;
			if (Arguments.Length != otherAction.Arguments.Length)
				return false;
			for (int iArg = 0; iArg < Arguments.Length; iArg++)
				if (!Arguments[iArg].Equals(otherAction.Arguments[iArg]))
					return false;
			return true;
		}

	}
}
