using System.Collections.Generic;
using Zenvodor.XQuestARPG1.Common;

namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    /// <summary>
    /// A piece of equipment; its effects, suffixes and ranged settings are ready to be written.
    /// </summary>
    public class GameCardEquipment
    {
        public XQConsts.EquipCardTypes CardType;
        public EquipmentEffects Effects = new EquipmentEffects();
        public List<EquipmentAffix> Suffixes = new List<EquipmentAffix>();
        public bool IsRanged;
        public RangedStats RangedStats = new RangedStats();
        public float AnimationLength;

        public GameCardEquipment(XQConsts.EquipCardTypes cardType)
        {
            CardType = cardType;
        }
    }
}
