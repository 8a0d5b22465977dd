namespace peldador.Skyfish.Configurations.FishingRod
{
    /// <summary>
    /// The fishing rod skins, each with its own configuration.
    /// </summary>
    public enum FishingRodSkins
    {
        Default,
        Stunner,
        Poisoner,
        BetterShockwave
    }
}
