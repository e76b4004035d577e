namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    /// <summary>
    /// The range and projectile of a ranged weapon.
    /// </summary>
    public class RangedStats
    {
        public float RangeSize;
        public ProjectileStats ProjectileStats = new ProjectileStats();
    }
}
