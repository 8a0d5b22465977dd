namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// A hit also poisons for this long.
    /// </summary>
    public class PoisonEffectConfiguration : BaseFishingRodEffectConfiguration
    {
        public float Duration;
    }
}
