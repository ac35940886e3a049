using System.Windows.Forms;

namespace ScreenRecorder
{
    public class RegControl : UserControl
    {
        public delegate void delContinueTrialClicked(object sender);
        public delegate void delPurchaseBtnClicked(object sender);
        public delegate void delRegisterBtnClicked(object sender);
        public event delContinueTrialClicked ContinueTrialClicked;
        public event delPurchaseBtnClicked PurchaseBtnClicked;
        public event delRegisterBtnClicked RegisterBtnClicked;
        public string SEnteredKey { get; set; }
    }
}
