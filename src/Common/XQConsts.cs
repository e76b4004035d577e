/*
 * Holds the enums that name the game's allies, enemies, variants, cards, affixes, projectiles,
 * spells, blood colours and slots, plus the spell scene names. Member names serve as text: Program
 * parses them from the command line, and GetAllyDescs falls back to an ally's member name.
 * Renaming a member therefore changes both accepted input and shown names.
 */
namespace Zenvodor.XQuestARPG1.Common
{
    /// <summary>
    /// The game's shared enums and constants.
    /// </summary>
    public class XQConsts
    {
        /// <summary>
        /// Each member is an ally kind that InitAllyStats turns into a full stat set; the tests
        /// cover default_knight, wizard1, paladin1, hood_warrior and baron_soldier.
        /// </summary>
        public enum AllyTypes
        {
            default_knight,
            barbarian1,
            wizard1,
            paladin1,
            thief1,
            shaman1,
            dwarf1,
            baron_daughter,
            baron_soldier,
            templar1,
            guild_soldier,
            royal_knight,
            hood_warrior,
            evo_ice_demon,
            evo_fire_demon
        }

        /// <summary>
        /// Members take values from 0 in the listed order, so inserting one shifts the value of
        /// every later member wherever those values are kept as numbers.
        /// </summary>
        public enum EnemiesTypes
        {
            spider,
            goblin,
            troll_giant,
            zombie,
            zombie_leader,
            spider1_giant,
            spider2_arachnid,
            spider3_mutant,
            spider4_alien,
            orc,
            ogre,
            fat_ogre,
            hellrot,
            demon_dark,
            skeleton,
            wraith,
            ghoul,
            ratkin,
            ratkin_leader,
            poison_trap,
            poison_claw,
            pangolin,
            insect,
            parazite_slider,
            parazite_spider,
            parazite_soldier,
            parazite_slug,
            parazite_fat,
            parazite_hunter,
            parazite_juggernaut,
            demon_dog,
            rain_soldier,
            rain_mage,
            rain_leader_warrior,
            rain_leader_giant,
            white_ghost,
            troll,
            lizard,
            lizard_leader,
            cyclop,
            cyclop_leader,
            beasts,
            pighead,
            centaur,
            elven,
            elven_giant,
            bone_fighter,
            imp,
            dark_priest,
            underworld_assassin,
            underworld_warrior,
            human_destroyer,
            human_armored,
            tower_crystal,
            tower_bow,
            undead_mage,
            dark_mage,
            diamond_lord,
            undead_guard,
            armor_fighter,
            ghost_fighter,
            heavy_spear,
            minotaur,
            merc_knight,
            merc_fallen_angel,
            merc_evil_priest,
            merc_golem1,
            merc_golem2,
            merc_golem3,
            merc_golem4,
            boss_arachnya,
            boss_axemaster,
            boss_destroyer,
            boss_fire_demon,
            boss_reptil,
            boss_dragon,
            boss_leviathan,
            boss_demongod,
            boss_twinsdemon,
            boss_gloryarmor,
            boss_demonlord,
            boss_slaughter,
            boss_cerberus,
            boss_chaosknight,
            boss_overlord,
            boss_thief,
            boss_gloryarmor2,
            boss_cultleader,
            boss_thomas,
            boss_goddess
        }

        /// <summary>
        /// The tests show where GetEnemyName places a variant's word. Fat and strong go before the
        /// enemy name, and archer, wizard and warrior go after it. A spider archer gets no variant
        /// word at all.
        /// </summary>
        public enum EnemiesVariants
        {
            archer,
            wizard,
            fat,
            strong,
            warrior
        }

        public enum EquipCardTypes
        {
            EnemyWeapon,
            EnemyArmor
        }

        public enum EquipmentAffixesTypes
        {
            /// <summary>
            /// For the default knight, the first weapon suffix value, which the tests read as crit,
            /// is 0 at level 1 and 1 at level 11.
            /// </summary>
            crit_pct
        }

        /// <summary>
        /// The wizard's weapon fires ProjectileFireSmall with FireSmallExplosion, and the hood
        /// warrior's fires ProjectileArrowStd.
        /// </summary>
        public enum ProjectileTypes
        {
            ProjectileFireSmall,
            ProjectileDarkWorm,
            ProjectileArrowStd
        }

        public enum ProjectileExplosionTypes
        {
            FireSmallExplosion,
            DarkWormExplosion
        }

        public enum SpellCardTypes
        {
            AllyFirePillar,
            AllyHealing,
            AllyShadowPillar
        }

        public enum BloodColors
        {
            DarkBlue
        }

        /// <summary>
        /// These are the keys of EquipmentSlots; InitAllyStats fills both for each tested ally, and
        /// the tests index them directly.
        /// </summary>
        public enum EquipSlots
        {
            WeaponPrimary,
            Body
        }

        /// <summary>
        /// Names of the scenes that spells load their effects from.
        /// </summary>
        public static class BundleScenes
        {
            /// <summary>
            /// The value equals the constant's name; the wizard's spell stores it as its
            /// BundleScene.
            /// </summary>
            public const string AllyWizardSpell = "AllyWizardSpell";
        }
    }
}
