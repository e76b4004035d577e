/*
 * Turns enemy and ally type enums into display names for the partial EnemyStatsHelper class.
 * GetEnemyName looks up a base name from the XMonstersRes resource keys through one switch case
 * per enemy type. If nothing was found it uses the enum's own name instead. For some types it then
 * adds a variant word from XRes, before or after the name. GetAllyDescs takes no resource lookups:
 * it returns a pair of hard-coded strings per ally type, and uses the enum name as the first entry
 * for types it does not list. The two methods share no state and can be called in any order.
 */
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Engine.Language;

namespace Zenvodor.XQuestARPG1.Engine.Stats
{
    public partial class EnemyStatsHelper
    {
        #region public methods
        /// <summary>
        /// Builds the name in two steps: the switch picks a base string and marks whether this type
        /// takes a variant word, then the code after the switch decorates the base string. The
        /// variant argument matters in two ways. For the types that set withVariant it picks which
        /// word is added. For insect, beasts, armor_fighter and tower_crystal it picks a different
        /// resource key instead, and nothing is added afterwards.
        /// </summary>
        public static string GetEnemyName(XQConsts.EnemiesTypes enemyType, XQConsts.EnemiesVariants enemyVariant)
        {
            // Starts empty so that a type with no case here ends up with the enum-name fallback
            // after the switch.
            string name = string.Empty;
            // Only the cases that set this to true get a variant word added. In the shown switch
            // that is goblin, zombie, orc, skeleton, wraith, ratkin, ratkin_leader, demon_dog,
            // troll, lizard and elven. Every other type ignores the variant, except the four types
            // that choose their key by variant.
            bool withVariant = false;

            // There is no default case. Enum values not listed leave name empty, and they are
            // caught by the null-or-empty check below.
            switch (enemyType)
            {
                case XQConsts.EnemiesTypes.spider:
                    name = XMonstersRes.GetString("enemy_spider");
                    break;
                // Goblin is a variant-capable type. For example, goblin with the fat variant
                // becomes the fat word, a space, then the goblin name. Goblin with the archer
                // variant becomes the goblin name, a space, then the archer word.
                case XQConsts.EnemiesTypes.goblin:
                    name = XMonstersRes.GetString("enemy_goblin");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.troll_giant:
                    name = XMonstersRes.GetString("enemy_troll_giant");
                    break;
                case XQConsts.EnemiesTypes.zombie:
                    name = XMonstersRes.GetString("enemy_zombie");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.zombie_leader:
                    name = XMonstersRes.GetString("enemy_zombie_leader");
                    break;
                case XQConsts.EnemiesTypes.spider1_giant:
                    name = XMonstersRes.GetString("enemy_spider1_giant");
                    break;
                case XQConsts.EnemiesTypes.spider2_arachnid:
                    name = XMonstersRes.GetString("enemy_spider2_arachnid");
                    break;
                case XQConsts.EnemiesTypes.spider3_mutant:
                    name = XMonstersRes.GetString("enemy_spider3_mutant");
                    break;
                case XQConsts.EnemiesTypes.spider4_alien:
                    name = XMonstersRes.GetString("enemy_spider4_alien");
                    break;
                case XQConsts.EnemiesTypes.orc:
                    name = XMonstersRes.GetString("enemy_orc");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.ogre:
                    name = XMonstersRes.GetString("enemy_ogre");
                    break;
                case XQConsts.EnemiesTypes.fat_ogre:
                    name = XMonstersRes.GetString("enemy_fat_ogre");
                    break;
                case XQConsts.EnemiesTypes.hellrot:
                    name = XMonstersRes.GetString("enemy_hellrot");
                    break;
                case XQConsts.EnemiesTypes.demon_dark:
                    name = XMonstersRes.GetString("enemy_demon_dark");
                    break;
                case XQConsts.EnemiesTypes.skeleton:
                    name = XMonstersRes.GetString("enemy_skeleton");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.wraith:
                    name = XMonstersRes.GetString("enemy_wraith");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.ghoul:
                    name = XMonstersRes.GetString("enemy_ghoul");
                    break;
                case XQConsts.EnemiesTypes.ratkin:
                    name = XMonstersRes.GetString("enemy_ratkin");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.ratkin_leader:
                    name = XMonstersRes.GetString("enemy_ratkin_leader");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.poison_trap:
                    name = XMonstersRes.GetString("enemy_poison_trap");
                    break;
                case XQConsts.EnemiesTypes.poison_claw:
                    name = XMonstersRes.GetString("enemy_poison_claw");
                    break;
                case XQConsts.EnemiesTypes.pangolin:
                    name = XMonstersRes.GetString("enemy_pangolin");
                    break;
                case XQConsts.EnemiesTypes.insect:
                    // Here the wizard variant swaps the whole resource key instead of adding a
                    // word. withVariant stays false, so any other variant, archer included, gives
                    // the plain insect name with nothing added.
                    if (enemyVariant == XQConsts.EnemiesVariants.wizard)
                        name = XMonstersRes.GetString("enemy_insect_wizard");
                    else
                        name = XMonstersRes.GetString("enemy_insect");
                    break;
                case XQConsts.EnemiesTypes.parazite_slider:
                    name = XMonstersRes.GetString("enemy_parazite_slider");
                    break;
                case XQConsts.EnemiesTypes.parazite_spider:
                    name = XMonstersRes.GetString("enemy_parazite_spider");
                    break;
                case XQConsts.EnemiesTypes.parazite_soldier:
                    name = XMonstersRes.GetString("enemy_parazite_soldier");
                    break;
                case XQConsts.EnemiesTypes.parazite_slug:
                    name = XMonstersRes.GetString("enemy_parazite_slug");
                    break;
                case XQConsts.EnemiesTypes.parazite_fat:
                    name = XMonstersRes.GetString("enemy_parazite_fat");
                    break;
                case XQConsts.EnemiesTypes.parazite_hunter:
                    name = XMonstersRes.GetString("enemy_parazite_hunter");
                    break;
                case XQConsts.EnemiesTypes.parazite_juggernaut:
                    name = XMonstersRes.GetString("enemy_parazite_juggernaut");
                    break;
                case XQConsts.EnemiesTypes.demon_dog:
                    name = XMonstersRes.GetString("enemy_demon_dog");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.rain_soldier:
                    name = XMonstersRes.GetString("enemy_rain_soldier");
                    break;
                case XQConsts.EnemiesTypes.rain_mage:
                    name = XMonstersRes.GetString("enemy_rain_mage");
                    break;
                case XQConsts.EnemiesTypes.rain_leader_warrior:
                    name = XMonstersRes.GetString("enemy_rain_leader_warrior");
                    break;
                case XQConsts.EnemiesTypes.rain_leader_giant:
                    name = XMonstersRes.GetString("enemy_rain_leader_giant");
                    break;
                case XQConsts.EnemiesTypes.white_ghost:
                    name = XMonstersRes.GetString("enemy_white_ghost");
                    break;
                case XQConsts.EnemiesTypes.troll:
                    name = XMonstersRes.GetString("enemy_troll");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.lizard:
                    name = XMonstersRes.GetString("enemy_lizard");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.lizard_leader:
                    name = XMonstersRes.GetString("enemy_lizard_leader");
                    break;
                case XQConsts.EnemiesTypes.cyclop:
                    name = XMonstersRes.GetString("enemy_cyclop");
                    break;
                case XQConsts.EnemiesTypes.cyclop_leader:
                    name = XMonstersRes.GetString("enemy_cyclop_leader");
                    break;
                case XQConsts.EnemiesTypes.beasts:
                    // Same key swap as insect: only wizard picks the separate beasts key, and no
                    // variant word is added afterwards.
                    if (enemyVariant == XQConsts.EnemiesVariants.wizard)
                        name = XMonstersRes.GetString("enemy_beasts_wizard");
                    else
                        name = XMonstersRes.GetString("enemy_beasts");
                    break;
                case XQConsts.EnemiesTypes.pighead:
                    name = XMonstersRes.GetString("enemy_pighead");
                    break;
                case XQConsts.EnemiesTypes.centaur:
                    name = XMonstersRes.GetString("enemy_centaur");
                    break;
                case XQConsts.EnemiesTypes.elven:
                    name = XMonstersRes.GetString("enemy_elven");
                    withVariant = true;
                    break;
                case XQConsts.EnemiesTypes.elven_giant:
                    name = XMonstersRes.GetString("enemy_elven_giant");
                    break;
                case XQConsts.EnemiesTypes.bone_fighter:
                    name = XMonstersRes.GetString("enemy_bone_fighter");
                    break;
                case XQConsts.EnemiesTypes.imp:
                    name = XMonstersRes.GetString("enemy_imp");
                    break;
                case XQConsts.EnemiesTypes.dark_priest:
                    name = XMonstersRes.GetString("enemy_dark_priest");
                    break;
                case XQConsts.EnemiesTypes.underworld_assassin:
                    name = XMonstersRes.GetString("enemy_underworld_assassin");
                    break;
                case XQConsts.EnemiesTypes.underworld_warrior:
                    name = XMonstersRes.GetString("enemy_underworld_warrior");
                    break;
                case XQConsts.EnemiesTypes.human_destroyer:
                    name = XMonstersRes.GetString("enemy_human_destroyer");
                    break;
                case XQConsts.EnemiesTypes.human_armored:
                    name = XMonstersRes.GetString("enemy_human_armored");
                    break;
                // Unlike the other key-swapping cases, this one reacts to archer rather than
                // wizard. A wizard tower_crystal gets the plain tower_crystal name.
                case XQConsts.EnemiesTypes.tower_crystal:
                    if (enemyVariant == XQConsts.EnemiesVariants.archer)
                        name = XMonstersRes.GetString("enemy_tower_crystal_archer");
                    else
                        name = XMonstersRes.GetString("enemy_tower_crystal");
                    break;
                case XQConsts.EnemiesTypes.tower_bow:
                    name = XMonstersRes.GetString("enemy_tower_bow");
                    break;
                case XQConsts.EnemiesTypes.undead_mage:
                    name = XMonstersRes.GetString("enemy_undead_mage");
                    break;
                case XQConsts.EnemiesTypes.dark_mage:
                    name = XMonstersRes.GetString("enemy_dark_mage");
                    break;
                case XQConsts.EnemiesTypes.diamond_lord:
                    name = XMonstersRes.GetString("enemy_diamond_lord");
                    break;
                case XQConsts.EnemiesTypes.undead_guard:
                    name = XMonstersRes.GetString("enemy_undead_guard");
                    break;
                case XQConsts.EnemiesTypes.armor_fighter:
                    // Wizard selects the separate armor_fighter key. Every other variant falls
                    // back to the plain key, with no suffix.
                    if (enemyVariant == XQConsts.EnemiesVariants.wizard)
                        name = XMonstersRes.GetString("enemy_armor_fighter_wizard");
                    else
                        name = XMonstersRes.GetString("enemy_armor_fighter");
                    break;
                case XQConsts.EnemiesTypes.ghost_fighter:
                    name = XMonstersRes.GetString("enemy_ghost_fighter");
                    break;
                case XQConsts.EnemiesTypes.heavy_spear:
                    name = XMonstersRes.GetString("enemy_heavy_spear");
                    break;
                case XQConsts.EnemiesTypes.minotaur:
                    name = XMonstersRes.GetString("enemy_minotaur");
                    break;
                case XQConsts.EnemiesTypes.merc_knight:
                    name = XMonstersRes.GetString("enemy_merc_knight");
                    break;
                case XQConsts.EnemiesTypes.merc_fallen_angel:
                    name = XMonstersRes.GetString("enemy_merc_fallen_angel");
                    break;
                case XQConsts.EnemiesTypes.merc_evil_priest:
                    name = XMonstersRes.GetString("enemy_merc_evil_priest");
                    break;
                case XQConsts.EnemiesTypes.merc_golem1:
                    name = XMonstersRes.GetString("enemy_merc_golem1");
                    break;
                case XQConsts.EnemiesTypes.merc_golem2:
                    name = XMonstersRes.GetString("enemy_merc_golem2");
                    break;
                case XQConsts.EnemiesTypes.merc_golem3:
                    name = XMonstersRes.GetString("enemy_merc_golem3");
                    break;
                case XQConsts.EnemiesTypes.merc_golem4:
                    name = XMonstersRes.GetString("enemy_merc_golem4");
                    break;
                case XQConsts.EnemiesTypes.boss_arachnya:
                    name = XMonstersRes.GetString("enemy_boss_arachnya");
                    break;
                case XQConsts.EnemiesTypes.boss_axemaster:
                    name = XMonstersRes.GetString("enemy_boss_axemaster");
                    break;
                case XQConsts.EnemiesTypes.boss_destroyer:
                    name = XMonstersRes.GetString("enemy_boss_destroyer");
                    break;
                case XQConsts.EnemiesTypes.boss_fire_demon:
                    name = XMonstersRes.GetString("enemy_boss_fire_demon");
                    break;
                case XQConsts.EnemiesTypes.boss_reptil:
                    name = XMonstersRes.GetString("enemy_boss_reptil");
                    break;
                case XQConsts.EnemiesTypes.boss_dragon:
                    name = XMonstersRes.GetString("enemy_boss_dragon");
                    break;
                case XQConsts.EnemiesTypes.boss_leviathan:
                    name = XMonstersRes.GetString("enemy_boss_leviathan");
                    break;
                case XQConsts.EnemiesTypes.boss_demongod:
                    name = XMonstersRes.GetString("enemy_boss_demongod");
                    break;
                case XQConsts.EnemiesTypes.boss_twinsdemon:
                    name = XMonstersRes.GetString("enemy_boss_twinsdemon");
                    break;
                case XQConsts.EnemiesTypes.boss_gloryarmor:
                    name = XMonstersRes.GetString("enemy_boss_gloryarmor");
                    break;
                case XQConsts.EnemiesTypes.boss_demonlord:
                    name = XMonstersRes.GetString("enemy_boss_demonlord");
                    break;
                case XQConsts.EnemiesTypes.boss_slaughter:
                    name = XMonstersRes.GetString("enemy_boss_slaughter");
                    break;
                case XQConsts.EnemiesTypes.boss_cerberus:
                    name = XMonstersRes.GetString("enemy_boss_cerberus");
                    break;
                case XQConsts.EnemiesTypes.boss_chaosknight:
                    name = XMonstersRes.GetString("enemy_boss_chaosknight");
                    break;
                case XQConsts.EnemiesTypes.boss_overlord:
                    name = XMonstersRes.GetString("enemy_boss_overlord");
                    break;
                case XQConsts.EnemiesTypes.boss_thief:
                    name = XMonstersRes.GetString("enemy_boss_thief");
                    break;
                case XQConsts.EnemiesTypes.boss_gloryarmor2:
                    name = XMonstersRes.GetString("enemy_boss_gloryarmor2");
                    break;
                case XQConsts.EnemiesTypes.boss_cultleader:
                    name = XMonstersRes.GetString("enemy_boss_cultleader");
                    break;
                case XQConsts.EnemiesTypes.boss_thomas:
                    name = XMonstersRes.GetString("enemy_boss_thomas");
                    break;
                case XQConsts.EnemiesTypes.boss_goddess:
                    name = XMonstersRes.GetString("enemy_boss_goddess");
                    break;
            }

            // Covers two cases: the type matched no case, or the resource lookup gave back null or
            // empty. Either way the enum's identifier text becomes the name. This runs before the
            // variant step, so a variant-capable type whose lookup came back empty is still
            // decorated, for example the goblin identifier followed by the warrior word.
            if (string.IsNullOrEmpty(name))
                name = enemyType.ToString();
            
            // Variant words come from XRes rather than XMonstersRes, so the two resource sets must
            // both hold their keys for a fully localized name.
            if (withVariant)
            {
                // Archer and wizard go after the base name, separated by one space.
                if (enemyVariant == XQConsts.EnemiesVariants.archer)
                    name = name + " " + XRes.GetString("enemyVariantArcher");
                else if (enemyVariant == XQConsts.EnemiesVariants.wizard)
                    name = name + " " + XRes.GetString("enemyVariantWizard");
                else if (enemyVariant == XQConsts.EnemiesVariants.fat)
                    name = XRes.GetString("enemyVariantFat") + " " + name;
                else if (enemyVariant == XQConsts.EnemiesVariants.strong)
                    name = XRes.GetString("enemyVariantStrong") + " " + name;
                else
                    name = name + " " + XRes.GetString("enemyVariantWarrior");
            }

            // Never returns null or empty as long as the enum name is non-empty, because of the
            // fallback above.
            return name;
        }

        /// <summary>
        /// Returns a two-element array of fixed literal strings rather than resource lookups. For
        /// most listed types both entries are the same. For baron_soldier, guild_soldier and
        /// templar1 the two entries differ. A new array is built on each call, so a caller can
        /// change the returned array without affecting later calls.
        /// </summary>
        public static string[] GetAllyDescs(XQConsts.AllyTypes allyType)
        {
            // Default for types with no case: two empty strings, of which only the first is filled
            // in below.
            string[] result = new string[] { string.Empty, string.Empty };
            switch (allyType)
            {
                case XQConsts.AllyTypes.default_knight:
                    result = new string[] { "Cenon", "Cenon" };
                    break;
                case XQConsts.AllyTypes.barbarian1:
                    result = new string[] { "Brogrer", "Brogrer" };
                    break;
                case XQConsts.AllyTypes.wizard1:
                    result = new string[] { "Rowan", "Rowan" };
                    break;
                case XQConsts.AllyTypes.paladin1:
                    result = new string[] { "Eryn", "Eryn" };
                    break;
                case XQConsts.AllyTypes.thief1:
                    result = new string[] { "Jag", "Jag" };
                    break;
                case XQConsts.AllyTypes.shaman1:
                    result = new string[] { "Mera", "Mera" };
                    break;
                case XQConsts.AllyTypes.dwarf1:
                    result = new string[] { "Thrazir", "Thrazir" };
                    break;
                case XQConsts.AllyTypes.baron_daughter:
                    result = new string[] { "Leya", "Leya" };
                    break;
                // baron_soldier and guild_soldier produce identical arrays, so the two types
                // cannot be told apart by this method's output.
                case XQConsts.AllyTypes.baron_soldier:
                    result = new string[] { "Soldier", "Soldato" };
                    break;
                case XQConsts.AllyTypes.templar1:
                    result = new string[] { "Templar", "Templare" };
                    break;
                case XQConsts.AllyTypes.guild_soldier:
                    result = new string[] { "Soldier", "Soldato" };
                    break;
                case XQConsts.AllyTypes.royal_knight:
                    result = new string[] { "Edvárd", "Edvárd" };
                    break;
                case XQConsts.AllyTypes.hood_warrior:
                    result = new string[] { "Rovas", "Rovas" };
                    break;
            }

            // Only the first entry gets the enum-name fallback. An unlisted type such as a new
            // enum member comes back as its identifier text paired with an empty second entry, so
            // callers reading index 1 must allow for an empty string.
            if (string.IsNullOrEmpty(result[0]))
                result[0] = allyType.ToString();
            
            // Always has length two; every case above builds a two-element literal.
            return result;
        }
        #endregion
    }
}
