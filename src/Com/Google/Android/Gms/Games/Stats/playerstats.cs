/*
 * Describes player statistics as read-only getters: session, play-recency, purchase and spending
 * figures returned as floats or ints.
 */
namespace Com.Google.Android.Gms.Games.Stats
{
  public interface PlayerStats
  {
    float getAverageSessionLength();
    float getChurnProbability();
    int getDaysSinceLastPlayed();
    int getNumberOfPurchases();
    int getNumberOfSessions();
    float getSessionPercentile();
    float getSpendPercentile();
    float getSpendProbability();
    float getHighSpenderProbability();
    float getTotalSpendNext28Days();
  }
}
