using System;

namespace Dorvara.Utilities
{
	/// <summary>
	/// Treats the weekend as Friday 22:00 through Sunday 22:59; "Hour &lt;= 22" keeps all of Sunday
	/// 22:xx, so Sunday 22:30 counts and 23:00 does not.
	/// </summary>
	[CLSCompliant(false)]
	public static class DateTime
	{
		public static bool IsWeekend(System.DateTime time)
		{
			return time.DayOfWeek == System.DayOfWeek.Friday && time.Hour >= 22 || time.DayOfWeek == System.DayOfWeek.Saturday || time.DayOfWeek == System.DayOfWeek.Sunday && time.Hour <= 22;
		}
		
		/// <summary>
		/// Converts a DateTime to epoch time which is the number of seconds since 1970-01-01 and 00:00:00.
		/// </summary>
		public static ulong ToEpochTime(System.DateTime dateTime)
		{
			// DateTimeKind is ignored, so a local and a UTC time with the same clock reading give
			// the same result.
			var epoch = new System.DateTime(1970,1,1);
			var epochDelta = dateTime.Subtract(epoch);
			// Fractions of a second are truncated by the cast.
			return (ulong)epochDelta.TotalSeconds;
		}
		
		public static System.DateTime FromEpochTime(ulong time) {
			// The seconds go through an int, so only values up to int.MaxValue map to the intended
			// date.
			return new System.DateTime(1970, 1, 1) + new TimeSpan(0, 0, (int) time);
		}
				
		/// <summary>
		/// Returns how many TimeSpans there are from DateStart until Date.
		/// E.g. IndexOfDate(new DateTime(2017,1,1), new DateTime(2017,3,13), new TimeSpan(7,0,0,0)) is 10.
		/// </summary>
		public static ulong IndexOfDate(System.DateTime dateStart, System.DateTime date, TimeSpan interval)
		{
			ulong epochStart = ToEpochTime(dateStart);
			ulong epoch = ToEpochTime(date);

			// An interval shorter than one second becomes 0 and the division below throws
			// DivideByZeroException.
			ulong epochInterval = (ulong) interval.TotalSeconds;

			// Integer division rounds down: 1 Jan to 13 Mar 2017 is 71 days, and 71 / 7 gives 10.
			return (epoch - epochStart)/epochInterval;
		}
	}
}
