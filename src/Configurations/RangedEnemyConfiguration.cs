namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A ranged enemy also shoots, at this velocity.
    /// </summary>
    public class RangedEnemyConfiguration : EnemyConfiguration
    {
        public float ShotVelocity;
    }
}
