/// <summary>
/// Holds the leaderboard and three achievement id strings as compile-time constants in one place.
/// </summary>
public static class GPGSIds
{
    public const string leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
    public const string achievement_2 = "ACHIEVEMENT_2_ID_PLACEHOLDER";
    public const string achievement_3 = "ACHIEVEMENT_3_ID_PLACEHOLDER";
    public const string achievement = "ACHIEVEMENT_ID_PLACEHOLDER";
}
