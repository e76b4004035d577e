namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    /// <summary>
    /// A spell card, made from the stats of the spell it casts.
    /// </summary>
    public class GameCardSpell
    {
        public EnemySpellStats SpellStats;

        public GameCardSpell(EnemySpellStats spellStats)
        {
            SpellStats = spellStats;
        }
    }
}
