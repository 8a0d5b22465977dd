namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// One attack of a boss: its damage and the delays before and after it.
    /// </summary>
    public class AttackConfiguration
    {
        public int Damage;
        public float PreAttackDelay;
        public float PosAttackDelay;
    }
}
