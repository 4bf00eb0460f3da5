/*
 * Shapes that are filled from JSON. GeoLocation maps the snake_case keys country_name and
 * country_code through JsonProperty, while RemoteConfig's properties bind by their own names under
 * Json.NET's default matching.
 */
using Newtonsoft.Json;

namespace TorraVex.Core.Models
{
    public class GeoLocation
    {
        [JsonProperty("country_name")]
        public string CountryName { get; set; }

        [JsonProperty("country_code")]
        public string CountryCode { get; set; }
    }

    public class RemoteConfig
    {
        public int AdType { get; set; }
        public int AdInterval { get; set; }
        public string Root { get; set; }

        public string Base { get; set; }
        public string Ip { get; set; }

        public GeoLocation Geo { get; set; }
    }
}
