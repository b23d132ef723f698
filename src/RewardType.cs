/// <summary>
/// Reward kinds; No = 0 is the default of any unset field.
/// </summary>
public enum RewardType
{
    No = 0,
    Rewar_hmoe = 1,
    Rewar_Double = 2,
    Rewar_Level = 3,
    Rewar_revive = 4,
}
