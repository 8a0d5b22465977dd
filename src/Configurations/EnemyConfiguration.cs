namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning of a plain enemy: its speeds, the ranges at which it turns aggressive and attacks,
    /// and its attack.
    /// </summary>
    public class EnemyConfiguration : CharacterConfiguration
    {
        public float NormalSpeedMovement;
        public float AggressiveSpeedMovement;
        public float AggressiveActivationRange;
        public float AggressiveDeactivationRange;
        public float AttackDuration;
        public float AttackRange;
        public int Damage;
        public int Life;
        public float PreAttackDelay;
        public float PosAttackDelay;
    }
}
