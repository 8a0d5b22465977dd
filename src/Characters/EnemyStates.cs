namespace peldador.Skyfish.Characters
{
    /// <summary>
    /// Base of the enemies' state names; each enemy's states class adds its own.
    /// </summary>
    public class EnemyStates
    {
    }
}
