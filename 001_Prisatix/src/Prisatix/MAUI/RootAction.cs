/*
 * Adapts the binding's action to IRootAction; both calls forward to the one wrapped action, so the
 * wrapper adds no state or checks of its own.
 */
using Prisatix.MAUI.Binding.Android;

namespace Prisatix.MAUI
{
    /// <summary>An <see cref="IRootAction"/> on the binding's action.</summary>
    internal sealed class RootAction : IRootAction
    {
        private readonly IDTXAction action;

        public RootAction(IDTXAction action)
        {
            this.action = action;
        }

        public void ReportValue(string valueName, string value) => action.ReportValue(valueName, value);

        public void LeaveAction() => action.LeaveAction();
    }
}
