/*
 * Pins the names EnemyStatsHelper builds. GetEnemyName joins an enemy's name with its variant
 * word, and GetAllyDescs returns an ally's two names as an array.
 */
using Xunit;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Engine.Stats;

namespace Zenvodor.XQuestARPG1.Tests
{
    public class NamesTests
    {
        [Fact]
        public void GetEnemyName_AddsVariantWordToName()
        {
            Assert.Equal("Goblin Archer", EnemyStatsHelper.GetEnemyName(XQConsts.EnemiesTypes.goblin, XQConsts.EnemiesVariants.archer));
        }

        [Fact]
        public void GetAllyDescs_GivesBothNamesOrTheEnumName()
        {
            Assert.Equal(new string[] { "Soldier", "Soldato" }, EnemyStatsHelper.GetAllyDescs(XQConsts.AllyTypes.baron_soldier));
            // An ally without stored names still gets two entries, and the first is its enum
            // member name.
            Assert.Equal(new string[] { "evo_ice_demon", string.Empty }, EnemyStatsHelper.GetAllyDescs(XQConsts.AllyTypes.evo_ice_demon));
        }

        [Theory]
        [InlineData(XQConsts.EnemiesTypes.orc, XQConsts.EnemiesVariants.wizard, "Orc Wizard")]
        [InlineData(XQConsts.EnemiesTypes.goblin, XQConsts.EnemiesVariants.fat, "Fat Goblin")]
        [InlineData(XQConsts.EnemiesTypes.troll, XQConsts.EnemiesVariants.strong, "Strong Troll")]
        [InlineData(XQConsts.EnemiesTypes.goblin, XQConsts.EnemiesVariants.warrior, "Goblin Warrior")]
        [InlineData(XQConsts.EnemiesTypes.spider, XQConsts.EnemiesVariants.archer, "Spider")]
        [InlineData(XQConsts.EnemiesTypes.insect, XQConsts.EnemiesVariants.wizard, "Insect Wizard")]
        public void GetEnemyName_PlacesVariantByType(XQConsts.EnemiesTypes enemyType, XQConsts.EnemiesVariants enemyVariant, string expected)
        {
            Assert.Equal(expected, EnemyStatsHelper.GetEnemyName(enemyType, enemyVariant));
        }
    }
}
