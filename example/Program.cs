/*
 * Runs the game's stat and name helpers and the replay difficulty dialog from the command line,
 * and prints what they produce. Main parses five arguments and builds an Ally from the first two.
 * EnemyStatsHelper.InitAllyStats fills the ally, and Main prints its stats, its equipment through
 * PrintCard, and its spells. It then prints the ally's two names and one enemy's name. Finally it
 * wires a ReplayDifficultyDialog the way a scene does, shows it, and presses the button named by
 * the last argument or hides it for any other word.
 */
using System;
using System.Collections.Generic;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Domain.Cards;
using Zenvodor.XQuestARPG1.Domain.Chars;
using Zenvodor.XQuestARPG1.Engine.Stats;
using Zenvodor.XQuestARPG1.Panels;
using UnityEngine.UI;

namespace Zenvodor.XQuestARPG1.Example
{
    /// <summary>
    /// Plays the host's part: the game calling the helpers and the scene wiring the dialog.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any count other than five prints the usage line to standard error and returns exit
            // code 1 before anything is parsed.
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: ALLY_TYPE LEVEL ENEMY_TYPE ENEMY_VARIANT normal|hardcore|nightmare|none");
                return 1;
            }

            Ally ally = new Ally();
            // Enum.Parse matches XQConsts member names case-sensitively and throws on an unknown
            // name, as int.Parse does on a non-number; nothing here catches either, so bad input
            // ends the run with an exception instead of the usage line.
            ally.AllyType = Enum.Parse<XQConsts.AllyTypes>(args[0]);
            ally.CharLevel = int.Parse(args[1]);
            // AllyType and CharLevel must be set before this call, because the helper reads them
            // to fill every field printed below.
            EnemyStatsHelper.InitAllyStats(ally);

            Console.WriteLine("Ally " + ally.AllyType + " at level " + ally.CharLevel);
            Console.WriteLine("  move speed " + ally.MoveSpeed + ", HP " + ally.HPMax + ", MP " + ally.MPMax + ", XP per kill " + ally.XPPerKill);
            foreach (KeyValuePair<XQConsts.EquipSlots, GameCardEquipment> slot in ally.EquipmentSlots)
            {
                PrintCard(slot.Key, slot.Value);
            }
            Console.WriteLine("  attacks " + ally.AvailableAttacksCount + ", cooldown " + ally.AttackCooldown);
            foreach (KeyValuePair<string, float> length in ally.TargetLengths)
            {
                // Each TargetLengths key is looked up in SfxTypes, so this relies on both
                // dictionaries holding the same keys; for a paladin the tests find six in each.
                Console.WriteLine("    " + length.Key + ": length " + length.Value + ", sound " + ally.SfxTypes[length.Key]);
            }
            Console.WriteLine("  sounds: death " + ally.SfxDeathName + ", hurt " + ally.SfxHurtName + ", steps " + ally.SfxSteps);
            Console.WriteLine("  AI: fallback chances " + ally.AiFallbackChances + ", fallback aggressive " + ally.AiFallbackAggressive);
            Console.WriteLine("  ratings: offense " + ally.RatingOffense + ", defense " + ally.RatingDefense + ", support " + ally.RatingSupport);
            Console.WriteLine("  hire: " + ally.HireGoldCost + " gold, " + ally.HireArcanesCost + " arcanes");
            // Ally gives Spells no initializer, so this loop depends on InitAllyStats having set
            // the list.
            foreach (GameCardSpell spell in ally.Spells)
            {
                EnemySpellStats stats = spell.SpellStats;
                Console.WriteLine("  spell " + stats.SpellType + " at level " + stats.Level + ", scene '" + stats.BundleScene + "', mana " + stats.ManaCost + ", effect delay " + stats.EffectDelay);
            }

            string[] names = EnemyStatsHelper.GetAllyDescs(ally.AllyType);
            // The tests show GetAllyDescs returning two entries even for an ally without stored
            // names, so both indexes exist.
            Console.WriteLine("Ally names: '" + names[0] + "', '" + names[1] + "'");

            XQConsts.EnemiesTypes enemyType = Enum.Parse<XQConsts.EnemiesTypes>(args[2]);
            XQConsts.EnemiesVariants enemyVariant = Enum.Parse<XQConsts.EnemiesVariants>(args[3]);
            Console.WriteLine("Enemy " + enemyType + " " + enemyVariant + ": " + EnemyStatsHelper.GetEnemyName(enemyType, enemyVariant));

            // The scene gives the dialog its Texts and joins its transition listener.
            ReplayDifficultyDialog dialog = new ReplayDifficultyDialog();
            dialog.txtDifficultyNormal = new Text();
            dialog.txtDifficultyHardcore = new Text();
            dialog.txtDifficultyNightmare = new Text();
            // The dialog raises ReplayDifficultyDialogClosed from WindowTransitionCompleted on the
            // Hidden state, so without this listener the closed handler below never runs.
            dialog.onTransitionComplete.AddListener(dialog.WindowTransitionCompleted);
            dialog.ReplayDifficultyDialogClosed += result => Console.WriteLine("ReplayDifficultyDialogClosed: " + result);

            // Show fills the three button Texts, so they are read only after it.
            dialog.Show();
            Console.WriteLine("Dialog buttons: " + dialog.txtDifficultyNormal.text + " | " + dialog.txtDifficultyHardcore.text + " | " + dialog.txtDifficultyNightmare.text);
            // A button click ends with a single report once the dialog hides; "none" or any other
            // word hides it without a choice.
            switch (args[4])
            {
                case "normal":
                    dialog.ButtonNormalClicked();
                    break;
                case "hardcore":
                    dialog.ButtonHardcoreClicked();
                    break;
                case "nightmare":
                    dialog.ButtonNightmareClicked();
                    break;
                default:
                    dialog.Hide();
                    break;
            }
            return 0;
        }

        /// <summary>
        /// The card creates its Effects, Suffixes and RangedStats itself, so none of them is null
        /// here.
        /// </summary>
        private static void PrintCard(XQConsts.EquipSlots slot, GameCardEquipment card)
        {
            Console.WriteLine("  " + slot + " (" + card.CardType + "): damage " + card.Effects.DamageMin + " to " + card.Effects.DamageMax
                + ", armour " + card.Effects.ArmorClass + ", block " + card.Effects.BlockPct + ", animation length " + card.AnimationLength);
            foreach (EquipmentAffix suffix in card.Suffixes)
            {
                Console.WriteLine("    suffix " + suffix.Type + " " + suffix.Value);
            }
            // A non-ranged card still carries a RangedStats with default values, so the ranged
            // line is printed only when IsRanged is set.
            if (card.IsRanged)
            {
                ProjectileStats projectile = card.RangedStats.ProjectileStats;
                Console.WriteLine("    ranged: range " + card.RangedStats.RangeSize + ", " + projectile.ProjectileType + " with " + projectile.ProjectileExplosion
                    + ", speed " + projectile.ProjectileSpeed + ", lifetime " + projectile.ProjectileLifetime
                    + ", spawn offset (" + projectile.ProjectileSpawnOffset.x + ", " + projectile.ProjectileSpawnOffset.y + ", " + projectile.ProjectileSpawnOffset.z + ")");
            }
        }
    }
}
