namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning of BlowfishBoss, with one nested class per attack.
    /// </summary>
    public class BlowfishBossConfiguration : BossConfiguration
    {
        public float AggressiveSpeedMovement;
        public float KnockbackDistanceToOverride;
        public float WeaponColliderZFullSize;
        public float WeaponColliderZCenterOffset;
        public int MaximumNumberOfConsecutiveChargeAttacks;
        public int MaximumNumberOfConsecutiveMeleeAttacks;

        /// <summary>
        /// A blow within reach of the target, shaking the camera.
        /// </summary>
        public class MeleeAttackConfiguration : AttackConfiguration
        {
            public float RangeX;
            public float RangeZ;
            public float MeleeTargetOffsetX;
            public float MinimumCameraShakeMovement;
            public float MaximumCameraShakeMovement;
            public int NumberOfShakes;
            public float ShakeDuration;
        }

        /// <summary>
        /// A jump that hits around the boss on landing, shaking the camera.
        /// </summary>
        public class AreaAttackConfiguration : AttackConfiguration
        {
            public float JumpTime;
            public float WeaponOffset;
            public float Chance;
            public float MinimumCameraShakeMovement;
            public float MaximumCameraShakeMovement;
            public int NumberOfShakes;
            public float ShakeDuration;
        }

        /// <summary>
        /// A charge at the target from within a range of distances.
        /// </summary>
        public class ChargedAttackConfiguration : AttackConfiguration
        {
            public float MinRange;
            public float MaxRange;
            public float ChargeSpeedMovement;
            public float PercentualDistanceToPlayFinalAnimation;
        }

        /// <summary>
        /// A projectile shot at the target.
        /// </summary>
        public class RangedAttackConfiguration : AttackConfiguration
        {
            public float Range;
            public float ProjectileVelocity;
        }
    }
}
