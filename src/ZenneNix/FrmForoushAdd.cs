/*
 * Sending the sales list: the unsent rows of Foroush_Detail under the header Foroush, checked first by FrmForoushSurvey.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class FrmForoushAdd : ZenneNix.Template.ListSendForm
    {
        public FrmForoushAdd()
            : base("ارسال اطلاعات فروش", "Foroush", "Foroush_Detail", () => new FrmForoushSurvey(2), () => Global.DoneForoush)
        {
        }
    }
}
