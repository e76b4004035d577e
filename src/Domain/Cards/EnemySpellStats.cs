/*
 * Holds one spell's cast, sound, area, cost and timing values. They are set through a single
 * positional constructor that copies each argument into the field of the same name.
 */
using Zenvodor.XQuestARPG1.Common;

namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    /// <summary>
    /// The stats of a spell that an enemy or ally casts, built for the caster's level.
    /// </summary>
    public class EnemySpellStats
    {
        public XQConsts.SpellCardTypes SpellType;
        /// <summary>
        /// For an ally's spell this follows CharLevel: after re-running InitAllyStats at level 4,
        /// the tests find a level 4 spell.
        /// </summary>
        public int Level;
        public string CastAnimation;
        public float CastAnimationLength;
        public float CastRange;
        public string SfxCast;
        public string SfxImpact;
        public float AreaRadius;
        public float Duration;
        public string PrefabName;
        public string BundleScene;
        public float Cooldown;
        public int ManaCost;
        public int HealthCost;
        public float EffectDelay;

        /// <summary>
        /// Several neighbouring parameters share a type, such as castAnimationLength and castRange
        /// or sfxCast and sfxImpact, so swapping two of them still compiles and silently mixes the
        /// values.
        /// </summary>
        public EnemySpellStats(
            XQConsts.SpellCardTypes spellType,
            int level,
            string castAnimation, float castAnimationLength, float castRange,
            string sfxCast, string sfxImpact, float areaRadius, float duration,
            string prefabName, string bundleScene, float cooldown, int manaCost, int healthCost, float effectDelay)
        {
            SpellType = spellType;
            Level = level;
            CastAnimation = castAnimation;
            CastAnimationLength = castAnimationLength;
            CastRange = castRange;
            SfxCast = sfxCast;
            SfxImpact = sfxImpact;
            AreaRadius = areaRadius;
            Duration = duration;
            PrefabName = prefabName;
            BundleScene = bundleScene;
            Cooldown = cooldown;
            ManaCost = manaCost;
            HealthCost = healthCost;
            EffectDelay = effectDelay;
        }
    }
}
