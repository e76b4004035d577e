using System.Collections.Generic;
using Zenvodor.XQuestARPG1.Common;
using Zenvodor.XQuestARPG1.Domain.Cards;

namespace Zenvodor.XQuestARPG1.Domain.Chars
{
    /// <summary>
    /// The card equipped in each of a character's slots, read back by slot.
    /// </summary>
    public class EquipmentSlots : Dictionary<XQConsts.EquipSlots, GameCardEquipment>
    {
        public void Set(XQConsts.EquipSlots slot, GameCardEquipment card)
        {
            this[slot] = card;
        }
    }
}
