/*
 * Sending the refusal list: the unsent rows of Emtenae_Detail under the header Emtenae, checked first by FrmEmtenaeSurvey.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class FrmEmtenaeAdd : ZenneNix.Template.ListSendForm
    {
        public FrmEmtenaeAdd()
            : base("ارسال اطلاعات امتناع", "Emtenae", "Emtenae_Detail", () => new FrmEmtenaeSurvey(2), () => Global.DoneEmtenae)
        {
        }
    }
}
