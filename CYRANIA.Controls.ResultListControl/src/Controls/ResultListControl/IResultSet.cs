/*
 * Gives indexed access to IResult items, with Count saying how many.
 */
using System.Collections.Generic;

namespace CYRANIA.Controls.ResultListControl
{
    public interface IResultSet
    {
        IResult Get(int i); //the "List"
        int Count { get; }
    }
}
