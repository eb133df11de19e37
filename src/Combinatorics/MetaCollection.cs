/*
 * Internal contract for a sequence of generated lists with a long count, a repetition mode and
 * upper and lower index bounds.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace garvoVo.BaseLogic.Combinatorics
{
    internal interface IMetaCollection<T> : IEnumerable<IList<T>>
    {
        long Count { get; }
        GenerateOption Type { get; }
        int UpperIndex { get; }
        int LowerIndex { get; }
    }
}
