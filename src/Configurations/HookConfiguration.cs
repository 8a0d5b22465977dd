namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// The main character's hook: its reach, its travel time and how long it stuns.
    /// </summary>
    public class HookConfiguration
    {
        public float HookDistance;
        public float HookTravelTime;
        public float StunningTime;
    }
}
