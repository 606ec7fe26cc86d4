// Stand-in for System.DateOnly and System.TimeOnly, which net48 lacks: only the members this
// project calls. Compiled into the DevExpress stand-in assembly, whose date and time editors
// hand these out.
namespace System
{
    public readonly struct DateOnly
    {
        readonly DateTime date;

        public DateOnly(int year, int month, int day) { date = new DateTime(year, month, day); }

        public static DateOnly FromDateTime(DateTime dateTime) => new DateOnly(dateTime.Year, dateTime.Month, dateTime.Day);

        public DateTime ToDateTime(TimeOnly time) => date.Add(time.ToTimeSpan());

        public override string ToString() => date.ToShortDateString();
    }

    public readonly struct TimeOnly
    {
        readonly TimeSpan time;

        public TimeOnly(long ticks) { time = new TimeSpan(ticks); }

        public static TimeOnly MinValue => new TimeOnly(0);

        public static TimeOnly FromTimeSpan(TimeSpan timeSpan) => new TimeOnly(timeSpan.Ticks);

        public TimeSpan ToTimeSpan() => time;

        public override string ToString() => time.ToString(@"hh\:mm");
    }
}
