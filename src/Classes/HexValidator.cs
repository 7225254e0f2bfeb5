using System;

namespace HouseHeatingTerminal.Classes
{
    public class HexValidator
    {
        public static HexValidator Parse(string s)
        {
            s = s.Replace(" ", "");
            if (s.Length > 2)
            {
                // The first two characters are skipped as the prefix; strings of two characters or
                // fewer after removing spaces are accepted without checks.
                s = s.Substring(2, s.Length - 2);
                int rez;

                var result = int.TryParse(s, System.Globalization.NumberStyles.AllowHexSpecifier, null, out rez);
                if (!result || s.Length > 2)
                {
                    throw new ArgumentException(
                        string.Format(
                            "The provided address 0x{0} is not a valid device address.\nThe address must be a HEX(0x00-0xFF) value.",
                            s.ToUpper()));
                }
            }
            return new HexValidator();
        }
    }
}
