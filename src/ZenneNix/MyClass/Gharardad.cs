/*
 * Holds a report header. Its table has the same header columns as Kharid (Code, HCFaslTypeCode,
 * HCYearCode, IsSent), so it takes Kharid's members as they are.
 */
namespace ZenneNix.MyClass
{
    public class Gharardad : Kharid
    {
    }
}
