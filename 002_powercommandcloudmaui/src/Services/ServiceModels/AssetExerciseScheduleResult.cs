namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// What PutExerciseSchedule answers: the command queued for the asset.
    /// </summary>
    public class AssetExerciseScheduleResult
    {
        public string Type { get; set; }
        public string CommandId { get; set; }
    }
}
