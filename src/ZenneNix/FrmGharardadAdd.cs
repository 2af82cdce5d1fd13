/*
 * Sending the contract payment list: the unsent rows of Gharardad_Detail under the header Gharardad, checked first by FrmGharardadSurvey.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class FrmGharardadAdd : ZenneNix.Template.ListSendForm
    {
        public FrmGharardadAdd()
            : base("ارسال اطلاعات پرداخت قرارداد", "Gharardad", "Gharardad_Detail", () => new FrmGharardadSurvey(2), () => Global.DoneGharardad)
        {
        }
    }
}
