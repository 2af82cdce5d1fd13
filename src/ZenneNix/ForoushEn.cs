/*
 * Entry of the sales list: the header table Foroush and the detail table Foroush_Detail.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class ForoushEn : ZenneNix.Template.ListEntryForm
    {
        public ForoushEn()
            : base("ورود اطلاعات فروش", "Foroush", "HCFaslTypeCode", typeof(FullMethod.Fasl), "Foroush_Detail")
        {
        }
    }
}
