namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// A shielded ranged enemy also raises its shield within a range and lowers it beyond another.
    /// </summary>
    public class RangedShieldedConfiguration : RangedEnemyConfiguration
    {
        public float ShieldActivationRange;
        public float ShieldDeactivationRange;
    }
}
