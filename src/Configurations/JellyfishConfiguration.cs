namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A jellyfish also flees and poisons around itself.
    /// </summary>
    public class JellyfishConfiguration : EnemyConfiguration
    {
        public float FleeSpeedMovement;
        public float PoisonDuration;
        public float PoisonRadius;
        public float FleeDistance;
    }
}
