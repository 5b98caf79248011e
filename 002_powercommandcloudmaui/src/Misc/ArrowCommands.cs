/*
 * Builds CommandModel objects, each a command name plus optional named values, for exercise
 * scheduling, standby and start or stop actions. Every factory goes through BuildModel, and
 * commands that take no values get a null Properties array.
 */
using powercommandcloud_maui.Models;
using System;

namespace powercommandcloud_maui.Misc
{
    public static class ArrowCommands
    {

        static CommandModel BuildModel(string command, PropertyModel[] values)
        {
            return new CommandModel() { CommandString = command, Properties = values };
        }
        public static CommandModel ExerciseSchedule(DateTime next, Enums.ExerciseRepeatType repeat)
        {
            // Repeat is sent as the enum's integer value, not its name.
            return BuildModel("SetExerciseSchedule", new PropertyModel[]
            {
                new PropertyModel { Name = "Date", Value = next },
                new PropertyModel { Name =  "Repeat", Value = (int)repeat }
            });
        }

        /// <summary>
        /// Finds the next local date on the given weekday at the given hour and minute, with
        /// seconds zeroed and time.Days ignored. The loop adds at most six days. For example,
        /// called on a Wednesday for Friday, it adds two days. If today already is the weekday,
        /// today is used, even when that time of day has passed.
        /// </summary>
        public static CommandModel ExerciseSchedule(DayOfWeek day, TimeSpan time, Enums.ExerciseRepeatType repeat)
        {
            var now = DateTime.Now;
            var next = new DateTime(now.Year, now.Month, now.Day, time.Hours, time.Minutes, 0);

            while (next.DayOfWeek != day)
                next = next.AddDays(1);

            return ExerciseSchedule(next, repeat);
        }

        public static CommandModel Standby(bool onStandby)
        {
            return BuildModel("SetStandby", new PropertyModel[]
            {
                new PropertyModel() { Name = "on", Value = onStandby }
            });
        }

        public static CommandModel StartExercise()
        {
            return BuildModel("StartExercise", null);
        }

        public static CommandModel StopExercise()
        {
            return BuildModel("StopExercise", null);
        }

        public static CommandModel StartGenset()
        {
            return BuildModel("StartGenset", null);
        }

        public static CommandModel StopGenset()
        {
            return BuildModel("StopGenset", null);
        }
    }
}
