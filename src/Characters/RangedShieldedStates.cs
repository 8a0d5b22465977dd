/*
 * Extends EnemyStates with two string state names for shielding and unshielding.
 */
namespace peldador.Skyfish.Characters
{
    public class RangedShieldedStates : EnemyStates
    {
        public const string SHIELDING = "Shielding";
        public const string UNSHIELDING = "Unshielding";
    }
}
