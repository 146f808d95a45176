namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A level of mystery bounties.
    /// </summary>
    public class MysteryLevel
    {
        public int levelId;
        public double amountPerBounty;
        public bool isSpecial;
        public int remainingCount;
        public int totalCount;
    }
}
