using System;

namespace BrinoNex
{
    internal class ISBNCheck
    {
        /// <summary>
        /// Strips everything but digits and a last X (the check digit 10 of an ISBN-10), then
        /// dispatches on length: empty counts as valid, 10 or 13 characters get their check digit
        /// tested, any other length fails.
        /// </summary>
        public bool CheckISBN(string value)
        {
            string strISBN;
            strISBN = CleanInput(value);

            if (strISBN.Length == 0 | strISBN == "")
            {
                // don't check this field
                return true;
            }
            else if (strISBN.Length == 10)
            {
                // check ISBN-10
                return ISBN10(strISBN);
            }
            else if (strISBN.Length == 13)
            {
                // check ISBN-13
                return ISBN13(strISBN);
            }

            // length is other value
            return false;
        }

        private string CleanInput(string strIn)
        {
            try
            {
                // Null input throws from Regex.Replace; the timeout bounds matching on very long
                // input.
                return System.Text.RegularExpressions.Regex.Replace(strIn, "[^0-9X]|X(?=.*[0-9])", "", System.Text.RegularExpressions.RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }            // If we timeout when replacing, return empty string
            catch (System.Text.RegularExpressions.RegexMatchTimeoutException)
            {
                // An empty result makes CheckISBN report the entry as valid.
                return String.Empty;
            }
        }

        private bool ISBN10(string strISBN)
        {
            string strChk = "";
            string strChr;
            int intSum = 0;
            if (strISBN.Length == 10)
            {
                int j, i;
                // Weights the first nine digits 1 to 9; the remainder mod 11 must equal the tenth
                // digit, e.g. 0306406152 sums to 145, and 145 % 11 = 2; a remainder of 10 is X.
                for (i = 1; i <= 9; i++)
                {
                    strChr = strISBN.Substring(i - 1, 1);
                    j = (int)decimal.Parse(strChr);
                    intSum = intSum + j * i;
                }
                intSum = intSum % 11;
                strChk = intSum == 10 ? "X" : intSum.ToString();
                if (strISBN.Substring(9, 1) == strChk)
                    return true;
            }
            return false;
        }

        private bool ISBN13(string strISBN)
        {
            string strChk = "";
            string strChr;
            int intSum = 0;
            if (strISBN.Length == 13)
            {
                int j, LstChr, i;
                // Odd positions weigh 1 and even ones 3; e.g. 9780306406157 sums to 93, last digit
                // 3 gives check 10 - 3 = 7.
                for (i = 1; i <= 12; i++)
                {
                    strChr = strISBN.Substring(i - 1, 1);
                    j = (int)decimal.Parse(strChr);
                    LstChr = i % 2;
                    if (LstChr == 0)
                        j = j * 3;
                    intSum = intSum + j;
                }

                strChk = intSum.ToString();
                strChk = strChk.Substring(strChk.Length - 1, 1);
                intSum = (int)decimal.Parse(strChk);
                // A last digit of 0 stays 0 instead of becoming 10.
                if (intSum > 0)
                    intSum = 10 - intSum;
                strChk = intSum.ToString();
                if (strISBN.Substring(12, 1) == strChk)
                    return true;
            }
            return false;
        }
    }
}
