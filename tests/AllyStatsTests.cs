/*
 * Checks that EnemyStatsHelper.InitAllyStats fills an Ally from its type and level. Each test sets
 * AllyType and CharLevel, runs the helper, and reads stats, equipment slots and spells. The
 * expected numbers pin the helper's tables and its level scaling, so changing either means
 * updating these values.
 */
using Xunit;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Domain.Cards;
using Zenvodor.XQuestARPG1.Domain.Chars;
using Zenvodor.XQuestARPG1.Engine.Stats;

namespace Zenvodor.XQuestARPG1.Tests
{
    public class AllyStatsTests
    {
        private static Ally InitAlly(XQConsts.AllyTypes allyType, int level)
        {
            Ally ally = new Ally();
            ally.AllyType = allyType;
            ally.CharLevel = level;
            EnemyStatsHelper.InitAllyStats(ally);
            return ally;
        }

        [Fact]
        public void InitAllyStats_FillsWizard()
        {
            Ally ally = InitAlly(XQConsts.AllyTypes.wizard1, 5);
            GameCardEquipment weapon = ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary];
            GameCardEquipment body = ally.EquipmentSlots[XQConsts.EquipSlots.Body];

            Assert.Equal(146, ally.HPMax);
            Assert.Equal(100, ally.MPMax);
            Assert.Equal(31, weapon.Effects.DamageMin);
            Assert.Equal(31, weapon.Effects.DamageMax);
            Assert.Equal(14, body.Effects.ArmorClass);
            Assert.Equal(3, body.Effects.BlockPct);
            // Assert.Single also fails when the weapon holds more or fewer than one suffix.
            Assert.Equal(0, Assert.Single(weapon.Suffixes).Value);
            Assert.True(weapon.IsRanged);
            Assert.Equal(8f, weapon.RangedStats.RangeSize);
            Assert.Equal(XQConsts.ProjectileTypes.ProjectileFireSmall, weapon.RangedStats.ProjectileStats.ProjectileType);
            Assert.Equal(XQConsts.ProjectileExplosionTypes.FireSmallExplosion, weapon.RangedStats.ProjectileStats.ProjectileExplosion);
            Assert.Equal(1.5f, weapon.AnimationLength);
            Assert.Equal(45000, ally.HireGoldCost);
            Assert.Equal(7, ally.HireArcanesCost);
            Assert.Equal(1, ally.AvailableAttacksCount);
            EnemySpellStats spell = Assert.Single(ally.Spells).SpellStats;
            Assert.Equal(XQConsts.SpellCardTypes.AllyFirePillar, spell.SpellType);
            Assert.Equal(XQConsts.BundleScenes.AllyWizardSpell, spell.BundleScene);
        }

        /// <summary>
        /// From level 1 to 11, the knight's damage rises from 10 to 35, armour from 10 to 25 and HP
        /// from 160 to 220. Block and the first suffix value each rise by one.
        /// </summary>
        [Theory]
        [InlineData(1, 10, 10, 160, 3, 0)]
        [InlineData(11, 35, 25, 220, 4, 1)]
        public void InitAllyStats_ScalesAndRoundsByLevel(int level, int damage, int armor, int hp, int block, int crit)
        {
            Ally ally = InitAlly(XQConsts.AllyTypes.default_knight, level);
            GameCardEquipment weapon = ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary];
            GameCardEquipment body = ally.EquipmentSlots[XQConsts.EquipSlots.Body];

            Assert.Equal(damage, weapon.Effects.DamageMax);
            Assert.Equal(armor, body.Effects.ArmorClass);
            Assert.Equal(hp, ally.HPMax);
            Assert.Equal(block, body.Effects.BlockPct);
            Assert.Equal(crit, weapon.Suffixes[0].Value);
            // XP per kill is exactly ten per level, for example 10 at level 1 and 110 at level 11.
            Assert.Equal(10 * level, ally.XPPerKill);
        }

        [Fact]
        public void InitAllyStats_HoodWarriorShootsArrowsAndKeepsItsHireCost()
        {
            Ally ally = new Ally();
            ally.AllyType = XQConsts.AllyTypes.hood_warrior;
            ally.CharLevel = 1;
            // Setting a gold cost before the call checks that the helper leaves it in place for
            // this ally.
            ally.HireGoldCost = 500;
            EnemyStatsHelper.InitAllyStats(ally);
            GameCardEquipment weapon = ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary];

            Assert.True(weapon.IsRanged);
            Assert.Equal(10f, weapon.RangedStats.RangeSize);
            Assert.Equal(XQConsts.ProjectileTypes.ProjectileArrowStd, weapon.RangedStats.ProjectileStats.ProjectileType);
            Assert.Equal(1.8f, weapon.RangedStats.ProjectileStats.ProjectileSpeed);
            Assert.Equal(500, ally.HireGoldCost);
            // Only the weapon becomes ranged; the body card is not.
            Assert.False(ally.EquipmentSlots[XQConsts.EquipSlots.Body].IsRanged);
        }

        [Fact]
        public void InitAllyStats_SecondCallReplacesAttacksAndSpells()
        {
            Ally ally = InitAlly(XQConsts.AllyTypes.paladin1, 3);
            GameCardEquipment firstWeapon = ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary];
            // Raising the level and calling again must replace, not extend, the spell, the target
            // and sound tables and the weapon suffixes, and must also put a new weapon card in the
            // slot.
            ally.CharLevel = 4;
            EnemyStatsHelper.InitAllyStats(ally);

            Assert.Equal(4, Assert.Single(ally.Spells).SpellStats.Level);
            Assert.Equal(6, ally.TargetLengths.Count);
            Assert.Equal(6, ally.SfxTypes.Count);
            Assert.Single(ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary].Suffixes);
            // NotSame compares references, so this proves the slot holds a fresh card and not the
            // first one updated in place.
            Assert.NotSame(firstWeapon, ally.EquipmentSlots[XQConsts.EquipSlots.WeaponPrimary]);
        }
    }
}
