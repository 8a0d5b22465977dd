namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A pufferfish also inflates near its target, moving at another speed while inflated.
    /// </summary>
    public class PufferfishEnemyConfiguration : EnemyConfiguration
    {
        public float InflatedSpeedMovement;
        public float InflatingRange;
        public float EmptyingRange;
    }
}
