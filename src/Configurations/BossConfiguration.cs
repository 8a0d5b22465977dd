using System.Collections.Generic;
using UnityEngine;

namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning shared by every boss. AttackConfigurations is keyed by the boss's own attack type
    /// enum, boxed, so each boss keys it with its own.
    /// </summary>
    public class BossConfiguration
    {
        public int Life;
        public Vector3 CameraFocusOffset;
        public Dictionary<object, AttackConfiguration> AttackConfigurations;
    }
}
