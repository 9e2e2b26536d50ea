/*
 * Turns Unix time_t seconds into a DateTime and back at 10,000,000 ticks per second from the epoch
 * each method builds. The string forms treat "", "0" and "-1" as no date and return
 * DateTime.MinValue.
 */
using System;

namespace CYRANIA.Shared
{
	internal class CTime
	{
		public static DateTime	ConvertFromTime_T(long time_t)
		{
			DateTime			DotNetEpoch			= new DateTime(1970, 1, 1, 0, 0, 0, 0);
			// Example: 3600 adds 36,000,000,000 ticks, which is one hour after the epoch.
			long				UnixEpochAsTicks	= DotNetEpoch.Ticks + (((long)time_t) * ((long)10000000));
			DateTime			LocalDate			= new DateTime(UnixEpochAsTicks);
			return LocalDate;
		}


		public static DateTime	ConvertFromTime_T_String(string time)
		{
			if ((time == "") || (time == "0") || (time == "-1"))
			{
				return DateTime.MinValue;
			}
			else
			{
				return ConvertFromTime_T(Convert.ToInt64(time));
			}
		}


		public static long		ConvertToTime_T(DateTime DotNetDate)
		{
			DateTime			DotNetEpoch			= new DateTime(1970, 1, 1, 0, 0, 0, 0);
			long				NumberOfTicks		= DotNetDate.Ticks - DotNetEpoch.Ticks;
			// Leftover ticks below a whole second are dropped, because integer division truncates
			// toward zero.
			NumberOfTicks /= ((long)10000000);
			return NumberOfTicks;
		}


		public static string	ConvertToTime_T_String(DateTime DotNetDate)
		{
			return ConvertToTime_T(DotNetDate).ToString();
		}
	}
}
