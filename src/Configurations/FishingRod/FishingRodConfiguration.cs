namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// A fishing rod skin: the damage of a hit and the effects it adds, in order.
    /// </summary>
    public class FishingRodConfiguration
    {
        public int Damage;
        public BaseFishingRodEffectConfiguration[] Effects;
    }
}
