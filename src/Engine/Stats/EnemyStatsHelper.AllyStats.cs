/*
 * Builds the combat profile of an allied character from its ally type and level, and writes the
 * results straight onto the Ally that is passed in. InitAllyStats first creates a fresh weapon
 * card and a fresh body card, and replaces the ally's spell list and its per-attack lookup tables.
 * One switch branch per ally type then fills in movement, damage, armor, health, costs, sounds and
 * AI values, most of them as a base plus a per-level step. After the switch the weapon's animation
 * length is copied from the attack cooldown, and both cards are put into the ally's equipment
 * slots.
 */
using System;
using System.Collections.Generic;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Domain.Cards;
using Zenvodor.XQuestARPG1.Domain.Chars;
using UnityEngine;

namespace Zenvodor.XQuestARPG1.Engine.Stats
{
    /// <summary>
    /// Its methods are static and it keeps no fields, so every call works only on what is passed
    /// in.
    /// </summary>
    public partial class EnemyStatsHelper
    {
        /// <summary>
        /// Fills in an ally's stats from its AllyType and CharLevel, so both must be set before the
        /// call: every level-scaled value reads CharLevel while the switch runs. The ally is
        /// changed in place and nothing is returned. A branch writes only the members it names, so
        /// a branch that skips a member such as HireGoldCost or RatingOffense leaves whatever value
        /// the ally already held. An AllyType with no case gets only the new empty collections and
        /// the two default cards.
        /// </summary>
        public static void InitAllyStats(Ally ally)
        {
            // Read once here, and the switch below picks its branch from this copy.
            XQConsts.AllyTypes allyType = ally.AllyType;

            // Both cards start from the constructor's defaults for these equipment types. The
            // branches only add to or overwrite parts of them, so any card field a branch leaves
            // alone keeps its default.
            GameCardEquipment allyWeapon = new GameCardEquipment(XQConsts.EquipCardTypes.EnemyWeapon);
            GameCardEquipment allyBody = new GameCardEquipment(XQConsts.EquipCardTypes.EnemyArmor);

            // These collections are replaced on every call, not cleared. Calling the method again
            // on the same ally therefore starts from empty, and the Add calls below cannot hit
            // keys left over from an earlier run. TrailDirections is emptied here and no branch
            // fills it.
            ally.Spells = new List<GameCardSpell>();
            ally.TargetLengths = new Dictionary<string, float>();
            ally.TrailDirections = new Dictionary<string, string>();
            ally.SfxTypes = new Dictionary<string, string>();

            // Each branch follows the same order: movement and block, crit suffix, damage and
            // cooldown, armor and health, mana, XP and hire costs, then attack tables, sounds and
            // AI fallback values, and for some types ratings and a spell.
            switch (allyType)
            {
                // Level scaling in every branch uses base + step * (CharLevel - 1), so level 1
                // gets the base exactly. Convert.ToInt32 on a float rounds to the nearest integer
                // rather than cutting off the fraction, and it sends exact halves to the even
                // neighbour.
                case XQConsts.AllyTypes.default_knight:

                    ally.MoveSpeed = 6.5f;
                    // Block starts at 3 and gains 0.1 per level past the first. At level 11 that
                    // is 3 + 1.0 = 4, and at level 20 it is 3 + 1.9 = 4.9, which rounds to 5.
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    // Crit chance is added as a weapon suffix worth 0.1 per level past the first.
                    // It is 0 at level 1 and reaches 1 at level 11; at level 20 the value 1.9
                    // rounds to 2.
                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    // DamageMin and DamageMax get the same value, so the weapon has no damage
                    // spread. At level 2 the sum is 12.5, which Convert.ToInt32 rounds to the even
                    // 12; at level 4 it is 17.5, which rounds to 18.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((10f) + ((2.5f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.08f;

                    // Armor gains 1.5 per level past the first, so level 3 gives 10 + 3 = 13.
                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.5f) * (ally.CharLevel - 1)));
                    // Health gains 6 per level past the first, so level 10 gives 160 + 54 = 214.
                    ally.HPMax = Convert.ToInt32((160f) + ((6f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    // XP per kill is the only level-based value here that is computed without
                    // float rounding. Level 7 gives 70.
                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 0;
                    ally.HireArcanesCost = 0;

                    // Each attack has a pair of keys, "AttackN" and "AttackRangeN", and both get
                    // the same length. In every branch the number of pairs equals
                    // AvailableAttacksCount. A new attack therefore needs entries in this table
                    // and in SfxTypes, plus a matching count.
                    ally.TargetLengths.Add("Attack1", 0.85f);
                    ally.TargetLengths.Add("AttackRange1", 0.85f);

                    // SfxTypes uses the same key pairs as TargetLengths, and both keys of a pair
                    // map to the same sound name.
                    ally.SfxTypes.Add("Attack1", "Short3");
                    ally.SfxTypes.Add("AttackRange1", "Short3");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "ally-male-dead";
                    ally.SfxHurtName = "ally-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 2;
                    ally.AiFallbackAggressive = 3;
                    break;
                // Compared with default_knight, this type adds a second attack, hire costs above
                // zero and the three rating values.
                case XQConsts.AllyTypes.barbarian1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    // The base is 13 plus 3 per level past the first, so level 5 hits for 25 at
                    // both minimum and maximum.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((13f) + ((3f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.20f;

                    // Armor grows by 1.2 per level past the first, so level 6 gives 15 + 6 = 21.
                    allyBody.Effects.ArmorClass = Convert.ToInt32((15f) + ((1.2f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((190f) + ((6f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;
                    // Hire costs are a flat gold amount and a flat arcanes count that do not scale
                    // with level; default_knight sets both to 0.
                    ally.HireGoldCost = 25000;
                    ally.HireArcanesCost = 2;

                    ally.TargetLengths.Add("Attack1", 0.95f);
                    ally.TargetLengths.Add("AttackRange1", 0.95f);
                    ally.TargetLengths.Add("Attack2", 1f);
                    ally.TargetLengths.Add("AttackRange2", 1f);

                    ally.SfxTypes.Add("Attack1", "Med1");
                    ally.SfxTypes.Add("AttackRange1", "Med1");
                    ally.SfxTypes.Add("Attack2", "Med3");
                    ally.SfxTypes.Add("AttackRange2", "Med3");
                    ally.AvailableAttacksCount = 2;
                    ally.SfxDeathName = "barbarian-brog-dead";
                    ally.SfxHurtName = "barbarian-brog-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 2;
                    ally.AiFallbackAggressive = 3;

                    // Only the branches that set hire costs above zero also set these three
                    // ratings. Every other type keeps the ratings the ally already held.
                    ally.RatingOffense = 5;
                    ally.RatingDefense = 4;
                    ally.RatingSupport = 1;
                    break;
                // This is a ranged type: the weapon is marked ranged and given projectile
                // settings, and the ally gets one spell.
                case XQConsts.AllyTypes.wizard1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    // The per-level step of 4 is the largest damage step in the method, so level 3
                    // gives 15 + 8 = 23.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((15f) + ((4f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.5f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.1f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((130f) + ((4f) * (ally.CharLevel - 1)));
                    // Only the three branches that add a spell set MPMax to 100; every other
                    // branch sets it to 0.
                    ally.MPMax = 100;

                    // IsRanged and the RangedStats values below are the only ranged setup. Melee
                    // branches leave the weapon's ranged fields at their defaults.
                    allyWeapon.IsRanged = true;
                    allyWeapon.RangedStats.RangeSize = 8f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileType = XQConsts.ProjectileTypes.ProjectileFireSmall;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileExplosion = XQConsts.ProjectileExplosionTypes.FireSmallExplosion;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpeed = 1f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileLifetime = 2.5f;
                    // The spawn offset is a Unity Vector3 in x, y, z order, and each ranged branch
                    // sets its own offset.
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpawnOffset = new Vector3(0.6f, 0.1f, 1f);

                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 45000;
                    ally.HireArcanesCost = 7;

                    ally.TargetLengths.Add("Attack1", 0.9f);
                    ally.TargetLengths.Add("AttackRange1", 0.9f);

                    ally.SfxTypes.Add("Attack1", "NA");
                    ally.SfxTypes.Add("AttackRange1", "NA");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "ally-wizard-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 3;
                    ally.AiFallbackAggressive = 3;

                    ally.RatingOffense = 6;
                    ally.RatingDefense = 1;
                    ally.RatingSupport = 4;

                    // The spell card is built from the ally's current CharLevel. Because Spells is
                    // replaced at the start of each call, running the method again after a level
                    // change rebuilds the spell at the new level instead of adding a second copy.
                    ally.Spells.Add(
                        new GameCardSpell(
                            new EnemySpellStats(
                                XQConsts.SpellCardTypes.AllyFirePillar,
                                ally.CharLevel,
                                string.Empty, 0f, 0f,
                                string.Empty, string.Empty, 0f, 0f,
                                string.Empty, XQConsts.BundleScenes.AllyWizardSpell, 0f, 50, 0, 1.4f)));

                    break;
                // paladin1 is melee with three attacks, yet it still sets MPMax to 100 and carries
                // a spell.
                case XQConsts.AllyTypes.paladin1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    // This type has the lowest damage base in the method, 8. At level 2 the sum is
                    // 8 + 2.4 = 10.4, which rounds to 10.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((8f) + ((2.4f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((25f) + ((1.4f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((150f) + ((5f) * (ally.CharLevel - 1)));
                    ally.MPMax = 100;

                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 125000;
                    ally.HireArcanesCost = 15;

                    ally.TargetLengths.Add("Attack1", 1.05f);
                    ally.TargetLengths.Add("AttackRange1", 1.05f);
                    ally.TargetLengths.Add("Attack2", 1.05f);
                    ally.TargetLengths.Add("AttackRange2", 1.05f);
                    ally.TargetLengths.Add("Attack3", 1.05f);
                    ally.TargetLengths.Add("AttackRange3", 1.05f);

                    ally.SfxTypes.Add("Attack1", "AllyPaladinAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyPaladinAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyPaladinAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyPaladinAttack2");
                    ally.SfxTypes.Add("Attack3", "AllyPaladinAttack3");
                    ally.SfxTypes.Add("AttackRange3", "AllyPaladinAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "ally-paladin-dead";
                    ally.SfxHurtName = "ally-general-female-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 3;

                    ally.RatingOffense = 2;
                    ally.RatingDefense = 6;
                    ally.RatingSupport = 8;

                    // Where wizard1 passes a bundle scene, this spell gets string.Empty, and its
                    // last argument is 0 instead of 1.4.
                    ally.Spells.Add(
                        new GameCardSpell(
                            new EnemySpellStats(
                                XQConsts.SpellCardTypes.AllyHealing,
                                ally.CharLevel,
                                string.Empty, 0f, 0f,
                                string.Empty, string.Empty, 0f, 0f,
                                string.Empty, string.Empty, 0f, 80, 0, 0f)));

                    break;
                // thief1 has the highest damage base among the types that carry a hire cost, 16
                // plus 3.6 per level. Level 6 gives 16 + 18 = 34.
                case XQConsts.AllyTypes.thief1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((16f) + ((3.6f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.2f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((140f) + ((5f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 105000;
                    ally.HireArcanesCost = 12;

                    ally.TargetLengths.Add("Attack1", 1.05f);
                    ally.TargetLengths.Add("AttackRange1", 1.05f);
                    ally.TargetLengths.Add("Attack2", 1.05f);
                    ally.TargetLengths.Add("AttackRange2", 1.05f);

                    ally.SfxTypes.Add("Attack1", "AllyThiefAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyThiefAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyThiefAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyThiefAttack2");
                    ally.AvailableAttacksCount = 2;
                    ally.SfxDeathName = "ally-thief-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 2;
                    ally.AiFallbackAggressive = 3;

                    ally.RatingOffense = 8;
                    ally.RatingDefense = 4;
                    ally.RatingSupport = 2;

                    break;
                // shaman1 matches wizard1 in health, armor and range. It differs in its
                // projectile, its cooldown and its spell.
                case XQConsts.AllyTypes.shaman1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((14f) + ((3.5f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.44f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.1f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((130f) + ((4f) * (ally.CharLevel - 1)));
                    ally.MPMax = 100;

                    allyWeapon.IsRanged = true;
                    allyWeapon.RangedStats.RangeSize = 8f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileType = XQConsts.ProjectileTypes.ProjectileDarkWorm;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileExplosion = XQConsts.ProjectileExplosionTypes.DarkWormExplosion;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpeed = 1f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileLifetime = 2.5f;
                    // The projectile spawns with no x or z offset, unlike the wizard1 offset.
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpawnOffset = new Vector3(0, 0.1f, 0);

                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 70000;
                    ally.HireArcanesCost = 8;

                    ally.TargetLengths.Add("Attack1", 1.15f);
                    ally.TargetLengths.Add("AttackRange1", 1.15f);

                    ally.SfxTypes.Add("Attack1", "NA");
                    ally.SfxTypes.Add("AttackRange1", "NA");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "ally-shaman-dead";
                    ally.SfxHurtName = "ally-general-female-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 3;
                    ally.AiFallbackAggressive = 3;

                    ally.RatingOffense = 5;
                    ally.RatingDefense = 1;
                    ally.RatingSupport = 6;

                    ally.Spells.Add(
                        new GameCardSpell(
                            new EnemySpellStats(
                                XQConsts.SpellCardTypes.AllyShadowPillar,
                                ally.CharLevel,
                                string.Empty, 0f, 0f,
                                string.Empty, string.Empty, 0f, 0f,
                                string.Empty, string.Empty, 0f, 50, 0, 0f)));
                    break;
                // Among the types that carry a hire cost, dwarf1 has the largest health and armor
                // bases but also the longest attack cooldown, 1.56.
                case XQConsts.AllyTypes.dwarf1:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((12f) + ((3.3f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.56f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((30f) + ((1.5f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((200f) + ((7f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;
                    ally.HireGoldCost = 95000;
                    ally.HireArcanesCost = 10;

                    ally.TargetLengths.Add("Attack1", 1.2f);
                    ally.TargetLengths.Add("AttackRange1", 1.2f);
                    ally.TargetLengths.Add("Attack2", 1.1f);
                    ally.TargetLengths.Add("AttackRange2", 1.1f);

                    ally.SfxTypes.Add("Attack1", "AllyDwarfAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyDwarfAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyDwarfAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyDwarfAttack2");
                    ally.AvailableAttacksCount = 2;
                    ally.SfxDeathName = "ally-dwarf-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 3;

                    ally.RatingOffense = 4;
                    ally.RatingDefense = 8;
                    ally.RatingSupport = 1;
                    break;
                // From here to the end, no branch sets hire costs or ratings, so those members
                // keep the values the ally already had.
                case XQConsts.AllyTypes.baron_daughter:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((14f) + ((3f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.26f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.4f) * (ally.CharLevel - 1)));
                    // This type has the largest health base in the method: level 1 gives 400, and
                    // level 11 gives 480.
                    ally.HPMax = Convert.ToInt32((400f) + ((8f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 0.95f);
                    ally.TargetLengths.Add("AttackRange1", 0.95f);
                    ally.TargetLengths.Add("Attack2", 1f);
                    ally.TargetLengths.Add("AttackRange2", 1f);
                    ally.TargetLengths.Add("Attack3", 1f);
                    ally.TargetLengths.Add("AttackRange3", 1f);

                    ally.SfxTypes.Add("Attack1", "BaronDaughterAttack1");
                    ally.SfxTypes.Add("AttackRange1", "BaronDaughterAttack1");
                    ally.SfxTypes.Add("Attack2", "BaronDaughterAttack2");
                    ally.SfxTypes.Add("AttackRange2", "BaronDaughterAttack2");
                    ally.SfxTypes.Add("Attack3", "BaronDaughterAttack3");
                    ally.SfxTypes.Add("AttackRange3", "BaronDaughterAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "baron-daughter-dead";
                    ally.SfxHurtName = "baron-daughter-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 2;
                    ally.AiFallbackAggressive = 3;
                    break;
                // baron_soldier and guild_soldier set identical values in every member this method
                // writes.
                case XQConsts.AllyTypes.baron_soldier:

                    ally.MoveSpeed = 6.3f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((10f) + ((2.6f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.4f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((150f) + ((6f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.TargetLengths.Add("Attack2", 1f);
                    ally.TargetLengths.Add("AttackRange2", 1f);
                    ally.TargetLengths.Add("Attack3", 1f);
                    ally.TargetLengths.Add("AttackRange3", 1f);

                    ally.SfxTypes.Add("Attack1", "AllyGeneralMaleAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyGeneralMaleAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyGeneralMaleAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyGeneralMaleAttack2");
                    ally.SfxTypes.Add("Attack3", "AllyGeneralMaleAttack3");
                    ally.SfxTypes.Add("AttackRange3", "AllyGeneralMaleAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "ally-general-male-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 2;
                    break;
                // templar1 and royal_knight share attack lengths and sound names. They differ in
                // move speed, damage and armor bases, health, and AiFallbackChances.
                case XQConsts.AllyTypes.templar1:

                    ally.MoveSpeed = 6.3f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((15f) + ((2.9f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((20f) + ((1.3f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((250f) + ((6f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.TargetLengths.Add("Attack2", 0.8f);
                    ally.TargetLengths.Add("AttackRange2", 0.8f);
                    ally.TargetLengths.Add("Attack3", 0.8f);
                    ally.TargetLengths.Add("AttackRange3", 0.8f);

                    ally.SfxTypes.Add("Attack1", "AllyTemplarAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyTemplarAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyTemplarAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyTemplarAttack2");
                    ally.SfxTypes.Add("Attack3", "AllyTemplarAttack3");
                    ally.SfxTypes.Add("AttackRange3", "AllyTemplarAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "ally-general-male-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 2;
                    ally.AiFallbackAggressive = 3;
                    break;
                case XQConsts.AllyTypes.guild_soldier:

                    ally.MoveSpeed = 6.3f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((10f) + ((2.6f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((10f) + ((1.4f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((150f) + ((6f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.TargetLengths.Add("Attack2", 1f);
                    ally.TargetLengths.Add("AttackRange2", 1f);
                    ally.TargetLengths.Add("Attack3", 1f);
                    ally.TargetLengths.Add("AttackRange3", 1f);

                    ally.SfxTypes.Add("Attack1", "AllyGeneralMaleAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyGeneralMaleAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyGeneralMaleAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyGeneralMaleAttack2");
                    ally.SfxTypes.Add("Attack3", "AllyGeneralMaleAttack3");
                    ally.SfxTypes.Add("AttackRange3", "AllyGeneralMaleAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "ally-general-male-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 2;
                    break;
                // A move speed of 6.1 is lower than every branch except the two evo types.
                case XQConsts.AllyTypes.royal_knight:

                    ally.MoveSpeed = 6.1f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    // The damage base of 18 is the highest in the method. At level 2 the sum is
                    // 20.9, which rounds to 21.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((18f) + ((2.9f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((25f) + ((1.3f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((300f) + ((7f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.TargetLengths.Add("Attack2", 0.8f);
                    ally.TargetLengths.Add("AttackRange2", 0.8f);
                    ally.TargetLengths.Add("Attack3", 0.8f);
                    ally.TargetLengths.Add("AttackRange3", 0.8f);

                    ally.SfxTypes.Add("Attack1", "AllyTemplarAttack1");
                    ally.SfxTypes.Add("AttackRange1", "AllyTemplarAttack1");
                    ally.SfxTypes.Add("Attack2", "AllyTemplarAttack2");
                    ally.SfxTypes.Add("AttackRange2", "AllyTemplarAttack2");
                    ally.SfxTypes.Add("Attack3", "AllyTemplarAttack3");
                    ally.SfxTypes.Add("AttackRange3", "AllyTemplarAttack3");
                    ally.AvailableAttacksCount = 3;
                    ally.SfxDeathName = "ally-general-male-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 3;
                    break;
                // hood_warrior has the longest range in the method, 10, and the fastest
                // projectile, 1.8. It sets no ProjectileExplosion, so that field keeps the
                // weapon's default.
                case XQConsts.AllyTypes.hood_warrior:

                    ally.MoveSpeed = 6.5f;
                    allyBody.Effects.BlockPct = Convert.ToInt32((3) + ((0.1f) * (ally.CharLevel - 1)));

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = Convert.ToInt32((0.1f) * (ally.CharLevel - 1))
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((14f) + ((2.6f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = Convert.ToInt32((15f) + ((1.4f) * (ally.CharLevel - 1)));
                    ally.HPMax = Convert.ToInt32((160f) + ((6f) * (ally.CharLevel - 1)));
                    ally.MPMax = 0;

                    allyWeapon.IsRanged = true;
                    allyWeapon.RangedStats.RangeSize = 10f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileType = XQConsts.ProjectileTypes.ProjectileArrowStd;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpeed = 1.8f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileLifetime = 2.5f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpawnOffset = new Vector3(0.5f, 0f, 0f);


                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.SfxTypes.Add("Attack1", "NA");
                    ally.SfxTypes.Add("AttackRange1", "NA");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "ally-general-male-dead";
                    ally.SfxHurtName = "ally-general-male-hurt";
                    ally.SfxSteps = "x";

                    ally.AiFallbackChances = 1;
                    ally.AiFallbackAggressive = 2;
                    break;
                // The evo types do not scale block, crit or armor. Each of those expressions
                // multiplies by 0, so it is 0 at any level, and only damage and health grow.
                case XQConsts.AllyTypes.evo_ice_demon:

                    ally.MoveSpeed = 6f;
                    allyBody.Effects.BlockPct = 0 * (ally.CharLevel - 1);

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = 0 * (ally.CharLevel - 1)
                        });

                    // Damage grows by 2.4 per level past the first, so level 6 gives 15 + 12 = 27.
                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((15f) + ((2.4f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.68f;

                    allyBody.Effects.ArmorClass = 0 * (ally.CharLevel - 1);
                    ally.HPMax = Convert.ToInt32((150f) + ((5f) * (ally.CharLevel - 1)));

                    ally.MPMax = 0;
                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);

                    ally.SfxTypes.Add("Attack1", "NA");
                    ally.SfxTypes.Add("AttackRange1", "NA");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "TODO";
                    ally.SfxHurtName = "TODO";
                    ally.SfxSteps = string.Empty;

                    ally.AiFallbackChances = 0;
                    ally.AiFallbackAggressive = 1;
                    break;
                case XQConsts.AllyTypes.evo_fire_demon:

                    // A move speed of 2 is the lowest of all branches. It comes with the lowest
                    // health base, 75, so level 5 has 75 + 16 = 91 health.
                    ally.MoveSpeed = 2f;
                    allyBody.Effects.BlockPct = 0 * (ally.CharLevel - 1);

                    allyWeapon.Suffixes.Add(
                        new EquipmentAffix
                        {
                            Type = XQConsts.EquipmentAffixesTypes.crit_pct,
                            Value = 0 * (ally.CharLevel - 1)
                        });

                    allyWeapon.Effects.DamageMin = allyWeapon.Effects.DamageMax = Convert.ToInt32((10f) + ((2.6f) * (ally.CharLevel - 1)));
                    ally.AttackCooldown = 1.32f;

                    allyBody.Effects.ArmorClass = 0 * (ally.CharLevel - 1);
                    ally.HPMax = Convert.ToInt32((75f) + ((4f) * (ally.CharLevel - 1)));
                    ally.MPMax = 0;

                    // This is the only branch without a hire cost that also gives the weapon an
                    // explosion type. Its range of 7 is the shortest among the ranged types.
                    allyWeapon.IsRanged = true;
                    allyWeapon.RangedStats.RangeSize = 7f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileType = XQConsts.ProjectileTypes.ProjectileFireSmall;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileExplosion = XQConsts.ProjectileExplosionTypes.FireSmallExplosion;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpeed = 1f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileLifetime = 2.5f;
                    allyWeapon.RangedStats.ProjectileStats.ProjectileSpawnOffset = new Vector3(0, 0, 0);

                    ally.XPPerKill = 10 * ally.CharLevel;

                    ally.TargetLengths.Add("Attack1", 1f);
                    ally.TargetLengths.Add("AttackRange1", 1f);
                    ally.SfxTypes.Add("Attack1", "NA");
                    ally.SfxTypes.Add("AttackRange1", "NA");
                    ally.AvailableAttacksCount = 1;
                    ally.SfxDeathName = "TODO";
                    ally.SfxHurtName = "TODO";
                    ally.SfxSteps = string.Empty;
                    // Only evo_fire_demon sets BloodColor; every other type keeps the ally's
                    // current value.
                    ally.BloodColor = XQConsts.BloodColors.DarkBlue;

                    ally.AiFallbackChances = 0;
                    ally.AiFallbackAggressive = 1;
                    break;
            }

            // This line runs after the switch, so it picks up the cooldown the branch just set.
            // For an unmatched type no branch runs, and it copies whatever AttackCooldown the ally
            // already had.
            allyWeapon.AnimationLength = ally.AttackCooldown;

            // Both cards are stored only after the switch and the AnimationLength copy, so every
            // change made to them is already in place when they enter the slots.
            ally.EquipmentSlots.Set(XQConsts.EquipSlots.WeaponPrimary, allyWeapon);
            ally.EquipmentSlots.Set(XQConsts.EquipSlots.Body, allyBody);
        }
    }
}
