using System;
using Microsoft.VisualBasic;

public static class ChartFunctions
{
    /// <summary>The day boundaries between the two dates.</summary>
    public static long DateDiff(DateInterval interval, DateTime date1, DateTime? date2)
    {
        return DateAndTime.DateDiff(interval, date1.Date, date2.Value.Date);
    }
}
