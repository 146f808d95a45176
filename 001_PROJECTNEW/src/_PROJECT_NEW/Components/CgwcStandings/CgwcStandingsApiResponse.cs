using Newtonsoft.Json.Linq;

namespace _PROJECT_NEW.Components.CgwcStandings
{
    /// <summary>
    /// The lobby's CGWC standings reply ("msg" of CGWC_STANDINGS); the standings are Response.Data.
    /// </summary>
    public class CgwcStandingsApiResponse
    {
        public ResponseBody Response;

        public class ResponseBody
        {
            public JToken Data;
        }
    }
}
