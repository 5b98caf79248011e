namespace Prisatix.MAUI
{
    /// <summary>An action entered through <see cref="Agent.EnterAction"/>.</summary>
    public interface IRootAction
    {
        void ReportValue(string valueName, string value);

        void LeaveAction();
    }
}
