using System.Collections.Generic;

namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning of ShamanBoss, which moves between places on a circle and multiplies itself, with one
    /// nested class per attack.
    /// </summary>
    public class ShamanBossConfiguration : BossConfiguration
    {
        public float[] PlacesInRadians;
        public float Radius;
        public float TimeToTravelAQuadrant;
        public float ChanceToChangeClockMovementWay;
        public Dictionary<int, float> ChanceToMoveNQuadrants;
        public float RangedAttackChance;
        public float AreaAttackChance;
        public float MultiplicationChance;
        public float TimeToClimbInMultiplication;
        public float TimeToGoToCenterInMultiplication;
        public float TimeToGoToClockPositionInMultiplication;
        public float TimeToDescendInMultiplication;
        public float MultiplicationYPosition;
        public float MultiplicationPreDelay;
        public float MultiplicationPosDelay;
        public int MinAttacksBeforeMultiply;
        public int MaxAttacksBeforeMultiply;

        /// <summary>
        /// Projectiles shot at the target, fewer for each boss there is.
        /// </summary>
        public class RangedAttackConfiguration : AttackConfiguration
        {
            public float ProjectileVelocity;
            public Dictionary<int, int> MaximumNumberOfProjectilesToShotPerNumberOfBosses;
        }

        /// <summary>
        /// An area that pursues the target.
        /// </summary>
        public class AreaRangedAttackConfiguration : AttackConfiguration
        {
            public float PursuitVelocity;
        }
    }
}
