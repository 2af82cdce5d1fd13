/*
 * Entry of the refusal list: the header table Emtenae and the detail table Emtenae_Detail.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class EmtenaDataEn : ZenneNix.Template.ListEntryForm
    {
        public EmtenaDataEn()
            : base("ورود اطلاعات امتناع", "Emtenae", "HCMounthTypeCode", typeof(FullMethod.Mah), "Emtenae_Detail")
        {
        }
    }
}
