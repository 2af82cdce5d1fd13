/*
 * Entry of the contract payment list: the header table Gharardad and the detail table Gharardad_Detail.
 */
using ZenneNix.MyClass;

namespace ZenneNix
{
    public class GharardadEn : ZenneNix.Template.ListEntryForm
    {
        public GharardadEn()
            : base("اطلاعات پرداخت قرارداد", "Gharardad", "HCFaslTypeCode", typeof(FullMethod.Fasl), "Gharardad_Detail")
        {
        }
    }
}
