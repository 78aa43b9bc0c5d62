/*
 * Mutable popin settings: close behavior, whether opened from a popin, tutorial type, and card
 * reference and class.
 */
using DradaDor.Core.Modules.MorePage;

namespace DradaDor.Core.Modules.Parameters
{
    public class PopinBehaviorParameter
    {
        public CloseBehavior Behavior { get; set; }

        public bool FromPopin { get; set; }

        public TutorialTypes TutorialType { get; set; }

        public string CardRef { get; set; }

        public string CardClass { get; set; }
    }
}
