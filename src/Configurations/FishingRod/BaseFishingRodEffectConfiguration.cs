namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// Base of the effects that a fishing rod skin adds to its hits.
    /// </summary>
    public class BaseFishingRodEffectConfiguration
    {
    }
}
