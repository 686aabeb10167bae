// Stand-in for Unity's UI components (namespace UnityEngine.UI) that the game's scripts use. Nothing
// is drawn: they hold the state the scripts set and read.
using System;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Slider : MonoBehaviour
    {
        float min, max = 1, current;

        // The value is kept between minValue and maxValue, also when the bounds change.
        public float value { get => current; set => current = Math.Min(Math.Max(value, min), max); }
        public float minValue { get => min; set { min = value; this.value = current; } }
        public float maxValue { get => max; set { max = value; this.value = current; } }
    }
}
