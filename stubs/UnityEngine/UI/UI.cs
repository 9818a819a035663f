// Stand-in for Unity UI (UnityEngine.UI): the widgets only hold what the scripts set and read.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Slider : Behaviour
    {
        float max = 1f;
        float current;

        public float maxValue
        {
            get { return max; }
            set
            {
                max = value;
                this.value = current;
            }
        }

        /// <summary>
        /// Setting clamps to 0 up to maxValue and raises no event; Unity's Slider also invokes
        /// onValueChanged and has a settable minValue.
        /// </summary>
        public float value
        {
            get { return current; }
            set { current = value < 0 ? 0 : value > maxValue ? maxValue : value; }
        }
    }

    /// <summary>Typing (the host's type command) sets text and shows it in textComponent.</summary>
    public class InputField : Behaviour
    {
        public Text textComponent;
        string current = "";

        public string text
        {
            get { return current; }
            set
            {
                current = value ?? "";
                if (textComponent != null)
                {
                    textComponent.text = current;
                }
            }
        }
    }
}
