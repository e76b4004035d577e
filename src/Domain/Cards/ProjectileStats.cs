/*
 * Flight settings of a ranged weapon's projectile: its type, its explosion, its speed and
 * lifetime, and a spawn offset held as a Vector3.
 */
using Zenvodor.XQuestARPG1.Common;
using UnityEngine;

namespace Zenvodor.XQuestARPG1.Domain.Cards
{
    public class ProjectileStats
    {
        public XQConsts.ProjectileTypes ProjectileType;
        public XQConsts.ProjectileExplosionTypes ProjectileExplosion;
        public float ProjectileSpeed;
        public float ProjectileLifetime;
        public Vector3 ProjectileSpawnOffset;
    }
}
