namespace peldador.Skyfish.Characters.Bosses
{
    /// <summary>
    /// The blowfish boss's attacks, the keys of its attack configurations.
    /// </summary>
    public enum BlowfishBossAttackType
    {
        Melee,
        Area,
        Charge,
        Ranged
    }
}
