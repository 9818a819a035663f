// Stand-in for the Google Play services types (Com.Google.Android.Gms) that src's plug-in
// interfaces name and do not hold: empty declarations, nothing calls them.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public class GoogleApiClient
    {
    }

    public class PendingResult<R>
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
