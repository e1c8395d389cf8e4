/*
 * Checks numeric text typed by the user: each method first tries to parse the text as it is, then
 * swaps comma and dot separators and parses again. It returns the accepted text, possibly
 * rewritten, or the literal "Fail". checkNumber tests for integers. checkDouble tests for doubles,
 * and rewrites separators only when GlobalConst.isEnglish() returns something other than 1. No
 * format provider is passed, so parsing follows the current culture.
 */
using System;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public partial class FlowNO : UserControl
    {
        private string checkNumber(string sInput)
        {
            string result = sInput;
            int isValid = 0;
            try
            {
                int.Parse(sInput);
                result = sInput;
                isValid = 1;
            }
            catch (Exception)
            {
                isValid = 0;
            }
            if (isValid == 1)
            {
                return result;
            }
            // Separators are counted by the drop in length after removing them, so "1.234,5" gives
            // commaCount 1 and dotCount 1.
            int commaCount = sInput.Length - sInput.Replace(",", "").Length;
            int dotCount = sInput.Length - sInput.Replace(".", "").Length;
            if (commaCount > 0 && dotCount > 0)
            {
                // The "#" placeholder lets dots and commas swap without colliding, so "1.234,5"
                // becomes "1,234.5".
                result = sInput.Replace(".", "#");
                result = result.Replace(",", ".");
                result = result.Replace("#", ",");
            }
            else if (commaCount > 0)
            {
                result = sInput.Replace(",", ".");
            }
            else if (dotCount > 0)
            {
                result = sInput.Replace(".", "#");
            }
            try
            {
                int.Parse(result);
                isValid = 1;
            }
            catch (Exception)
            {
                isValid = 0;
            }
            if (isValid == 1)
            {
                return result;
            }
            // Callers receive the parse-checked text, not a number, and failure is signalled by
            // this string rather than by an exception or null.
            return "Fail";
        }

        private string checkDouble(string sInput)
        {
            // On the English path the input is returned only if double.Parse accepts it unchanged,
            // and no separator rewriting is tried.
            int isEnglish = ValdeVel.Common.GlobalConst.isEnglish();
            string result = sInput;
            int isValid = 0;
            if (isEnglish == 1)
            {
                try
                {
                    double.Parse(sInput);
                    result = sInput;
                    isValid = 1;
                }
                catch (Exception)
                {
                    isValid = 0;
                }
                if (isValid == 1)
                {
                    return result;
                }
            }
            else
            {
                int commaCount = sInput.Length - sInput.Replace(",", "").Length;
                int dotCount = sInput.Length - sInput.Replace(".", "").Length;
                int lastDot = sInput.LastIndexOf('.');
                int lastComma = sInput.LastIndexOf(',');
                // The swap happens only when the last dot follows the last comma, so "1,234.5"
                // becomes "1.234,5".
                if (commaCount > 0 && dotCount > 0 && lastDot > lastComma)
                {
                    result = sInput.Replace(".", "#");
                    result = result.Replace(",", ".");
                    result = result.Replace("#", ",");
                }
                else if (commaCount > 1 && dotCount == 0)
                {
                    result = sInput.Replace(",", ".");
                }
                else if (dotCount > 0 && commaCount == 0)
                {
                    // Dots alone become commas, so "3.5" becomes "3,5".
                    result = sInput.Replace(".", ",");
                }
                try
                {
                    double.Parse(result);
                    isValid = 1;
                }
                catch (Exception)
                {
                    isValid = 0;
                }
                if (isValid == 1)
                {
                    return result;
                }
            }
            return "Fail";
        }
    }
}
