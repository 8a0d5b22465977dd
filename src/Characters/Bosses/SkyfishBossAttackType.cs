namespace peldador.Skyfish.Characters.Bosses
{
    /// <summary>
    /// The skyfish boss's attacks, the keys of its attack configurations and chances.
    /// </summary>
    public enum SkyfishBossAttackType
    {
        DeathRay,
        ExplosiveOrbs,
        PingPong,
        TrapManagement
    }
}
