namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning shared by every character, player and enemy alike.
    /// </summary>
    public class CharacterConfiguration
    {
        public KnockbackConfiguration KnockbackConfiguration;
    }
}
