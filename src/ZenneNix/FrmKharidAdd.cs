/*
 * Sending the purchase list: the unsent rows of Kharid_Detail under the header Kharid, checked first by FrmKharidSurvey.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class FrmKharidAdd : ZenneNix.Template.ListSendForm
    {
        public FrmKharidAdd()
            : base("ارسال اطلاعات خرید", "Kharid", "Kharid_Detail", () => new FrmKharidSurvey(2), () => Global.DoneKharid)
        {
        }
    }
}
