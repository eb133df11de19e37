/*
 * Two empty marker attributes; a target's only information from them is whether they are present.
 */
using System;

namespace garvoVo.BaseLogic.Generation
{
    public class NoCompleteAttribute : Attribute
    {
    }

    public class UndoAttribute : Attribute
    {
    }
}
