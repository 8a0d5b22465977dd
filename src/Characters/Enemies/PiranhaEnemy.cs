namespace peldador.Skyfish.Characters.Enemies
{
    /// <summary>
    /// An enemy type, the key of its tuning in CharactersConfigurations.
    /// </summary>
    public class PiranhaEnemy : Character
    {
    }
}
