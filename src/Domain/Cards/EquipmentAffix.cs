/*
 * A typed equipment bonus; the tests read a crit value here.
 */
using Zenvodor.XQuestARPG1.Common;

namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    public class EquipmentAffix
    {
        public XQConsts.EquipmentAffixesTypes Type;
        public int Value;
    }
}
