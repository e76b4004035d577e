/*
 * The integer block, armour and damage values of an equipment card.
 */
namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    public class EquipmentEffects
    {
        public int BlockPct;
        public int ArmorClass;
        public int DamageMin;
        public int DamageMax;
    }
}
