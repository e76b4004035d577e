/*
 * Carries a hired ally's stats, sounds, AI weights, ratings, spells and equipment as public fields
 * that EnemyStatsHelper.InitAllyStats fills from AllyType and CharLevel.
 */
using System.Collections.Generic;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Domain.Cards;

namespace Zenvodor.XQuestARPG1.Domain.Chars
{
    /// <summary>
    /// A hired ally; EnemyStatsHelper.InitAllyStats fills its stats from AllyType and CharLevel.
    /// </summary>
    public class Ally
    {
        public XQConsts.AllyTypes AllyType;
        public int CharLevel;
        public float MoveSpeed;
        public int HPMax;
        public int MPMax;
        public int XPPerKill;
        /// <summary>
        /// For the hood warrior, the tests expect a gold cost set before InitAllyStats to be kept.
        /// </summary>
        public int HireGoldCost;
        public int HireArcanesCost;
        public float AttackCooldown;
        public int AvailableAttacksCount;
        /// <summary>
        /// Spells and the three dictionaries below have no initializer, so they stay null until
        /// InitAllyStats sets them.
        /// </summary>
        public List<GameCardSpell> Spells;
        public Dictionary<string, float> TargetLengths;
        public Dictionary<string, string> TrailDirections;
        public Dictionary<string, string> SfxTypes;
        public string SfxDeathName;
        public string SfxHurtName;
        public string SfxSteps;
        public int AiFallbackChances;
        public int AiFallbackAggressive;
        public int RatingOffense;
        public int RatingDefense;
        public int RatingSupport;
        public XQConsts.BloodColors BloodColor;
        /// <summary>
        /// Created with the ally, so slots can be filled without a null check.
        /// </summary>
        public EquipmentSlots EquipmentSlots = new EquipmentSlots();
    }
}
