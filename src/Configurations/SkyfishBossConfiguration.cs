using System.Collections.Generic;

using peldador.Skyfish.Characters.Bosses;

namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning of SkyfishBoss, which flies and lands and picks its attacks by weighted chances, with
    /// one nested class per attack.
    /// </summary>
    public class SkyfishBossConfiguration : BossConfiguration
    {
        public float FlyingYPosition;
        public float GroundYPosition;
        public float HitZOffset;
        public float FinalAnimationFinalZPosition;
        public float FinalAnimationExitTime;
        public Dictionary<SkyfishBossAttackType, int> AttackChances;

        /// <summary>
        /// Orbs that form a barrel around the boss, then are shot one by one and explode.
        /// </summary>
        public class ExplosiveOrbAttack : AttackConfiguration
        {
            public int NumberOfOrbs;
            public float BarrelRadius;
            public float TimeToGoToClockPosition;
            public float TimeToShootAfterFormation;
            public float TimeToShootAfterShot;
            public float TimeToRotateAQuadrant;
            public float ProjectileVelocity;
            public float ExplosionRadius;
        }

        /// <summary>
        /// The boss works the level's traps.
        /// </summary>
        public class TrapManagementAttack : AttackConfiguration
        {
        }

        /// <summary>
        /// A projectile that the target can reflect back, with a chance that decays each time.
        /// </summary>
        public class PingPongAttack : AttackConfiguration
        {
            public float MaximumDistanceToFail;
            public float MaximumDistanceToReflect;
            public float StartingChanceToReflect;
            public float MinimumChanceToReflect;
            public float DecayChanceToReflect;
            public float ProjectileVelocity;
            public float PercentageTimeToFall;
            public float PercentageTimeToRise;
            public float ScaleDownFactor;
        }

        /// <summary>
        /// A charged orb, then a ray that pursues the target along X.
        /// </summary>
        public class DeathRayAttack : AttackConfiguration
        {
            public float InitialOrbScale;
            public float FinalOrbScale;
            public float OrbScaleTime;
            public float RayVelocityScalePerSecond;
            public float HideAnimationTime;
            public float MinimumZDistance;
            public float MaximumZDistance;
            public float ZEscapeVelocity;
            public float XMaximumDifferenceToBeginAttack;
            public float XInitialPursueVelocity;
            public float XAttackingPursueVelocity;
            public float AttackingTime;
            public float XChargingPursueVelocity;
            public float ReturnVelocity;
            public float ChargingTime;
        }
    }
}
