/// <summary>
/// Holds seven compile-time string constants, six for achievements and one for a leaderboard, so
/// each identifier string is defined once and referenced by name. C# inlines const values into
/// referencing code, so changing one requires recompiling every assembly that uses it.
/// </summary>
public static class GPGSIds
{
    public const string achievement_youve_reached_experience_level_01 = "ACHIEVEMENT_ID_LEVEL_01_PLACEHOLDER";
    public const string achievement_youve_reached_experience_level_02 = "ACHIEVEMENT_ID_LEVEL_02_PLACEHOLDER";
    public const string achievement_youve_reached_experience_level_03 = "ACHIEVEMENT_ID_LEVEL_03_PLACEHOLDER";
    public const string achievement_youve_reached_experience_level_04 = "ACHIEVEMENT_ID_LEVEL_04_PLACEHOLDER";
    public const string achievement_youve_reached_experience_level_05 = "ACHIEVEMENT_ID_LEVEL_05_PLACEHOLDER";
    public const string achievement_youve_reached_experience_level_06 = "ACHIEVEMENT_ID_LEVEL_06_PLACEHOLDER";
    public const string leaderboard_pepi_race_brasil_leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
}
