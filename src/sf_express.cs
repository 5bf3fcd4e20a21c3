/*
 * Derives the next tracking number from a 12-digit one by adding one to its first 11 digits and
 * stepping the last digit down modulo 10.
 */
using System;

namespace dranevan
{
    class sf_express
    {
        /// <summary>
        /// Wraps below zero by adding 10, so digit 2 with step 4 gives -2 and then 8.
        /// </summary>
        public static string MakeLastBit(string lastBit, int step)
        {
            int digit = int.Parse(lastBit);
            if ((digit - step) >= 0)
            {
                return (digit - step).ToString();
            }
            else
            {
                return (10 + (digit - step)).ToString();
            }
        }

        public static string Gen_Next_Sf_ExpressNumber(string SeedCode)
        {
            string nextCode = SeedCode;
            if (SeedCode.Length == 12)
            {
                string newLastBit = "";
                string body = SeedCode.Substring(0, 11);
                string lastbit = SeedCode.Substring(11, 1);
                string digit11 = SeedCode.Substring(10, 1);
                string digit10 = SeedCode.Substring(9, 1);
                // The step comes from the 10th digit when the 11th is 9; a non-digit there leaves
                // newLastBit empty.
                if (digit11.Equals("9"))
                {
                    switch (digit10)
                    {
                        case "3":
                        case "6":
                            newLastBit = MakeLastBit(lastbit, 5);
                            break;
                        case "9":
                            newLastBit = MakeLastBit(lastbit, 7);
                            break;
                        case "0":
                        case "1":
                        case "2":
                        case "4":
                        case "5":
                        case "7":
                        case "8":
                            newLastBit = MakeLastBit(lastbit, 4);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    newLastBit = MakeLastBit(lastbit, 1);
                }
                int length = body.Length;

                // For seed 123456789394, the 10th digit is 3, so last digit 4 steps down by 5 to
                // 9, giving 123456789409.
                double nextBody = double.Parse(body) + 1;

                // One 0 is prepended when the incremented body came out shorter.
                string tmp = nextBody.ToString().Length < length ? ("0" + nextBody.ToString()) : (nextBody.ToString());

                nextCode = tmp + newLastBit;
                return nextCode;
            }
            return "";
        }
    }
}
