/*
 * Stand-in for the civil registry's SabteAhvalLibrary, which no registry serves. ValidateNIN checks
 * a 10-digit national code by its public check-digit rule: weights 10 down to 2 over the first nine
 * digits, remainder by 11; the check digit is the remainder when it is under 2, else 11 less it.
 */
namespace SabteAhvalLibrary
{
    public class SabteAhval
    {
        public static bool ValidateNIN(string nin)
        {
            nin = (nin ?? "").Trim();
            if (nin.Length != 10) return false;
            int sum = 0;
            for (int i = 0; i < 10; i++)
                if (!char.IsDigit(nin[i])) return false;
            for (int i = 0; i < 9; i++)
                sum += (nin[i] - '0') * (10 - i);
            int remainder = sum % 11;
            int check = remainder < 2 ? remainder : 11 - remainder;
            return check == nin[9] - '0';
        }
    }
}
