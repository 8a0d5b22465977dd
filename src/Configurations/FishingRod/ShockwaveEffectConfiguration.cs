namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// A hit also sends a shockwave over this distance.
    /// </summary>
    public class ShockwaveEffectConfiguration : BaseFishingRodEffectConfiguration
    {
        public float SlashDistance;
    }
}
