namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// A hit also stuns for this long.
    /// </summary>
    public class StunEffectConfiguration : BaseFishingRodEffectConfiguration
    {
        public float Duration;
    }
}
