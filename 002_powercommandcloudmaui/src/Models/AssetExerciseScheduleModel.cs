/*
 * Describes a recurring exercise schedule: the weekdays it runs on, its duration, start and end
 * dates, interval, whether it is enabled and whether its configuration is in sync.
 */
using System;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class AssetExerciseScheduleModel
    {
        public DayOfWeek[] DaysOfWeek { get; set; }
        public TimeSpan Duration { get; set; }
        public bool Enabled { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
        public Enums.ScheduledEventInterval Interval { get; set; }
        public bool ConfigurationInSync { get; set; }
    }
}
