namespace peldador.Skyfish.Characters.Bosses
{
    /// <summary>
    /// The shaman boss's attacks, the keys of its attack configurations.
    /// </summary>
    public enum ShamanBossAttackType
    {
        Ranged,
        AreaRanged
    }
}
