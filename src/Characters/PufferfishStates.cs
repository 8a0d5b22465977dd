/*
 * Extends EnemyStates with two string state names for inflating and emptying.
 */
namespace peldador.Skyfish.Characters
{
    public class PufferfishStates : EnemyStates
    {
        public const string INFLATING = "Inflating";
        public const string EMPTYING = "Emptying";
    }
}
