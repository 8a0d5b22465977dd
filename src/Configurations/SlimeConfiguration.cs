namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A slime also winds up its attack, hits within a damage range and splits into copies spread
    /// by an angle.
    /// </summary>
    public class SlimeConfiguration : EnemyConfiguration
    {
        public float PreAttackDuration;
        public float DamageRange;
        public float DistanceBetweenCopiesInDegrees;
        public float PatrolOffsetDistance;
    }
}
