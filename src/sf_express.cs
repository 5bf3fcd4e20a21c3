using System;

namespace dranevan
{
    class sf_express
    {
        /// <summary>
        /// Subtracts step from one digit, wrapping modulo 10. For example, 2 with step 4 gives 8.
        /// </summary>
        public static string MakeLastBit(string lastBit, int step)
        {
            int Limit = int.Parse(lastBit);
            if ((Limit - step) >= 0)
            {
                return (Limit - step).ToString();
            }
            else
            {
                return (10 + (Limit - step)).ToString();
            }
        }

        /// <summary>
        /// Only 12-character seeds produce a number. Any other length returns "".
        /// </summary>
        public static string Gen_Next_Sf_ExpressNumber(string SeedCode)
        {
            string nextCode = SeedCode;
            if (SeedCode.Length == 12)
            {
                string modify_step = "";
                string body = SeedCode.Substring(0, 11);
                string lastbit = SeedCode.Substring(11, 1);
                string alert_index = SeedCode.Substring(10, 1);
                string alert = SeedCode.Substring(9, 1);
                // The step depends on the digits at positions 10 and 11. When position 11 is 9,
                // position 10 picks a step of 5, 7 or 4. Otherwise the step is 1.
                if (alert_index.Equals("9"))
                {
                    switch (alert)
                    {
                        case "3":
                        case "6":
                            modify_step = MakeLastBit(lastbit, 5);
                            break;
                        case "9":
                            modify_step = MakeLastBit(lastbit, 7);
                            break;
                        case "0":
                        case "1":
                        case "2":
                        case "4":
                        case "5":
                        case "7":
                        case "8":
                            modify_step = MakeLastBit(lastbit, 4);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    modify_step = MakeLastBit(lastbit, 1);
                }
                int length = body.Length;

                double nextBody = double.Parse(body) + 1;

                // At most one leading zero is restored. Seed 123456789015 gives 123456789024.
                string tmp = nextBody.ToString().Length < length ? ("0" + nextBody.ToString()) : (nextBody.ToString());

                nextCode = tmp + modify_step;
                return nextCode;
            }
            return "";
        }
    }
}
