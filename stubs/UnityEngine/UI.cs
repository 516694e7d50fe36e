// A plain stand-in for Unity's engine (namespace UnityEngine.UI): the controls the scripts of src/
// read and write, holding their values as the engine's would.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public float fillAmount;
    }

    /// <summary>A slider over its default range, 0 to 1.</summary>
    public class Slider : Component
    {
        float current;

        public float value
        {
            get { return current; }
            set { current = Math.Clamp(value, 0f, 1f); }
        }
    }

    public class Toggle : Component
    {
        public bool isOn;
    }

    /// <summary>A dropdown selects one of its options: its value stays within them.</summary>
    public class Dropdown : Component
    {
        public readonly List<string> options = new List<string>();
        int selected;

        public int value
        {
            get { return selected; }
            set { selected = Math.Clamp(value, 0, Math.Max(options.Count - 1, 0)); }
        }

        public void ClearOptions()
        {
            options.Clear();
        }

        public void AddOptions(List<string> options)
        {
            this.options.AddRange(options);
        }
    }
}
