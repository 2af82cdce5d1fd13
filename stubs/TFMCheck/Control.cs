/*
 * Stand-in for TFMCheck, the tax organisation's economic-number (TIN) check. Its maker's rule is
 * not public, so this plain stand-in accepts any 12-digit number and refuses everything else.
 */
namespace TFMCheck
{
    public class Control
    {
        public bool TINCheck(string tin)
        {
            if (tin == null || tin.Length != 12) return false;
            foreach (char c in tin)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }
}
