namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A spiker pufferfish also shoots spikes.
    /// </summary>
    public class SpikerPufferfishEnemyConfiguration : PufferfishEnemyConfiguration
    {
        public float SpikeVelocity;
        public int SpikeDamage;
    }
}
