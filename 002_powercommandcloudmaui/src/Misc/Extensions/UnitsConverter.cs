using System;
using System.Globalization;

namespace powercommandcloud_maui.Misc.Extensions
{
    public class UnitsConverter
    {
        /// <summary>
        /// method for degree f to degree c.
        /// - formula [f-32]*5/9=C.
        /// </summary>
        /// <param name="convertvalues"></param>
        /// <returns></returns>
        public double DegreeFToDegreeC(string convertvalues)
        {
            double f = 0;
            CultureInfo cul = new CultureInfo("en-US");
            // Parsed with en-US rules so "98.6" reads the same whatever the device culture; a
            // malformed string throws here, outside the try.
            double val = Convert.ToDouble(convertvalues, cul.NumberFormat);
            try
            {
                f = val - 32;
                double d = 5;
                d = d / 9;
                // Example: 212 F gives (212 - 32) * 5/9 = 100.0 C.
                f = f * d;
                // Rounded to one decimal for display, so 98.6 F gives 37.0 C.
                f = Math.Round(f, 1);
            }
            catch (Exception)
            {
            }
            return f;
        }
        /// <summary>
        /// param 1gal = 3.78541 litre, this code convert the galon to litre.
        /// </summary>
        /// <param name="currentvalue"></param>
        /// <returns>double</returns>
        public double GalonToLiter(double currentvalue)
        {
            double f = 0;
            try
            {
                // Example: 10 gal gives 37.8541, shown as 37.9 L after rounding.
                f = currentvalue * 3.78541;
                f = Math.Round(f, 1);
            }
            catch (Exception)
            {
            }
            return f;
        }
        /// <summary>
        /// this methos convert psi  to kpa
        /// 1psi = 6.89476 kpa.
        /// </summary>
        /// <param name="currentvalue"></param>
        /// <returns>double</returns>
        public double PsiToKpa(double currentvalue)
        {
            double f = 0;
            try
            {
                // Example: 30 psi gives 206.8428, shown as 206.8 kPa.
                f = currentvalue * 6.89476;
                f = Math.Round(f, 1);
            }
            catch (Exception)
            {
            }
            return f;
        }
    }
}
