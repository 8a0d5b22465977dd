namespace peldador.Skyfish.Characters.Bosses
{
    /// <summary>
    /// A boss type, the key of its tuning in CharactersConfigurations.
    /// </summary>
    public class ShamanBoss : Character
    {
    }
}
