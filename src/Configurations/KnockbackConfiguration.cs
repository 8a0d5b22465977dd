namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// How far and how fast a hit character is pushed back, and how long it stays stunned.
    /// </summary>
    public class KnockbackConfiguration
    {
        public float Distance;
        public float TimeToTravel;
        public float StunningTime;
    }
}
