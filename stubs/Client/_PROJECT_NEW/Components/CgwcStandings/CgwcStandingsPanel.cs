// Stand-in for the CGWC standings panel (a screen of its own): prints the standings it was handed.
using Newtonsoft.Json.Linq;

namespace _PROJECT_NEW.Components.CgwcStandings
{
    public static class CgwcStandingsPanel
    {
        public static void OnApiResponse(JToken standings) => StandIn.Called(typeof(CgwcStandingsPanel), nameof(OnApiResponse), standings);
    }
}
