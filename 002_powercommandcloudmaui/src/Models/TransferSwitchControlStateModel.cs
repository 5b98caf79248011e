/*
 * Holds whether each of two sources is available and connected, as integers, with the switch's
 * control state and status text as strings.
 */
namespace powercommandcloud_maui.Models
{
    public  class TransferSwitchControlStateModel
    {
        public int Source1Available { get ; set; }

        public int Source1Connected { get; set; }

        public int Source2Available { get; set; }


        public int Source2Connected { get; set; }


        public string TransferSwitchControlState { get; set; }


        public string TransferSwitchStatusText { get; set; }


    }

}
