using System;

namespace HouseHeatingTerminal.Classes
{
    public class HexValidator
    {
        public static HexValidator Parse(string s)
        {
            s = s.Replace(" ", "");
            // Only the hex prefix followed by one or two hex digits is an address; without the
            // prefix nothing is cut off and the address is refused.
            bool prefixed = s.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            if (prefixed)
            {
                s = s.Substring(2, s.Length - 2);
            }
            int rez;

            var result = int.TryParse(s, System.Globalization.NumberStyles.AllowHexSpecifier, null, out rez);
            if (!prefixed || !result || s.Length > 2)
            {
                throw new ArgumentException(
                    string.Format(
                        "The provided address {0} is not a valid device address.\nThe address must be a HEX(0x00-0xFF) value.",
                        (prefixed ? "0x" : "") + s.ToUpper()));
            }
            return new HexValidator();
        }
    }
}
