/*
 * Entry of the purchase list: the header table Kharid and the detail table Kharid_Detail.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class KharidEn : ZenneNix.Template.ListEntryForm
    {
        public KharidEn()
            : base("ورود اطلاعات خرید", "Kharid", "HCFaslTypeCode", typeof(FullMethod.Fasl), "Kharid_Detail")
        {
        }
    }
}
