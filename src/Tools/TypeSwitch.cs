using System;
using System.Collections.Generic;

namespace garvoVo.BaseLogic.Tools
{
	public class TypeSwitch
	{
		private readonly Dictionary<Type, Action<object>> cases = new Dictionary<Type, Action<object>>();

		public TypeSwitch Case<T>(Action<T> action)
		{
			cases[typeof(T)] = x => action((T)x);
			return this;
		}

		public void Switch(object x)
		{
			Action<object> action;
			if (cases.TryGetValue(x.GetType(), out action))
				action(x);
		}
	}
}
