using System.Globalization;
using Dorbeza.BraveTo;
using Windows.System.UserProfile;

namespace Dorbeza;

public static class SystemCountryExtensions
{
    extension(L)
    {
        /// <summary>
        /// The user's home region as the catalogue's country code (sent with prices, purchases and
        /// tax lookups), or null when Windows reports a region the catalogue does not know.
        /// </summary>
        public static CountryCode? SystemCountry
        {
            get
            {
                string region;
                try
                {
                    region = GlobalizationPreferences.HomeGeographicRegion;
                }
                catch (Exception)
                {
                    region = RegionInfo.CurrentRegion.TwoLetterISORegionName;
                }

                return Enum.TryParse<CountryCode>(region, ignoreCase: true, out var country) ? country : null;
            }
        }
    }
}
